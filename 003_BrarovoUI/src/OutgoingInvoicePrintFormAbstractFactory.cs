/*
 * Builds the printable form of an outgoing invoice. CreateReportPrinter has the helper turn the
 * document into template rows and header properties, then passes both to a new container of the
 * type argument. The helper wraps each non-null item in an InvoiceRecord, attaches figures from
 * costs, drops empty records and totals the header amounts. Along the way it writes the active
 * store into the shared CompanySetup.INSTANCE and leaves it set.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Brarovo.Common;
using Brarovo.Common.Extensions;
using Brarovo.Data;
using Brarovo.Framework.Common.Currency;
using Brarovo.UI.PrintTemplates;
using Brarovo.UI.PrintTemplates.Documents.OutgoingInvoice;
using Brarovo.UI.PrintTemplates.MultiPrintDialog;

namespace Brarovo.UI
{
	/// <summary>
	/// Subclasses only choose the container type, and the new() constraint lets CreateReportPrinter
	/// construct it.
	/// </summary>
	public abstract class OutgoingInvoicePrintFormAbstractFactory<TReport> : AbstractDocumentPrinterFactory
		where TReport:OutgoingInvoiceTemplateContainerBase, new()
	{
		protected override IPrintTemplateContainer CreateReportPrinter(AbstractDocument document)
		{
			List<OutgoingInvoiceTemplateItem> outgoingInvoicePrintItems;
			OutgoingInvoiceTemplateProperties outgoingInvoiceProperties;
			// If document is not an OutgoingInvoice, both outputs come back null and SetData
			// receives nulls.
			GetOutgoingInvoiceItemsAndProperties(document, out outgoingInvoicePrintItems, out outgoingInvoiceProperties);
			
			var report = new TReport();
			report.SetData(outgoingInvoiceProperties, outgoingInvoicePrintItems, false);
			return report;
		}
		protected void GetOutgoingInvoiceItemsAndProperties(AbstractDocument document, out List<OutgoingInvoiceTemplateItem> outgoingInvoicePrintItems, out OutgoingInvoiceTemplateProperties outgoingInvoiceProperties)
		{
			var outgoingDocument = document as OutgoingInvoice;
			if (outgoingDocument == null)
			{
				outgoingInvoicePrintItems = null;
				outgoingInvoiceProperties = null;
				return;
			}


			var outgoingInvoice = document as OutgoingInvoice;
			CompanySetup.INSTANCE.Store = outgoingInvoice.DefaultStore;
			BindingList<InvoiceRecord> records = new BindingList<InvoiceRecord>();
			foreach (AbstractInvoiceItem item in outgoingInvoice.Items)
			{
				if (item != null)
				{
					InvoiceRecord invoiceRecord = new InvoiceRecord(item, outgoingInvoice.Supplier, records);
					// With no default store, the shared store is reassigned for each item and ends
					// on the last non-null item's store.
					if (outgoingInvoice.DefaultStore == null)
					{
						CompanySetup.INSTANCE.Store = item.Store;
					}
					// Cost is attached only for items with an entry in costs and a nonzero Amount.
					// CostPrice is that total divided by InCount and money-rounded, so 100 over
					// InCount 4 gives 25, and InCount 0 gives zero.
					if (costs.ContainsKey(item.Id) && item.Amount != decimal.Zero)
					{
						invoiceRecord.CostPriceSummary = new EvaluableDecimalValue(costs[item.Id]);
						invoiceRecord.CostPrice = new EvaluableDecimalValue(invoiceRecord.InCount != 0 ? CurrencyHelper.MoneyPrecisionMoneyRound(invoiceRecord.CostPriceSummary.Value.GetValueOrFakeDefault() / invoiceRecord.InCount) : decimal.Zero);
					}
					records.Add(invoiceRecord);
				}
			}

			// Null and empty records are dropped here, and missing cost values print as zero.
			outgoingInvoicePrintItems =
				records.Where(rec => rec != null && !rec.IsEmptyRecord).ToList().Select(record => new OutgoingInvoiceTemplateItem(
						record.Num,
						record.Product.Num,
						record.Product.NameLocal,
						record.Product.OuterEconomicActivityNomenclatureCode?.OuterEanCode,
						record.Container != null?record.Container.Name:string.Empty,
						record.PackageAmount,
						record.Price,
						record.InPrice,
						record.CostPrice != null ? record.CostPrice.Value.GetValueOrFakeDefault() : decimal.Zero,
						record.CostPriceSummary != null ? record.CostPriceSummary.Value.GetValueOrFakeDefault() : decimal.Zero,
						record.Comment)).ToList();

			// The tax and InPrice sums cover every record, including the empty ones left out of
			// the printed rows.
			outgoingInvoiceProperties = new OutgoingInvoiceTemplateProperties(
				outgoingInvoice.DocumentNumber,
				outgoingInvoice.DateIncoming,
				CompanySetup.INSTANCE.LegalName,
				CompanySetup.INSTANCE.LegalName,
				outgoingInvoice.Supplier.NameLocal,
				InvoiceReportHelper.GetListOfStores(records.OfType<IRecordProductStoreGetter>()).AsString(),
				records.Sum(record => record.NDSSumm),
				records.Sum(record => record.InPrice),
				outgoingInvoice.Comment,
				outgoingInvoice.DueDate,
				outgoingInvoice.ManualPaymentDate);
		}
	}
}
