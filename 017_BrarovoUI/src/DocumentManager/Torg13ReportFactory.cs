/*
 * Builds TORG-13 print data for an internal transfer. Each valid line becomes a row, and a value
 * in the inherited costs map replaces the row's cost when present. The total of all row sums is
 * passed to the header. Any other document type throws NotSupportedException.
 */
using System;
using System.Linq;
using Brarovo.Common.Models;
using Brarovo.UI.PrintTemplates;
using Brarovo.Data;
using Brarovo.Framework.Common.Currency;
using Brarovo.UI.PrintTemplates.Documents.Torg13;
using Brarovo.UI.PrintTemplates.MultiPrintDialog;

namespace Brarovo.UI.DocumentManager
{
    public class Torg13ReportFactory : AbstractDocumentPrinterFactory
    {
        protected override IPrintTemplateContainer CreateReportPrinter(AbstractDocument document)
        {
            // An unset costs map is replaced by an empty one, so the lookups below simply miss.
            if (costs == null)
            {
                costs = new System.Collections.Generic.Dictionary<Guid, decimal>();
            }

            if (document is InternalTransfer)
            {
                return CreateTorg13TemplateContainer(document as InternalTransfer);
            }

            throw new NotSupportedException();
        }


        private Torg13TemplateContainer CreateTorg13TemplateContainer(InternalTransfer doc)
        {
            var items = new System.Collections.Generic.List<Torg13TemplateItem>();

            // Rows here carry no row number, unlike the M-11 and intake forms.
            foreach (var record in doc.DocItems.Where(i => i != null && i.Product != null))
            {
                var recordItem = new IncomingDocumentRecord(record);
                if (costs.ContainsKey(record.Id) && record.Amount != 0) // если в хозяйственном документе у них не введена стоимость, то она вычисляется в To<реальный подтип>TemplateItem(r, rowNumber++)
                {
                    recordItem.CostWhole = costs[record.Id];
                    recordItem.CostForOne = recordItem.Amount != 0 ? CurrencyHelper.MoneyPrecisionMoneyRound(recordItem.CostWhole / recordItem.Amount) : 0;
                }
                items.Add(recordItem.ToTorg13TemplateItem());
            }

            // The header total is the sum of the rows' Sum values, taken only after every row is
            // built, including rows costed from the map: rows of 30 and 70 give 100.
            var properties = InternalTransferReportHelper.GetTorg13TemplateProperties(
                doc.DocStore,
                doc.DocumentNumber,
                doc.DateIncoming,
                doc.DocStoreTo,
                items.Sum(r => r.Sum));

            return new Torg13TemplateContainer(properties, items, false);
        }
    }
}
