/*
 * Builds a UTD print container for outgoing documents. It picks a store, sets it as the company's
 * current store, turns the non-null items into template rows ordered by Num, and wraps them with
 * header properties.
 */
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.UI.PrintTemplates;
using Brarovo.UI.PrintTemplates.Documents.UTD;
using Brarovo.UI.PrintTemplates.MultiPrintDialog;
using Brarovo.UI.PrintTemplates.Utils;
using System;
using System.ComponentModel;
using System.Linq;

namespace Brarovo.UI
{
    public sealed class UtdReportFactory : AbstractDocumentPrinterFactory 
    {
        protected override IPrintTemplateContainer CreateReportPrinter(AbstractDocument document)
        {
            // Documents that are not outgoing documents yield null.
            var invoice = document as AbstractOutgoingDocument;

            if (invoice == null)
                return null;

            // The first item that has a store wins, and DefaultStore is used only when no item has
            // one.
            var store = invoice.Items.Where(item => item != null && item.Store != null).Select(item => item.Store).FirstOrDefault() ?? invoice.DefaultStore;

            CompanySetup.INSTANCE.Store = store;
           
            // One empty collection is passed to every FromInvoiceItem call and shared among them.
            BindingList<InvoiceRecord> stubRecordsCollection = new BindingList<InvoiceRecord>();

            var utdItems = invoice.Items.Where(item => item != null).OrderBy(item => item.Num).Select(i => UtdTemplateItem.FromInvoiceItem(i, invoice, stubRecordsCollection)).ToList();

            // The row count is taken after null items are removed.
            var templateProperties = new UtdTemplateProperties(PrintTemplateHeaderSettingsHelper.Create(new[] { store }),
                    PrintTemplateHeaderSettingsHelper.Create(invoice.Supplier),
                    invoice.Comment,
                    invoice.DocumentNumber,
                    invoice.DateIncoming,
                    CompanySetup.INSTANCE.AccountantName,
                    CompanySetup.INSTANCE.LeaderName,
                    utdItems.Count);

            return new UtdTemplateContainer(templateProperties, utdItems, false);
        }
    }
}
