/*
 * Builds a print container for a returned invoice. It first sets the company's current store, then
 * turns each returned item into a template row with a quantity per container and a VAT amount.
 * Next it totals the item sums and wraps the header properties and rows together. GetListOfStories
 * supplies the comma-separated store names shown in the header.
 */
using Brarovo.Common;
using Brarovo.Common.Extensions;
using Brarovo.Data;
using Brarovo.UI.PrintTemplates;
using Brarovo.UI.PrintTemplates.Documents.ReturnedInvoice;
using Brarovo.UI.PrintTemplates.MultiPrintDialog;
using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Framework.Common.Currency;
using Store = Brarovo.Data.Store;

namespace Brarovo.UI
{
    public class ReturnedInvoiceReportFactory : AbstractDocumentPrinterFactory
    {
        protected override IPrintTemplateContainer CreateReportPrinter(AbstractDocument document)
        {
            // Any document that is not a ReturnedInvoice yields null, so nothing is printed for
            // it.
            var returnedInvoice = document as ReturnedInvoice;

            if (returnedInvoice == null)
                return null;
            
            // Sets the shared global store before CompanySetup is read below. Without a default
            // store, the first item's store is used, and with no items the value is null.
            CompanySetup.INSTANCE.Store = returnedInvoice.DefaultStore ?? (returnedInvoice.Items.Count > 0 ? returnedInvoice.Items[0].Store : null);
            
            // A new User is used when no supplier is set, so NameLocal can still be read for the
            // header.
            User contractor = returnedInvoice.Supplier ?? new User();

            List<ReturnedInvoiceTemplateItem> items = new List<ReturnedInvoiceTemplateItem>();  

            foreach (var invoiceItem in returnedInvoice.Items)
            {
                // Skips null items, items without a product and items of any other item type.
                if (invoiceItem == null || invoiceItem.Product == null || !(invoiceItem is ReturnedInvoiceItem))                
                    continue;

                ReturnedInvoiceItem item = invoiceItem as ReturnedInvoiceItem;

                // Stays 0 when no container is found or its Count is 0, which avoids division by
                // zero. For example, Amount 12 with a container Count of 6 gives 2 per unit.
                decimal perUnit = 0;
                var container = item.Product.GetContainerById(item.ContainerId.GetValueOrFakeDefault());
                if (container != null && container.Count != 0)
                {
                    perUnit = item.Amount/container.Count;
                }
                // The VAT amount is Sum minus SumWithoutNds, so 120 and 100 give 20.
                items.Add(new ReturnedInvoiceTemplateItem(
                    perUnit,
                    item.Amount,
                    container?.Name,
                    item.Price.GetValueOrFakeDefault(),
                    item.Product.MainUnit.NameLocal,
                    item.NdsPercent.GetValueOrFakeDefault(),
                    item.Sum.GetValueOrFakeDefault() - item.SumWithoutNds.GetValueOrFakeDefault(),
                    item.Product.NameLocal,
                    item.Product.Num,
                    item.Sum.GetValueOrFakeDefault()
                    ));
            }           

            // The total is taken over all invoice items, not only the rows built above, so an item
            // skipped for lacking a product still adds its Sum.
            decimal totalSum = returnedInvoice.Items.Sum(rec => rec.Sum.GetValueOrFakeDefault());

            ReturnedInvoiceTemplateProperties reportProperties = new ReturnedInvoiceTemplateProperties(
                                                                                CompanySetup.INSTANCE.LegalName,                                                                          
                                                                                returnedInvoice.DocumentNumber,
                                                                                returnedInvoice.DateIncoming.ToShortDateString(), 
                                                                                contractor.NameLocal,
                                                                                CompanySetup.INSTANCE.CompanyName,
                                                                                GetListOfStories(returnedInvoice.Items),
                                                                                returnedInvoice.Comment,
                                                                                totalSum,
                                                                                CurrencyHelper.CreateCurrencyStr(totalSum),
                                                                                CurrencyHelper.GuiCurrencyName,
                                                                                items);

            ReturnedInvoiceTemplateContainer reportContainer = new ReturnedInvoiceTemplateContainer(reportProperties, items, false);
            return reportContainer;
        }

        public string GetListOfStories(IEnumerable<AbstractInvoiceItem> invoiceRecords)
        {
            string listOfStores = "";             

            // Records lacking a store or a product are ignored. Distinct keeps each store once by
            // Store equality, in order of first appearance.
            invoiceRecords.Where(record => record != null && record.Store != null && record.Product != null).Select(rec => rec.Store).Distinct().ToList().ForEach(store =>
                                                                                                                                                                             {
                                                                                                                                                                                 listOfStores += store.NameLocal + ", ";
                                                                                                                                                                             });

            // Removes the trailing ", ". With no matching records the result is an empty string.
            return listOfStores.TrimEnd(',', ' ');
        }
    }
}
