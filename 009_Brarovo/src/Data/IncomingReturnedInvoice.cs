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

        private Guid? outgoingInvoiceId;


        private bool? isAutomatic;


        private Account accountTo;

        // Защищенный конструктор только для ORM.
        protected IncomingReturnedInvoice()
        {
            DocumentType = DocumentType.INCOMING_RETURNED_INVOICE;
        }

        public IncomingReturnedInvoice(Guid id)
            : base(id)
        {
            DocumentType = DocumentType.INCOMING_RETURNED_INVOICE;
        }

        /// <summary>A new return from a customer: header, accounts, default store, the outgoing invoice returned and the processing mode.</summary>
        public IncomingReturnedInvoice(Guid id, DateTime dateIncoming, string documentNumber, DocumentStatus status, User supplier,
            Account revenueAccount, Account revenueDebitAccount, Account accountTo, Store defaultStore, Guid? outgoingInvoiceId,
            IncomingReturnedInvoiceProcessingMode processingMode)
            : base(id)
        {
            DocumentType = DocumentType.INCOMING_RETURNED_INVOICE;
            DateIncoming = dateIncoming;
            DocumentNumber = documentNumber;
            Status = status;
            Supplier = supplier;
            this.revenueAccount = revenueAccount;
            this.revenueDebitAccount = revenueDebitAccount;
            this.accountTo = accountTo;
            DefaultStore = defaultStore;
            this.outgoingInvoiceId = outgoingInvoiceId;
            this.processingMode = processingMode;
        }

        public Account AccountTo
        {
            get { return accountTo; }
            set { accountTo = value; }
        }


        public bool? IsAutomatic
        {
            get { return isAutomatic; }
            set { isAutomatic = value; }
        }


        public Guid? OutgoingInvoiceId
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
