using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("IncomingReturnedInvoice")]
    public class IncomingReturnedInvoice : AbstractInvoiceDocument
    {

        private Account revenueDebitAccount;

        private Account revenueAccount;

        private IncomingReturnedInvoiceProcessingMode processingMode;

        private Guid outgoingInvoiceId;


        private bool isAutomatic;


        private Account accountTo;

        // Защищенный конструктор только для ORM.
        protected IncomingReturnedInvoice()
        {
        }

        public IncomingReturnedInvoice(Guid id)
            : base(id)
        {
        }

        public IncomingReturnedInvoice(object arg0, object arg1, object arg2, object arg3, object arg4, object arg5, object arg6, object arg7, object arg8, object arg9, object arg10)
        {
        }

        public Account AccountTo
        {
            get { return accountTo; }
            set { accountTo = value; }
        }


        public bool IsAutomatic
        {
            get { return isAutomatic; }
            set { isAutomatic = value; }
        }


        public Guid OutgoingInvoiceId
        {
            get { return outgoingInvoiceId; }
            set { outgoingInvoiceId = value; }
        }

        public IncomingReturnedInvoiceProcessingMode ProcessingMode
        {
            get { return processingMode; }
            set { processingMode = value; }
        }

        public Account RevenueAccount
        {
            get { return revenueAccount; }
            set { revenueAccount = value; }
        }

        public Account RevenueDebitAccount
        {
            get { return revenueDebitAccount; }
            set { revenueDebitAccount = value; }
        }

    }
}
