/*
 * Prints consolidated outgoing invoices built from two id sets, outgoing invoices and internal
 * transfers. StartPrint loads both kinds of documents from the document service and turns their
 * items into report items. It groups those items by day and source store and queues one print work
 * item per group, all with the same printer settings. The id collections can be updated through
 * SetDocumentIds before StartPrint. The loaded documents are held in instance lists that each
 * StartPrint run clears and refills.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Linq;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Common;
using Brarovo.UI.PrintTemplates.MultiPrintDialog;

namespace Brarovo.UI.DocumentManager
{
    public class ConsolidatedOutgoingInvoicePrintManager:AbstractPrintManager, IPrintManagerWithDocumentIds
    {
        #region Fields
        /// <summary>
        /// Held by reference. SetDocumentIds updates this collection itself rather than replacing
        /// the field.
        /// </summary>
        private readonly ICollection<Guid> outgoingInvoiceIds;
        private readonly ICollection<Guid> internalTransferIds;

        private readonly List<OutgoingInvoice> outgoingInvoices = new List<OutgoingInvoice>();
        private readonly List<InternalTransfer> internalTransfers = new List<InternalTransfer>();
        #endregion
        public ConsolidatedOutgoingInvoicePrintManager(ICollection<Guid> outgoingInvoiceIds, ICollection<Guid> internalTransferIds)
        :base(new ConsolidatedOutgoingInvoiceReportFactory())
        {
            this.outgoingInvoiceIds = outgoingInvoiceIds;
            this.internalTransferIds = internalTransferIds;
        }


        public override bool StartPrint(PrinterSettings printerSettings)
        {
            // Clearing first means a second StartPrint never reuses documents from an earlier run,
            // even when one id set is now empty and its load is skipped.
            outgoingInvoices.Clear();
            internalTransfers.Clear();

            // An empty id set skips the service call entirely.
            if (outgoingInvoiceIds.Any())
            {
                var call = ServiceClientFactory.DocumentService.GetDocuments(DocumentType.OUTGOING_INVOICE,
                    outgoingInvoiceIds.ToList());
                var helper = new AsyncCallHelper<List<AbstractDocument>>();
                // A failed call makes the whole print return false. Nothing from this run has been
                // queued yet, because queuing happens only at the end.
                if (!helper.Call(call))
                    return false;

                // OfType drops any returned document that is not an outgoing invoice.
                outgoingInvoices.Set(helper.Value.OfType<OutgoingInvoice>());
            }

            if (internalTransferIds.Any())
            {
                var call = ServiceClientFactory.DocumentService.GetDocuments(DocumentType.INTERNAL_TRANSFER,
                    internalTransferIds.ToList());
                var helper = new AsyncCallHelper<List<AbstractDocument>>();
                if (!helper.Call(call))
                    return false;                
                internalTransfers.Set(helper.Value.OfType<InternalTransfer>());
            }

            var items = new List<ConsolidatedOutgoingInvoiceReportItem>();

            // Documents whose date is the default DateTime are skipped.
            foreach (var doc in outgoingInvoices.Where(doc => doc.Date != default(DateTime)))
            {
                Store store;
                // The return value is ignored, so store may stay null and is passed on as is.
                doc.Supplier.TryGetRepresentedStore(out store);

                foreach (var item in doc.Items)
                {
                    // никому не нужны накладные с нулевым кол-вом
                    if (item.Amount == 0)
                        continue;
                    // Item lines with zero amount were already skipped above. Date.Date strips the
                    // time, so every document from the same day falls into the same group.
                    var report = new ConsolidatedOutgoingInvoiceReportItem(item, 
                                                                                 doc.Supplier, 
                                                                                 store, 
                                                                                 item.Store, 
                                                                                 doc.Date.Date);
                    items.Add(report);
                }
            }

            // Unlike invoices, transfer items are not filtered by zero amount.
            foreach (var doc in internalTransfers.Where(doc => doc.Date != default(DateTime)))
            {
                foreach (var item in doc.Items)
                {
                    // The receiving store's representative supplier fills the supplier slot, and
                    // the sending store fills the same argument position as item.Store does for
                    // invoices.
                    var report = new ConsolidatedOutgoingInvoiceReportItem(item,
                                                                                 doc.StoreTo.RepresentativeSupplier,
                                                                                 doc.StoreTo, 
                                                                                 doc.StoreFrom, 
                                                                                 doc.Date.Date);
                    items.Add(report);
                }
            }

            // Sorting happens before grouping, so within each group items stay ordered by product,
            // then container. The anonymous key compares Date and StoreFrom by value.
            var groups = items
                .OrderBy(item => item.DocumentItem.Product)
                .ThenBy(item => item.DocumentItem.ContainerId)
                .GroupBy(item => new { item.Date, item.StoreFrom });

            // Groups print by date, then by the source store's department, then by the store. For
            // example, two groups on the same day from stores in different departments follow
            // department order.
            foreach (var group in groups
                .OrderBy(i => i.Key.Date)
                .ThenBy(i => i.Key.StoreFrom.DepartmentEntity)   
                .ThenBy(i => i.Key.StoreFrom))
            {
                var report = new ConsolidateOutgoingInvoiceReport(group.Key.StoreFrom, group.Key.Date, group.ToList());
                // Each day-and-store group becomes exactly one report and one queued work item.
                queue.Add(new ReportPrintWorkItem(ReportPrinterFactory.CreateReportPrinter(report), printerSettings));
            }
            return true;
        }

        #region IPrintManagerWithDocumentIds Members

        /// <summary>
        /// Any other document type returns false and leaves both id sets unchanged.
        /// </summary>
        public bool SetDocumentIds(DocumentType documentType, ICollection<Guid> newDocumentIds)
        {
            if (Equals(documentType, DocumentType.OUTGOING_INVOICE))
            {
                outgoingInvoiceIds.Set(newDocumentIds);
                return true;
            }
            else if (Equals(documentType, DocumentType.INTERNAL_TRANSFER))
            {
                internalTransferIds.Set(newDocumentIds);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns a copy made with ToList, so callers cannot change the stored ids. Any other
        /// document type gives null.
        /// </summary>
        public ICollection<Guid> GetDocumentIds(DocumentType documentType)
        {
            if (Equals(documentType, DocumentType.OUTGOING_INVOICE))
                return outgoingInvoiceIds.ToList();
            else if (Equals(documentType, DocumentType.INTERNAL_TRANSFER))
                return internalTransferIds.ToList();
            return null;
        }
        #endregion
    }
}
