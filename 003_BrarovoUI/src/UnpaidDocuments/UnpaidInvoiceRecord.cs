/*
 * Grid row for invoice documents. It adds the invoice account and, for incoming services and
 * incoming invoices, their incoming document number.
 */
using Brarovo.Data;
using Brarovo.UI.Common;

namespace Brarovo.UI.UnpaidDocuments
{
    internal class UnpaidInvoiceRecord : BaseUnpaidDocumentRecord<AbstractInvoiceDocument>
    {
        public UnpaidInvoiceRecord(AbstractInvoiceDocument invoice, DocumentPaymentInfo info) : base(invoice, info) { }

        public string InvoiceAccount
        {
            get
            {
                return document.Invoice;
            }
        }

        public string IncomingInvoiceNumber
        {
            get
            {
                // Incoming services are checked before incoming invoices. Any other document type
                // gives null, so the column stays empty.
                if (document is IncomingService)
                {
                    return ((IncomingService)document).IncomingDocumentNumber;
                }
                if (document is IncomingInvoice)
                {
                    return ((IncomingInvoice)document).IncomingDocumentNumber;
                }
                return null;
            }
        }
    }
}
