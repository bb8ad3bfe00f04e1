/*
 * Hands out converters that build a new document of one type from an existing document. Each
 * property read creates a new copier. The incoming-invoice-to-internal-transfer copier produces a
 * NEW, duplicate-flagged transfer dated on the invoice's incoming day at the document type's
 * default time. It re-creates the items under fresh ids and copies the default store, comment and
 * conception. The generic invoice copier supplies only item conversion and the default store to
 * CopierToInvoiceBase.
 */
using System;
using System.ComponentModel;
using System.Linq;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.UI.DocumentManager;

namespace Brarovo.UI.Common
{
    public class DocumentCopierFactory : IDocumentCopierFactory
    {
        /// <summary>
        /// One generic copier class serves both OutgoingInvoice and SalesDocument targets.
        /// </summary>
        public IDocumentCopier<IncomingInvoice, OutgoingInvoice> IncomingToOutgoingInvoiceCopier => new IncomingInvoiceToOtherInvoiceCopier<OutgoingInvoice>();

        public IDocumentCopier<IncomingInvoice, SalesDocument> IncomingInvoiceToSalesDocumentCopier => new IncomingInvoiceToOtherInvoiceCopier<SalesDocument>();

        public IDocumentCopier<ProductionDocument, OutgoingInvoice> ProductionDocumentToOutgoingInvoiceCopier => new ProductionDocumentToOutgoingInvoiceCopier();

        public IDocumentCopier<TreeMenuChangeDocument, TreeMenuChangeDocument> TreeMenuChangeToAnotherDepartmentCopier => new TreeMenuChangeToAnotherDepartmentCopier();

        public IDocumentCopier<IncomingInvoice, InternalTransfer> IncomingInvoiceToInternalTransferCopier => new IncomingInvoiceToInternalTransferCopier();
    }

    internal class IncomingInvoiceToInternalTransferCopier : IDocumentCopier<IncomingInvoice, InternalTransfer>
    {
        /// <summary>
        /// Item order is kept; each item gets a new Guid while its number, product, size, amount
        /// factor, amount, unit and container are carried over, and the last constructor argument
        /// is passed as null.
        /// </summary>
        protected BindingList<IncomingDocumentItem> ConvertItems(IncomingInvoice sourceDocument)
        {
            var newItems = new BindingList<IncomingDocumentItem>();

            foreach (var item in sourceDocument.DocItems)
            {
                var incomingDocItem = new IncomingDocumentItem(Guid.NewGuid(), item.Number, item.Product,
                    item.ProductSize, item.AmountFactor, item.Amount, item.Unit, item.Container, null);

                newItems.Add(incomingDocItem);
            }

            return newItems;
        }
        
        protected Store GetDefaultStore(IncomingInvoice sourceDocument)
        {
            return sourceDocument.DefaultStore;
        }

        /// <summary>
        /// The result is created with an empty string as its third constructor argument and is not
        /// saved here.
        /// </summary>
        public InternalTransfer CopyAs(IncomingInvoice sourceDocument)
        {
            var type = DocumentType.MapDocumentType<InternalTransfer>();

            // Only the calendar day of DateIncoming is kept. An invoice received at 14:30, with a
            // default time of 09:00, yields that same day at 09:00.
            var date = sourceDocument.DateIncoming.Date + DefaultDocumentTime(type);

            var newDocument = new InternalTransfer(Guid.NewGuid(), date, string.Empty);

            newDocument.Status = DocumentStatus.NEW;

            newDocument.DocItems = ConvertItems(sourceDocument);

            // The invoice's default store becomes the transfer's destination store.
            newDocument.StoreTo = GetDefaultStore(sourceDocument);

            newDocument.Comment = sourceDocument.Comment;

            newDocument.Conception = sourceDocument.Conception;

            newDocument.IsDuplicate = true;

            return newDocument;
        }

        /// <summary>
        /// Only the time-of-day part of the configured default is used; its date part is dropped.
        /// </summary>
        protected TimeSpan DefaultDocumentTime(DocumentType type)
        {
            return DocumentHelper.GetDocumentDefaultTime(type).TimeOfDay;
        }
    }

    public class IncomingInvoiceToOtherInvoiceCopier<TDocumentDest> : CopierToInvoiceBase<IncomingInvoice, TDocumentDest>
        where TDocumentDest : AbstractInvoiceDocument
    {
        /// <summary>
        /// Items that are not IncomingInvoiceItem are skipped. Each kept item is deep-cloned under
        /// a new Guid and wrapped in an InvoiceRecord that references the list being built.
        /// </summary>
        protected override BindingList<InvoiceRecord> ConvertItems(IncomingInvoice sourceDocument)
        {
           var newItems = new BindingList<InvoiceRecord>();

            foreach (var item in sourceDocument.Items.OfType<IncomingInvoiceItem>())
            {
                var incomingItemClone = (IncomingInvoiceItem)item.DeepClone(Guid.NewGuid());
                var incomingRowItem = new InvoiceRecord(incomingItemClone, null, newItems);
                newItems.Add(incomingRowItem);
            }

            return newItems;
        }

        protected override Store GetDefaultStore(IncomingInvoice sourceDocument)
        {
            return sourceDocument.DefaultStore;
        }
    }
}
