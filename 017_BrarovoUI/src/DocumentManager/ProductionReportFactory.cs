/*
 * Builds the production document printout. Each valid line becomes a numbered dish row, and a
 * value in the inherited costs map replaces the row's own cost when present. Amounts are also
 * summed per product and handed to ProductionReportHelper, which builds a separate list of goods
 * rows for the document's store and date. Other document types yield null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Common.Models;
using Brarovo.UI.PrintTemplates;
using Brarovo.Data;
using Brarovo.Framework.Common.Currency;
using Brarovo.UI.PrintTemplates.Documents.ProductionDocument;
using Brarovo.UI.PrintTemplates.MultiPrintDialog;

namespace Brarovo.UI.DocumentManager
{
    public sealed class ProductionReportFactory : AbstractDocumentPrinterFactory
    {
        protected override IPrintTemplateContainer CreateReportPrinter(AbstractDocument document)
        {
            if (costs == null)
            {
                costs = new Dictionary<Guid, decimal>();
            }

            if (document is ProductionDocument)
            {
                return CreateProductionDocumentTemplateContainer(document as ProductionDocument);
            }

            return null;
        }


        private ProductionDocumentTemplateContainer CreateProductionDocumentTemplateContainer(ProductionDocument doc)
        {
            var dishItems = new List<ProductionDocumentTemplateDishItem>();
            var goodItems = new List<ProductionDocumentTemplateGoodItem>();
            // Holds the total amount per product across all lines, so a product used on several
            // lines reaches the goods lookup only once.
            var recordGoods = new Dictionary<Product, decimal>();

            var rowNumber = 1;
            // Null lines and lines without a product produce neither a dish row nor a goods
            // amount.
            foreach (var record in doc.DocItems.Where(i => i != null && i.Product != null))
            {
                var recordItem = new IncomingDocumentRecord(record);
                if (costs.ContainsKey(record.Id) && record.Amount != 0) // если в хозяйственном документе у них не введена стоимость, то она вычисляется в To<реальный подтип>TemplateItem(r, rowNumber++)
                {
                    recordItem.CostWhole = costs[record.Id];
                    recordItem.CostForOne = recordItem.Amount != 0 ? CurrencyHelper.MoneyPrecisionMoneyRound(recordItem.CostWhole / recordItem.Amount) : 0;
                }
                dishItems.Add(recordItem.ToProductionDishItem(rowNumber++));

                // Lines with the same product add up: amounts of 2 and 3 give 5.
                if (!recordGoods.ContainsKey(record.Product))
                {
                    recordGoods.Add(record.Product, record.Amount);
                }
                else
                {
                    recordGoods[record.Product] += record.Amount;
                }
            }

            // The goods list replaces the empty one created above. It needs the complete
            // per-product totals, so it can only be built after the loop.
            goodItems = ProductionReportHelper.GetGoodRecords(null, recordGoods, doc.DocStore, doc.DateIncoming).Select(gr => gr.ToProductionGoodItem()).ToList();

            var properties = ProductionReportHelper.GetProductionTemplateProperties(doc.DocumentNumber, doc.DateIncoming, doc.DocStore, doc.DocStoreTo);

            return new ProductionDocumentTemplateContainer(properties, dishItems, goodItems, false);
        }

    }
}
