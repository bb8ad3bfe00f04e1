/*
 * Builds OP-21 print containers for sales and write-off documents; other types give null. Both
 * paths share the inherited costs map. An item whose Id has an entry and whose amount is nonzero
 * gets that total cost and a unit cost recomputed from it. Sales documents go through
 * InvoiceRecord and SalesReportHelper, write-offs through IncomingDocumentRecord and
 * WriteoffReportHelper.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Brarovo.Common.Models;
using Brarovo.Data;
using Brarovo.Framework.Common.Currency;
using Brarovo.Framework.Data;
using Brarovo.UI.PrintTemplates;
using Brarovo.UI.PrintTemplates.Documents.OP21;
using Brarovo.UI.PrintTemplates.MultiPrintDialog;
using System;
using Brarovo.Common.Extensions;

namespace Brarovo.UI.DocumentManager
{
	public sealed class Op21ReportFactory : AbstractDocumentPrinterFactory
	{
		protected override IPrintTemplateContainer CreateReportPrinter(AbstractDocument document)
		{
			// Lazy creation lets both paths test membership without a null check.
			if (costs == null)
			{
				costs = new Dictionary<Guid, Decimal>();
			}

			var doc = document as SalesDocument;
			if (doc != null)
				return CreateOp21TemplateContainer(doc);

			var writeoff = document as WriteoffDocument;
			if (writeoff != null)
				return CreateOp21TemplateContainer(writeoff);

			return null;
		}

		private OP21TemplateContainer CreateOp21TemplateContainer(SalesDocument doc)
		{
			var records = new BindingList<InvoiceRecord>();
		    foreach (var item in doc.Items.OfType<SalesDocumentItem>())
			{
				var record = new InvoiceRecord(item, doc.Supplier, records);
			    // Unit cost is the mapped total over InCount, rounded, or 0 when InCount is 0.
			    if (costs.ContainsKey(item.Id) && item.Amount != 0)
			    {
			        record.CostPriceSummary = new EvaluableDecimalValue(costs[item.Id], false);
			        record.CostPrice = new EvaluableDecimalValue(record.InCount != 0 ? CurrencyHelper.MoneyPrecisionMoneyRound(record.CostPriceSummary.Value.GetValueOrFakeDefault() / record.InCount) : 0, false);
			    }
				records.Add(record);
			}

			// The document's own store wins; without one, the stores come from the records.
			var stores = doc.DocStore == null
							 ? SalesReportHelper.GetListOfStores(records.Cast<IRecordProductStoreGetter>()).ToList()
							 : new List<Store>(new[] { doc.DocStore });
			var items = records.Select(r => SalesReportHelper.ToOP21TemplateItem(r)).ToList();
			return new OP21TemplateContainer(SalesReportHelper.GetOP21TemplateProperties(stores, doc.DocumentNumber, doc.DateIncoming, string.Empty, true), items, false);
		}
        /// <summary>
        /// Skips null items and items without a product, and the header always lists the single
        /// DocStore.
        /// </summary>
        private OP21TemplateContainer CreateOp21TemplateContainer(WriteoffDocument doc)
        {
            var records = new List<OP21TemplateItem>();
            foreach (var item in doc.DocItems.Where(i => i != null && i.Product != null))
            {
                var record = new IncomingDocumentRecord(item);
			    // The check uses the item's Amount, but the division below uses the record's
			    // Amount.
			    if (costs.ContainsKey(item.Id) && item.Amount != 0)
			    {
			        record.CostWhole = costs[item.Id];
			        // For example, a cost of 200 over an amount of 8 gives 25; a zero amount
			        // leaves a unit cost of 0.
			        record.CostForOne = record.Amount != 0 ? CurrencyHelper.MoneyPrecisionMoneyRound(record.CostWhole / record.Amount) : 0;
			    }
				records.Add(WriteoffReportHelper.ToOP21TemplateItem(record));
            }
            return new OP21TemplateContainer(WriteoffReportHelper.GetOP21TemplateProperties(new List<Store>() {doc.DocStore}
                , doc.DocumentNumber, doc.DateIncoming, string.Empty, false), records, false);
        }
	}
}
