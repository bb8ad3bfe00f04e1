/*
 * Builds sales-document print containers, accepting only SalesDocument and throwing
 * NotSupportedException otherwise. Items become InvoiceRecords with costs replaced from the
 * inherited costs map, as in the OP-12 and OP-21 sales paths, and SalesReportHelper maps them to
 * template rows.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Brarovo.Common.Helpers;
using Brarovo.Data;
using Brarovo.UI.PrintTemplates;
using Brarovo.UI.PrintTemplates.Documents.SalesDocument;
using Brarovo.UI.PrintTemplates.MultiPrintDialog;
using System;
using Brarovo.Common.Extensions;
using Brarovo.Framework.Common.Currency;

namespace Brarovo.UI.DocumentManager
{
	public sealed class SalesReportFactory : AbstractDocumentPrinterFactory
	{
		protected override IPrintTemplateContainer CreateReportPrinter(AbstractDocument document)
		{
			// Creates the map on first use so the lookups below never see null.
			if (costs == null)
			{
				costs = new Dictionary<Guid, Decimal>();
			}

			var doc = document as SalesDocument;
			if (doc != null)
				return CreateSalesTemplateContainer(doc);

			throw new NotSupportedException();
		}

		private SalesDocumentTemplateContainer CreateSalesTemplateContainer(SalesDocument doc)
		{
			var records = new BindingList<InvoiceRecord>();
		    foreach (var item in doc.Items.OfType<SalesDocumentItem>())
			{
				var record = new InvoiceRecord(item, doc.Supplier, records);
			    // Only items with a mapped cost and a nonzero amount are changed. Unit cost is the
			    // total over InCount, rounded, and 0 when InCount is 0.
			    if (costs.ContainsKey(item.Id) && item.Amount != 0)
			    {
			        record.CostPriceSummary = new EvaluableDecimalValue(costs[item.Id], false);
			        record.CostPrice = new EvaluableDecimalValue(record.InCount != 0 ? CurrencyHelper.MoneyPrecisionMoneyRound(record.CostPriceSummary.Value.GetValueOrFakeDefault() / record.InCount) : 0, false);
			    }
				records.Add(record);
			}

			// A document-level store is used alone; otherwise the stores are collected from the
			// records.
			var stores = doc.DocStore == null
							 ? SalesReportHelper.GetListOfStores(records.Cast<IRecordProductStoreGetter>()).ToList()
							 : new List<Store>(new[] { doc.DocStore });
			var items = records.Select(r => SalesReportHelper.ToSalesDocumentTemplateItem(r)).ToList();
			// Unlike the OP forms, the header carries point-of-sale info from GetInfoPointOfSale.
			return new SalesDocumentTemplateContainer(SalesReportHelper.GetSalesDocumentTemplateProperties(stores, doc.DocumentNumber, doc.DateIncoming, SalesReportHelper.GetInfoPointOfSale(doc, true)), items, false);
		}
	}
}
