using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("WriteoffPaymentType")]
    public class WriteoffPaymentType : PaymentType
    {
        private int? limit;

        private bool? isReasonRequired;

        private bool? isAuthRequired;

        private DocumentType documentType;

        private CookingPlaceType cookingPlaceType;

        private PaymentAuthorizationType authorization;

        private Account account;

        public WriteoffPaymentType()
        {
        }

        public WriteoffPaymentType(Guid id)
            : base(id)
        {
        }

        /// <summary>
        /// A new type as the payment type panels create it: id, name, fiscal cheque, comment,
        /// combinable, group, processing and cheque caption (the order of the flags and texts is a
        /// reading of the callers' values).
        /// </summary>
        public WriteoffPaymentType(Guid id, LocalizableValue name, bool printCheque, string comment, bool combinable, PaymentGroup paymentGroup, PaymentProcessingType paymentProcessingType, string chequeCaption)
            : base(id)
        {
            Name = name;
            PrintCheque = printCheque;
            Comment = comment;
            Combinable = combinable;
            PaymentGroup = paymentGroup;
            PaymentProcessingType = paymentProcessingType;
            ChequeCaption = chequeCaption;
        }

        public Account Account
        {
            get { return account; }
            set { account = value; }
        }

        public PaymentAuthorizationType Authorization
        {
            get { return authorization; }
            set { authorization = value; }
        }

        public CookingPlaceType CookingPlaceType
        {
            get { return cookingPlaceType; }
            set { cookingPlaceType = value; }
        }

        public DocumentType DocumentType
        {
            get { return documentType; }
            set { documentType = value; }
        }

        public bool? IsAuthRequired
        {
            get { return isAuthRequired; }
            set { isAuthRequired = value; }
        }

        public bool? IsReasonRequired
        {
            get { return isReasonRequired; }
            set { isReasonRequired = value; }
        }

        public int? Limit
        {
            get { return limit; }
            set { limit = value; }
        }
    }
}
