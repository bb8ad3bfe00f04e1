/*
 * Builds the print data for a disassembly document. Each valid line of the document becomes a
 * result row. The disassembled product itself becomes one source row, and its cost is the total of
 * those result rows. When the inherited costs dictionary, keyed by record id, holds a value for a
 * row, that value replaces the row's own cost. Only DisassembleDocument is accepted, and any other
 * document type throws NotSupportedException.
 */
using System;
using System.Linq;
using Brarovo.Common.Extensions;
using Brarovo.Common.Models;
using Brarovo.UI.PrintTemplates;
using Brarovo.Data;
using Brarovo.Framework.Common.Currency;
using Brarovo.UI.PrintTemplates.Documents.DisassembleDocument;
using Brarovo.UI.PrintTemplates.MultiPrintDialog;

namespace Brarovo.UI.DocumentManager
{
    public sealed class DisassembleReportFactory : AbstractDocumentPrinterFactory
    {
        protected override IPrintTemplateContainer CreateReportPrinter(AbstractDocument document)
        {
            // The inherited costs map may be unset. An empty map makes every lookup below miss, so
            // rows keep their own cost.
            if (costs == null)
            {
                costs = new System.Collections.Generic.Dictionary<Guid, decimal>();
            }

            if (document is DisassembleDocument)
            {
                return CreateDisassembleTemplateContainer(document as DisassembleDocument);
            }

            throw new NotSupportedException();
        }


        private DisassembleDocumentTemplateContainer CreateDisassembleTemplateContainer(DisassembleDocument doc)
        {
            var sourceItems = new System.Collections.Generic.List<DisassembleSourceTemplateItem>();
            var resultItems = new System.Collections.Generic.List<DisassembleResultTemplateItem>();

            // Lines that are null or have no product are skipped, so they add neither a row nor
            // cost to the source total.
            foreach (var record in doc.DocItems.Where(i => i != null && i.Product != null))
            {
                var recordItem = new IncomingDocumentRecord(record);
                if (costs.ContainsKey(record.Id) && record.Amount != 0) // если в хозяйственном документе у них не введена стоимость, то она вычисляется в To<реальный подтип>TemplateItem(r, rowNumber++)
                {
                    recordItem.CostWhole = costs[record.Id];
                    // Unit cost is the whole cost divided by the amount, money-rounded: a cost of
                    // 100 over an amount of 4 gives 25.
                    recordItem.CostForOne = recordItem.Amount != 0 ? CurrencyHelper.MoneyPrecisionMoneyRound(recordItem.CostWhole / recordItem.Amount) : 0;
                }
                resultItems.Add(recordItem.ToDisassembleResultTemplateItem());
            }


            // The source product is built as a new line with a fresh id, line number 0, the
            // default size and amount factor, and the document's amount, unit and container.
            var product = new IncomingDocumentItem(
                Guid.NewGuid(),
                0,
                doc.Product,
                ProductSizeServerConstants.INSTANCE.DefaultProductSize,
                ProductSizeServerConstants.INSTANCE.DefaultAmountFactor,
                doc.Amount,
                doc.AmountUnit,
                doc.ContainerId.GetValueOrFakeDefault(),
                null);

            var sourceRecord = new IncomingDocumentRecord(product);
            // Source cost is the sum of the result costs: results costing 120 and 80 give 200, and
            // with an amount of 4 the unit cost is 50. A zero amount gives a unit cost of 0.
            sourceRecord.CostWhole = resultItems.Sum(r => r.CostWhole);
            sourceRecord.CostForOne = sourceRecord.Amount != 0 ? CurrencyHelper.MoneyPrecisionMoneyRound(sourceRecord.CostWhole / sourceRecord.Amount) : 0;
            sourceItems.Add(sourceRecord.ToDisassembleSourceTemplateItem());
            var properties = DissasembleReportHelper.GetOP21TemplateProperties(doc.DocStore, doc.DocStoreTo, doc.DocumentNumber, doc.DateIncoming, string.Empty);

            return new DisassembleDocumentTemplateContainer(properties, resultItems, sourceItems, false);
        }
    }
}
