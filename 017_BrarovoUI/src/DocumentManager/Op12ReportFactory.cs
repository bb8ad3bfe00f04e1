/*
 * Builds OP-12 print containers for sales documents only; any other document throws
 * NotSupportedException. Each sales item becomes an InvoiceRecord whose cost fields are replaced
 * from the inherited costs map when it has an entry. SalesReportHelper then maps the records to
 * template rows, and their FactSum total feeds the header.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Brarovo.Data;
using Brarovo.UI.PrintTemplates;
using Brarovo.UI.PrintTemplates.Documents.OP12;
using Brarovo.UI.PrintTemplates.MultiPrintDialog;
using System;
using Brarovo.Common.Extensions;
using Brarovo.Framework.Common.Currency;

namespace Brarovo.UI.DocumentManager
{
	public sealed class Op12ReportFactory : AbstractDocumentPrinterFactory
	{
		protected override IPrintTemplateContainer CreateReportPrinter(AbstractDocument document)
		{
			// Creates the map lazily so the ContainsKey check below works even when no costs were
			// supplied.
			if (costs == null)
			{
				costs = new Dictionary<Guid, Decimal>();
			}

			var doc = document as SalesDocument;
			if (doc != null)
				return CreateOp12TemplateContainer(doc);

			throw new NotSupportedException();
		}

		private OP12TemplateContainer CreateOp12TemplateContainer(SalesDocument doc)
		{
			var records = new BindingList<InvoiceRecord>();
			foreach (var item in doc.Items.OfType<SalesDocumentItem>())
			{
				var record = new InvoiceRecord(item, doc.Supplier, records);
				// The override applies only to items with a mapped cost and a nonzero amount. Unit
				// cost is the mapped total divided by InCount, rounded, or 0 when InCount is 0;
				// for example, 90 over 3 gives 30.
				if (costs.ContainsKey(item.Id) && item.Amount != 0)
				{
					record.CostPriceSummary = new EvaluableDecimalValue(costs[item.Id], measurePerformance: false);
					record.CostPrice = new EvaluableDecimalValue(record.InCount != 0 ? CurrencyHelper.MoneyPrecisionMoneyRound(record.CostPriceSummary.Value.GetValueOrFakeDefault() / record.InCount) : 0, measurePerformance: false);
				}
				records.Add(record);
			}

			// A document-level store takes precedence; otherwise the stores are gathered from the
			// records.
			var stores = doc.DocStore == null
							 ? SalesReportHelper.GetListOfStores(records.Cast<IRecordProductStoreGetter>()).ToList()
							 : new List<Store>(new[] { doc.DocStore });

			var items = records.Select(r => SalesReportHelper.ToOP12TemplateItem(r)).ToList();
			var totalSum = items.Sum(i => i.FactSum);
			// Recipient is AccountTo's local name, or empty without an account. The other header
			// amounts are 0, and the total appears both as a number and as the CreateCurrencyStr
			// string.
			return new OP12TemplateContainer(
				SalesReportHelper.GetOP12TemplateProperties(
					stores,
					doc.DocumentNumber,
					doc.DateIncoming,
					doc.AccountTo != null ? doc.AccountTo.NameLocal : string.Empty,
					0,
					totalSum,
					0,
					CurrencyHelper.CreateCurrencyStr(totalSum)),
				items,
				false);
		}
	}
}
