/*
 * Builds T1 print containers for the multi-print framework. CreateReportPrinter lets through only
 * outgoing invoices. The helper then collects the stores for the header, turns each outgoing item
 * into a numbered row, sums the rows into a currency string, and packs these with the delivery
 * address into template properties.
 */
namespace Brarovo.UI.MultiPrintMenuItem
{
    using System;
    using System.Linq;

    using Brarovo.Data;
    using Brarovo.UI.PrintTemplates;
    using Brarovo.UI.PrintTemplates.Documents.T1;
    using Brarovo.UI.PrintTemplates.MultiPrintDialog;
    using Brarovo.UI.PrintTemplates.Utils;

    public sealed class T1ReportReportFactory : AbstractDocumentPrinterFactory
    {
        /// <summary>
        /// Documents that are not outgoing invoices return null, so no printer is created for them.
        /// </summary>
        protected override IPrintTemplateContainer CreateReportPrinter(AbstractDocument document)
        {
            var invoice = document as OutgoingInvoice;
            if (invoice != null) {
                return CreateT1TemplateContainer(invoice);
            }
            return null;
        }

        private static T1TemplateContainer CreateT1TemplateContainer(AbstractInvoiceDocument invoice)
        {
            // Takes each distinct non-null store that the items reference; duplicates are judged
            // by the store type's own equality.
            var store = invoice.Items.Where(item => item.Store != null).Select(item => item.Store).Distinct();
            var stores = store.ToList();
            // Adds the default store only when it is set and not already listed. For example,
            // items on stores A and B with default store A give [A, B].
            if (invoice.DefaultStore != null && !stores.Contains(invoice.DefaultStore)) {
                stores.Add(invoice.DefaultStore);
            }

            // The lambda increments this captured counter, so rows are numbered 1, 2, 3 in item
            // order; ToList runs the query once, so each number is assigned once.
            var itemIndex = 0;
            // Skips items that are not OutgoingInvoiceItem. When an item has no container, the
            // package column falls back to the product's main unit name.
            var recordItems =
                invoice.Items.OfType<OutgoingInvoiceItem>().Select(record => new InvoiceRecord(record))
                    .Select(
                        r =>
                            new T1TemplateItem(
                                ++itemIndex,
                                r.Product.NameLocal,
                                r.Product.Num,
                                r.Product.MainUnit.NameLocal,
                                r.InCount,
                                r.Container != null ? r.Container.Name : r.Product.MainUnit.NameLocal,
                                r.PackageAmount,
                                r.PriceWithNds,
                                r.InPrice))
                    .ToList();

            // The type check above lets only OutgoingInvoice reach here, so the cast holds.
            var deliveryAddress = ((OutgoingInvoice)invoice).GetDeliveryAddress();
            // The total is the sum of the rows' Sum values, formatted as a currency string; the
            // two empty strings pass blank values to the template.
            var properties = new T1TemplateProperties(
                PrintTemplateHeaderSettingsHelper.Create(stores), 
                PrintTemplateHeaderSettingsHelper.Create(invoice.Supplier), 
                invoice.DocumentNumber, 
                invoice.DateIncoming, 
                Brarovo.Framework.Common.Currency.CurrencyHelper.CreateCurrencyStr(recordItems.Sum(i => i.Sum)), 
                string.Empty, 
                string.Empty,
                deliveryAddress);
            var result = new T1TemplateContainer(properties, recordItems, false);
            return result;
        }
    }
}
