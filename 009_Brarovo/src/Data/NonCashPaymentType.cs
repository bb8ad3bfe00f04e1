using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("NonCashPaymentType")]
    public class NonCashPaymentType : PaymentType
    {
        private bool showSignatureConfirmation;

        private Account revenueAccount;

        private DiscountCardType replaceDiscount;

        private bool proccessAsDiscount;

        private bool printErrorMessages;

        private PaymentSystem paymentSystem;

        private decimal? nominal;

        private bool hoistCanEditRoomNumber;

        private bool fiscalizeZeroBill;

        private bool fiscalizeAsDiscount;

        private bool epitomePrepaidOnly;

        private int epitomeOutletNumber;

        private int epitomeDefualtNumber;

        private Dictionary<Guid, decimal> epitomeCategoryMapping = new Dictionary<Guid, decimal>();

        private int edelweissDepartmentCode;

        private int checksNumber;

        private string cardTypeName;

        private bool canDisplayChange;

        public NonCashPaymentType()
        {
        }

        public NonCashPaymentType(Guid id)
            : base(id)
        {
        }

        public NonCashPaymentType(Guid id, LocalizableValue name, bool printCheque, string comment, bool combinable, PaymentGroup paymentGroup, PaymentProcessingType paymentProcessingType, PaymentSystem paymentSystem)
            : base(id)
        {
            Name = name == null ? null : name.ToString();
            PrintCheque = printCheque;
            Comment = comment;
            Combinable = combinable;
            PaymentGroup = paymentGroup;
            PaymentProcessingType = paymentProcessingType;
            this.paymentSystem = paymentSystem;
        }

        public bool CanDisplayChange
        {
            get { return canDisplayChange; }
            set { canDisplayChange = value; }
        }

        public string CardTypeName
        {
            get { return cardTypeName; }
            set { cardTypeName = value; }
        }

        public int ChecksNumber
        {
            get { return checksNumber; }
            set { checksNumber = value; }
        }

        public int EdelweissDepartmentCode
        {
            get { return edelweissDepartmentCode; }
            set { edelweissDepartmentCode = value; }
        }

        public Dictionary<Guid, decimal> EpitomeCategoryMapping
        {
            get { return epitomeCategoryMapping; }
            set { epitomeCategoryMapping = value; }
        }

        public int EpitomeDefualtNumber
        {
            get { return epitomeDefualtNumber; }
            set { epitomeDefualtNumber = value; }
        }

        public int EpitomeOutletNumber
        {
            get { return epitomeOutletNumber; }
            set { epitomeOutletNumber = value; }
        }

        public bool EpitomePrepaidOnly
        {
            get { return epitomePrepaidOnly; }
            set { epitomePrepaidOnly = value; }
        }

        public bool FiscalizeAsDiscount
        {
            get { return fiscalizeAsDiscount; }
            set { fiscalizeAsDiscount = value; }
        }

        public bool FiscalizeZeroBill
        {
            get { return fiscalizeZeroBill; }
            set { fiscalizeZeroBill = value; }
        }

        public string GetCardTypeName()
        {
            return CardTypeName;
        }

        public bool HoistCanEditRoomNumber
        {
            get { return hoistCanEditRoomNumber; }
            set { hoistCanEditRoomNumber = value; }
        }

        public decimal? Nominal
        {
            get { return nominal; }
            set { nominal = value; }
        }

        public PaymentSystem PaymentSystem
        {
            get { return paymentSystem; }
            set { paymentSystem = value; }
        }

        public bool PrintErrorMessages
        {
            get { return printErrorMessages; }
            set { printErrorMessages = value; }
        }

        public bool ProccessAsDiscount
        {
            get { return proccessAsDiscount; }
            set { proccessAsDiscount = value; }
        }

        public DiscountCardType ReplaceDiscount
        {
            get { return replaceDiscount; }
            set { replaceDiscount = value; }
        }

        public Account RevenueAccount
        {
            get { return revenueAccount; }
            set { revenueAccount = value; }
        }

        public bool ShowSignatureConfirmation
        {
            get { return showSignatureConfirmation; }
            set { showSignatureConfirmation = value; }
        }
    }
}
