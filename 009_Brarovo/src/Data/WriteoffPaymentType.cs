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
