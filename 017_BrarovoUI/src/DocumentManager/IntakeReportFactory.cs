/*
 * Builds the intake form for a production document. Each valid line becomes a numbered row that
 * also carries the store's balance of that product at the document date. The list is then padded
 * with blank rows up to the form's fixed size. When the inherited costs map holds a value for a
 * row, that value replaces the row's cost. Other document types yield null rather than an
 * exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Common.Models;
using Brarovo.Data;
using Brarovo.Framework.Common.Currency;
using Brarovo.UI.PrintTemplates;
using Brarovo.UI.PrintTemplates.Documents.IntakeForm;
using Brarovo.UI.PrintTemplates.MultiPrintDialog;

namespace Brarovo.UI.DocumentManager
{
    public sealed class IntakeReportFactory : AbstractDocumentPrinterFactory
    {
        protected override IPrintTemplateContainer CreateReportPrinter(AbstractDocument document)
        {
            if (costs == null)
            {
                costs = new Dictionary<Guid, decimal>();
            }

            if (document is ProductionDocument)
            {
                return CreateIntakeTemplateContainer(document as ProductionDocument);
            }

            return null;
        }


        private IntakeFormTemplateContainer CreateIntakeTemplateContainer(ProductionDocument doc)
        {
            var items = new List<IntakeFormTemplateItem>();

            // The balance is read once for the document's store and date, then looked up per
            // product. Products missing from it show 0.
            var balance = ProductionReportHelper.GetStoreBalance(null, doc.DocStore, doc.DateIncoming);

            var rowNumber = 1;
            foreach (var record in doc.DocItems.Where(i => i != null && i.Product != null))
            {
                var recordItem = new IncomingDocumentRecord(record);
                if (costs.ContainsKey(record.Id) && record.Amount != 0) // если в хозяйственном документе у них не введена стоимость, то она вычисляется в To<реальный подтип>TemplateItem(r, rowNumber++)
                {
                    recordItem.CostWhole = costs[record.Id];
                    recordItem.CostForOne = recordItem.Amount != 0 ? CurrencyHelper.MoneyPrecisionMoneyRound(recordItem.CostWhole / recordItem.Amount) : 0;
                }
                items.Add(recordItem.ToIntakeFormTemplateItem(rowNumber++, balance.ContainsKey(recordItem.Product) ? balance[recordItem.Product] : 0));
            }

            // Padding stops when rowNumber reaches the limit, so the last row is numbered one
            // below MaxItemsForIntakeForm. If the records already reach the limit, no blank rows
            // are added.
            while (rowNumber < ProductionReportHelper.MaxItemsForIntakeForm)
            {
                items.Add(new IntakeFormTemplateItem(rowNumber++, "", "", 0));
            }

            var properties = ProductionReportHelper.GetIntakeFormTemplateProperties(doc.DocStore, doc.DocumentNumber, doc.DateIncoming);

            return new IntakeFormTemplateContainer(properties, items, false);
        }
    }
}
