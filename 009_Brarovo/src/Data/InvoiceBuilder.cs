using System;
using System.Collections.Generic;
using System.Linq;

namespace Brarovo.Data
{
    /// <summary>
    /// Builds invoice and service documents of one document type and writes the editor's rows into
    /// their items.
    /// </summary>
    public class InvoiceBuilder
    {
        private readonly DocumentType documentType;

        public InvoiceBuilder(DocumentType documentType)
        {
            this.documentType = documentType;
        }

        public DocumentType DocumentType
        {
            get { return documentType; }
        }

        /// <summary>
        /// A new document of the builder's type with the header, accounts, store and lines given; the
        /// suppliers' account is not kept, as none of these documents has a field for it.
        /// </summary>
        public AbstractInvoiceDocument CreateInvoice(Guid id, DateTime date, DocumentStatus status, string documentNumber, User supplier,
            Account revenueAccount, Account revenueDebitAccount, Account suppliersAccount, Account accountTo, Store defaultStore,
            IList<InvoiceRecord> records = null)
        {
            AbstractInvoiceDocument document;
            if (Equals(documentType, DocumentType.INCOMING_SERVICE))
                document = new IncomingService(id);
            else if (Equals(documentType, DocumentType.OUTGOING_SERVICE))
                document = new OutgoingService(id) { RevenueDebitAccount = revenueDebitAccount };
            else if (Equals(documentType, DocumentType.INCOMING_INVOICE))
                document = new IncomingInvoice(id);
            else if (Equals(documentType, DocumentType.OUTGOING_INVOICE))
                document = new OutgoingInvoice(id) { RevenueAccount = revenueAccount, RevenueDebitAccount = revenueDebitAccount, AccountTo = accountTo };
            else if (Equals(documentType, DocumentType.SALES_DOCUMENT))
                document = new SalesDocument(id) { RevenueAccount = revenueAccount, RevenueDebitAccount = revenueDebitAccount, AccountTo = accountTo };
            else
                throw new NotSupportedException("Document type " + documentType + " is not built by InvoiceBuilder");

            document.DocumentType = documentType;
            document.DateIncoming = date;
            document.Status = status;
            document.DocumentNumber = documentNumber;
            document.Supplier = supplier;
            document.DefaultStore = defaultStore;
            var service = document as BaseService;
            if (service != null)
                service.RevenueAccount = revenueAccount;
            document.Items = new List<AbstractInvoiceItem>();
            if (records != null)
                UpdateInvoiceItems(document, records);
            return document;
        }

        /// <summary>Replaces the document's items with the non-empty rows and sets its sum to theirs.</summary>
        public void UpdateInvoiceItems(AbstractInvoiceDocument document, IList<InvoiceRecord> records)
        {
            var items = new List<AbstractInvoiceItem>();
            var num = 1;
            foreach (var record in records.Where(r => r != null && !r.IsEmptyRecord))
            {
                var item = document is BaseService
                    ? new IncomingServiceItem { Account = record.Account }
                    : document is IncomingInvoice ? new IncomingInvoiceItem()
                    : document is OutgoingInvoice ? new OutgoingInvoiceItem()
                    : document is SalesDocument ? new SalesDocumentItem() : new AbstractInvoiceItem();
                item.Id = record.ItemId.HasValue && record.ItemId.Value != Guid.Empty ? record.ItemId.Value : Guid.NewGuid();
                item.Num = (record.Num > 0 ? record.Num : num).ToString();
                item.Invoice = document;
                item.Product = record.Product;
                item.SupplierProduct = record.SupplierProduct;
                item.AmountUnit = record.MeasureUnit;
                item.ContainerId = record.Container != null && !record.Container.IsEmptyContainer ? record.Container.Id : (Guid?)null;
                item.Store = record.Store ?? document.DefaultStore;
                item.Amount = record.InCount == 0 ? 1 : record.InCount;
                // The line's sum with VAT; a line given only its VAT-inclusive total in NDSSumm (the plug-in's import) keeps that.
                item.Sum = record.InPrice != 0 ? record.InPrice : record.NDSSumm;
                item.SumWithoutNds = record.SummWithoutNDS;
                item.NdsPercent = record.Nds;
                item.Price = item.Sum / item.Amount;
                item.PriceWithoutNds = record.SummWithoutNDS / item.Amount;
                item.Code = record.Product != null ? record.Product.Num : null;
                items.Add(item);
                num++;
            }
            document.Items = items;
            document.Sum = items.Sum(i => i.Sum ?? 0m);
        }
    }
}
