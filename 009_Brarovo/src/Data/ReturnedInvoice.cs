using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ReturnedInvoice")]
    public class ReturnedInvoice : AbstractInvoiceDocument
    {
        private bool storeCostAffected;

        private Guid? incomingInvoiceId;

        private Account accountTo;

        public ReturnedInvoice()
            : base(Guid.NewGuid())
        {
            DocumentType = DocumentType.RETURNED_INVOICE;
        }

        /// <summary>A new return to a supplier: header, default store, supplier's invoice number, account, conception and the incoming invoice returned.</summary>
        public ReturnedInvoice(Guid id, DateTime dateIncoming, string documentNumber, DocumentStatus status, User supplier,
            Store defaultStore, string invoice, Account accountTo, Conception conception, Guid? incomingInvoiceId)
            : base(id)
        {
            DocumentType = DocumentType.RETURNED_INVOICE;
            DateIncoming = dateIncoming;
            DocumentNumber = documentNumber;
            Status = status;
            Supplier = supplier;
            DefaultStore = defaultStore;
            Invoice = invoice;
            this.accountTo = accountTo;
            Conception = conception;
            this.incomingInvoiceId = incomingInvoiceId;
        }

        public Account AccountTo
        {
            get { return accountTo; }
            set { accountTo = value; }
        }

        public Guid? IncomingInvoiceId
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
