/*
 * Builds the OP-2 form for a production document. Each valid line becomes a numbered row priced
 * from the price list of the source store's department. A row takes its cost from the inherited
 * costs map when a value exists there. Each row is also paired with that product's outcome figure,
 * fetched from a service for the document date. Other document types yield null.
 */
using System;
using System.Linq;
using Brarovo.Common.Models;
using Brarovo.UI.PrintTemplates;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.Currency;
using Brarovo.UI.Common;
using Brarovo.UI.PrintTemplates.Documents.OP2;
using Brarovo.UI.PrintTemplates.MultiPrintDialog;

namespace Brarovo.UI.DocumentManager
{
    public sealed class Op2ReportFactory : AbstractDocumentPrinterFactory
    {
        protected override IPrintTemplateContainer CreateReportPrinter(AbstractDocument document)
        {
            if (costs == null)
            {
                costs = new System.Collections.Generic.Dictionary<Guid, decimal>();
            }

            if (document is ProductionDocument)
            {
                return CreateOp2TemplateContainer(document as ProductionDocument);
            }

            return null;
        }


        private OP2TemplateContainer CreateOp2TemplateContainer(ProductionDocument doc)
        {
            var items = new System.Collections.Generic.List<OP2TemplateItem>();

            // The filtered lines are materialized once because they feed both the price lookup
            // keys and the row loop.
            var recordItems = doc.DocItems.Where(item => item?.Product != null).ToArray();

            // Product and size pairs go into a set, so duplicates are requested only once. The
            // price list is asked to update itself if needed.
            var prices = PriceListItemRepositoryInstance.INSTANCE.GetPricesForCategory(recordItems.Select(rec => new ProductSizeKey(rec.Product, rec.ProductSize)).ToHashSet(), doc.StoreFrom.GetDepartmentEntity(), null, doc.DateIncoming, PriceListUpdateCallType.UpdateIfNeeded);

            var call = ServiceClientFactory.ProductsAssemblyInfoService.GetProductOutcomes(doc.DateIncoming);
            var result = new AsyncCallHelper<System.Collections.Generic.Dictionary<Product, decimal>>();
            // If the service call fails, an empty map is used, so every row gets the lookup's
            // default outcome and the print still goes ahead.
            var productOutcomes = result.Call(call) ? result.Value : new System.Collections.Generic.Dictionary<Product, decimal>();

            var rowNumber = 1;
            foreach (var record in recordItems)
            {
                var recordItem = new IncomingDocumentRecord(record);
                decimal price;
                // A line keeps its own price when the price list has no entry for its product and
                // size.
                if (prices.TryGetValue(new ProductSizeKey(recordItem.Product, recordItem.ProductSize), out price))
                {
                    recordItem.Price = price;
                }
                // The amount check is part of the condition here, so the division below never runs
                // with a zero amount.
                if (costs.ContainsKey(record.Id) && recordItem.Amount != 0) // если в хозяйственном документе у них не введена стоимость, то она вычисляется в To<реальный подтип>TemplateItem(r, rowNumber++)
                {
                    recordItem.CostWhole = costs[record.Id];
                    recordItem.CostForOne = CurrencyHelper.MoneyPrecisionMoneyRound(recordItem.CostWhole / recordItem.Amount);
                }
                var productOutcome = productOutcomes.GetOrDefault(recordItem.Product);
                items.Add(recordItem.ToOP2TemplateItem(rowNumber++, productOutcome));
            }

            var properties = ProductionReportHelper.GetOP2TemplateProperties(doc.DocStore, doc.DateIncoming, doc.DocumentNumber);


            return new OP2TemplateContainer(properties, items, false);
        }
    }
}
