/*
 * Builds an invoice-bill print container from a document, and handles only documents that are
 * AbstractOutgoingDocument. Each item is wrapped as an InvoiceRecord and converted to a template
 * item. Header properties come from the document number, the incoming date, one store and the
 * supplier.
 */
using System.ComponentModel;
using System.Linq;
using Brarovo.Data;
using Brarovo.UI.PrintTemplates;
using Brarovo.UI.PrintTemplates.Documents.InvoiceBill;
using Brarovo.UI.PrintTemplates.MultiPrintDialog;
using Brarovo.UI.PrintTemplates.Utils;

namespace Brarovo.UI {
    public class InvoiceReportInvoiceFactory : AbstractDocumentPrinterFactory {
        protected override IPrintTemplateContainer CreateReportPrinter(AbstractDocument document) {
            // Any other document type yields null instead of a container.
            var incomingInvoice = document as AbstractOutgoingDocument;
            if(incomingInvoice == null)
                return null;

            var admissionRecords = new BindingList<InvoiceRecord>();
            foreach (var args in incomingInvoice.Items)
            {
                admissionRecords.Add(new InvoiceRecord(args, incomingInvoice.Supplier, admissionRecords));
            }
            // The document's own store is used first; otherwise the first store found among the
            // records is used, which is null when there are none, and that null still goes into
            // the one-element array below.
            var store =
                document.DocStore
                    ?? (
                        (from item in InvoiceReportHelper.GetListOfStores(admissionRecords.OfType<IRecordProductStoreGetter>()) select item)
                        .ToList())
                       .FirstOrDefault();

            var items = (from rec in admissionRecords select InvoiceReportHelper.ToInvoiceBillTemplateItem(rec)).ToList();
            // A missing supplier is replaced by an empty User, so the header always gets an
            // object.
            var properties = InvoiceReportHelper.GetInvoiceBillTemplateProperties(document.DocumentNumber, document.DateIncoming, PrintTemplateHeaderSettingsHelper.Create(new[] { store }), incomingInvoice.Supplier ?? new User(), items.Count);

            return new InvoiceBillTemplateContainer(properties, items, false);
        }

    }
}
