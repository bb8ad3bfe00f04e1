/*
 * Builds M-11 print data for internal transfers, write-offs and outgoing invoices, choosing the
 * builder by the concrete document type and throwing NotSupportedException for anything else. The
 * transfer and write-off paths turn each valid line into a numbered row and apply values from the
 * inherited costs map. Those two paths differ only in the helpers that convert rows and build the
 * header. The invoice path is static, ignores the costs map and builds its rows from invoice
 * records instead.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Brarovo.Common.Models;
using Brarovo.Data;
using Brarovo.Framework.Common.Currency;
using Brarovo.UI.PrintTemplates;
using Brarovo.UI.PrintTemplates.Documents.M11;
using Brarovo.UI.PrintTemplates.MultiPrintDialog;

namespace Brarovo.UI.DocumentManager
{
    public sealed class M11ReportFactory : AbstractDocumentPrinterFactory
    {
        protected override IPrintTemplateContainer CreateReportPrinter(AbstractDocument document)
        {
            if (costs == null)
            {
                costs = new Dictionary<Guid, decimal>();
            }

            if (document is InternalTransfer)
            {
                return CreateM11TemplateContainer(document as InternalTransfer);
            }

            if (document is WriteoffDocument)
            {
                return CreateM11TemplateContainer(document as WriteoffDocument);
            }

            if (document is OutgoingInvoice)
            {
                return CreateM11TemplateContainer(document as OutgoingInvoice);
            }

            throw new NotSupportedException();
        }


        private M11TemplateContainer CreateM11TemplateContainer(InternalTransfer doc)
        {
            var items = new List<M11TemplateItem>();
            // Row numbers start at 1 and advance only for lines that pass the filter, so skipped
            // lines leave no gaps in the numbering.
            var rowNumber = 1;

            foreach (var record in doc.DocItems.Where(i => i != null && i.Product != null))
            {
                var recordItem = new IncomingDocumentRecord(record);
                if (costs.ContainsKey(record.Id) && record.Amount != 0) // если в хозяйственном документе у них не введена стоимость, то она вычисляется в To<реальный подтип>TemplateItem(r, rowNumber++)
                {
                    recordItem.CostWhole = costs[record.Id];
                    recordItem.CostForOne = recordItem.Amount != 0 ? CurrencyHelper.MoneyPrecisionMoneyRound(recordItem.CostWhole / recordItem.Amount) : 0;
                }
                items.Add(recordItem.ToM11TemplateItem(rowNumber++));
            }

            var properties = InternalTransferReportHelper.GetM11TemplateProperties(doc.DocStore, doc.DocumentNumber, doc.DateIncoming, doc.DocStoreTo, doc.DocAccount);

            return new M11TemplateContainer(properties, items, false);
        }


        private M11TemplateContainer CreateM11TemplateContainer(WriteoffDocument doc)
        {
            var items = new List<M11TemplateItem>();
            var rowNumber = 1;

            foreach (var record in doc.DocItems.Where(i => i != null && i.Product != null))
            {
                var recordItem = new IncomingDocumentRecord(record);
                if (costs.ContainsKey(record.Id) && record.Amount != 0) // если в хозяйственном документе у них не введена стоимость, то она вычисляется в To<реальный подтип>TemplateItem(r, rowNumber++)
                {
                    recordItem.CostWhole = costs[record.Id];
                    recordItem.CostForOne = recordItem.Amount != 0 ? CurrencyHelper.MoneyPrecisionMoneyRound(recordItem.CostWhole / recordItem.Amount) : 0;
                }
                // Unlike the transfer overload, rows here are converted through
                // InternalTransferReportHelper's static method, while the header comes from
                // WriteoffReportHelper.
                items.Add(InternalTransferReportHelper.ToM11TemplateItem(recordItem, rowNumber++));
            }

            var properties = WriteoffReportHelper.GetM11TemplateProperties(doc.DocStore, doc.DocumentNumber, doc.DateIncoming, doc.DocStoreTo, doc.DocAccount);

            return new M11TemplateContainer(properties, items, false);
        }

        private static M11TemplateContainer CreateM11TemplateContainer(OutgoingInvoice doc)
        {
            // Each InvoiceRecord is given the same BindingList it is being added to. So each
            // record is built while the list holds only the records added before it.
            var records = new BindingList<InvoiceRecord>();
            foreach (var item in doc.Items)
            {
                records.Add(new InvoiceRecord(item, doc.Supplier, records));
            }

            // Row numbers come from the zero-based index, so the first record is row 1. Every
            // record is kept, with no null or product filter.
            var items = records.Select((rec, i) => rec.ToM11TemplateItem(i + 1)).ToList();
            var stores = new List<Store>();
            // The document's own store is used when it is set. Otherwise the stores are gathered
            // from the records that implement IRecordProductStoreGetter.
            if (doc.DocStore != null)
            {
                stores.Add(doc.DocStore);
            }
            else
            {
                stores = InvoiceReportHelper.GetListOfStores(records.OfType<IRecordProductStoreGetter>()).ToList();
            }
            var properties = InvoiceReportHelper.GetM11TemplateProperties(stores, doc.DocumentNumber, doc.DateIncoming, doc.DocStoreTo, doc.AccountTo);
            return new M11TemplateContainer(properties, items, false);
        }
    }
}
