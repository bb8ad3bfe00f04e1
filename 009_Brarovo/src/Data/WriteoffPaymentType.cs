using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("WriteoffPaymentType")]
    public class WriteoffPaymentType
    {
        private bool printNonFiscalCheque;

        private bool printCheque;

        private PaymentMethod paymentMethod;

        private PaymentGroup paymentGroup;

        private string nameLocal;

        private int limit;

        private bool isReasonRequired;

        private bool isAuthRequired;

        private bool hideInFront;

        private DocumentType documentType;

        private CookingPlaceType cookingPlaceType;

        private bool combinable;

        private PaymentAuthorizationType authorization;

        private Account account;

        public WriteoffPaymentType()
        {
        }

        public WriteoffPaymentType(object arg0, object arg1, object arg2, object arg3, object arg4, object arg5, object arg6, object arg7)
        {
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

        public bool Combinable
        {
            get { return combinable; }
            set { combinable = value; }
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

        public bool HideInFront
        {
            get { return hideInFront; }
            set { hideInFront = value; }
        }

        public bool IsAuthRequired
        {
            get { return isAuthRequired; }
            set { isAuthRequired = value; }
        }

        public bool IsReasonRequired
        {
            get { return isReasonRequired; }
            set { isReasonRequired = value; }
        }

        public int Limit
        {
            get { return limit; }
            set { limit = value; }
        }

        public string NameLocal
        {
            get { return nameLocal; }
            set { nameLocal = value; }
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
    }
}
