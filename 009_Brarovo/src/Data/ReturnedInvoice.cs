using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ReturnedInvoice")]
    public class ReturnedInvoice : AbstractInvoiceDocument
    {
        private bool storeCostAffected;

        private Guid incomingInvoiceId;

        private Account accountTo;

        public ReturnedInvoice()
        {
        }

        public ReturnedInvoice(object arg0, object arg1, object arg2, object arg3, object arg4, object arg5, object arg6, object arg7, object arg8, object arg9)
        {
        }

        public Account AccountTo
        {
            get { return accountTo; }
            set { accountTo = value; }
        }

        public Guid IncomingInvoiceId
        {
            get { return incomingInvoiceId; }
            set { incomingInvoiceId = value; }
        }

        public bool StoreCostAffected
        {
            get { return storeCostAffected; }
            set { storeCostAffected = value; }
        }
    }
}
