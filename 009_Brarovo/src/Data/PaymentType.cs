using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [RootEntity, DataClass("PaymentType")]
    public class PaymentType : LocalizableNamePersistedEntity
    {
        private bool setExactPrice;

        private bool printNonFiscalCheque;

        private bool printCheque;

        private PaymentProcessingType paymentProcessingType;

        private PaymentMethod paymentMethod;

        private PaymentGroup paymentGroup;

        private bool isApplicablePaymentType;

        private bool hideInFront;

        private DiscountCardType discount;

        private HashSet<DepartmentEntity> departments;

        private string departmentList;

        private string comment;

        private bool combinable;

        private string chequeCaption;

        // Защищенный конструктор только для ORM.
        protected PaymentType()
        {
        }

        public PaymentType(Guid id)
            : base(id)
        {
        }

        public string ChequeCaption
        {
            get { return chequeCaption; }
            set { chequeCaption = value; }
        }

        public bool Combinable
        {
            get { return combinable; }
            set { combinable = value; }
        }

        public string Comment
        {
            get { return comment; }
            set { comment = value; }
        }

        public string DepartmentList
        {
            get { return departmentList; }
            set { departmentList = value; }
        }

        public HashSet<DepartmentEntity> Departments
        {
            get { return departments; }
            set { departments = value; }
        }

        public DiscountCardType Discount
        {
            get { return discount; }
            set { discount = value; }
        }

        public bool HideInFront
        {
            get { return hideInFront; }
            set { hideInFront = value; }
        }

        public bool IsApplicablePaymentType
        {
            get { return isApplicablePaymentType; }
            set { isApplicablePaymentType = value; }
        }

        /// <summary>A fiscal payment type prints a (fiscal) cheque.</summary>
        public bool IsFiscalType()
        {
            return PrintCheque;
        }

        /// <summary>A payment type bound to a discount (card) type serves that discount.</summary>
        public bool IsUsedForDiscount()
        {
            return Discount != null;
        }

        public PaymentGroup PaymentGroup
        {
            get { return paymentGroup; }
            set { paymentGroup = value; }
        }

        public PaymentMethod PaymentMethod
        {
            get { return paymentMethod; }
            set { paymentMethod = value; }
        }

        public PaymentProcessingType PaymentProcessingType
        {
            get { return paymentProcessingType; }
            set { paymentProcessingType = value; }
        }

        public bool PrintCheque
        {
            get { return printCheque; }
            set { printCheque = value; }
        }

        public bool PrintNonFiscalCheque
        {
            get { return printNonFiscalCheque; }
            set { printNonFiscalCheque = value; }
        }

        public bool SetExactPrice
        {
            get { return setExactPrice; }
            set { setExactPrice = value; }
        }
    }
}
