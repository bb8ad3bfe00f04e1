/*
 * Builds M-15 print containers for invoices (AbstractInvoiceDocument) and internal transfers; any
 * other document yields null. Invoice rows come from outgoing invoice items through InvoiceRecord,
 * and the header totals are summed from those rows. Transfer rows are built from each item's cost,
 * which the inherited costs map replaces when it has an entry for the item, and VAT is always
 * zero. Only the transfer path reads costs, so only it is an instance method.
 */
using System.Collections.Generic;
using Brarovo.Common.Models;
using Brarovo.Data;
using Brarovo.Framework.Common.Currency;
using Brarovo.UI.PrintTemplates;
using Brarovo.UI.PrintTemplates.Documents.M15;
using Brarovo.UI.PrintTemplates.MultiPrintDialog;
using Brarovo.UI.PrintTemplates.Utils;
using System;
using System.Linq;

namespace Brarovo.UI.DocumentManager
{
	public sealed class M15ReportReportFactory : AbstractDocumentPrinterFactory
	{
		protected override IPrintTemplateContainer CreateReportPrinter(AbstractDocument document)
		{
			var invoice = document as AbstractInvoiceDocument;
			if (invoice != null)
			{
				return CreateM15TemplateContainer(invoice);
			}

			var iTransfer = document as InternalTransfer;
			if (iTransfer != null)
			{
				return CreateM15TemplateContainer(iTransfer);
			}

			// Unsupported documents return null here instead of throwing, unlike the OP-12 and
			// sales factories.
			return null;
		}

		private static M15TemplateContainer CreateM15TemplateContainer(AbstractInvoiceDocument invoice)
		{
			// Sender stores are the distinct non-null stores of all items, of every item type, not
			// only the outgoing items printed below. DefaultStore is appended only when absent, so
			// an invoice with no item stores still gets a header.
			List<Store> stores = invoice.Items.Where(item => item.Store != null).Select(item => item.Store).Distinct().ToList();
            if (invoice.DefaultStore != null && !stores.Contains(invoice.DefaultStore))
                stores.Add(invoice.DefaultStore);

			// The lambda captures index and pre-increments it, so rows are numbered from 1 in item
			// order. ToList runs the query once, which keeps the numbering from advancing again on
			// a later enumeration.
			var index = 0;
			List<M15TemplateItem> templateItems = invoice.Items.OfType<OutgoingInvoiceItem>()
				.Select(record => new InvoiceRecord(record, null, null))
				.Select(r =>
					new M15TemplateItem(
						++index,
						r.Product.NameLocal,
						r.Product.Num,
						r.Container != null ? r.Container.Name : r.Product.MainUnit.NameLocal,
						r.PackageAmount,
						r.PackageAmount,
						r.PriceWithoutVat,
						r.SummWithoutNDS,
						r.NDSSumm,
						r.InPrice)).ToList();


			// The totals cover only the rows built above, so items that are not
			// OutgoingInvoiceItem add nothing.
			decimal sumWithNDS = templateItems.Sum(i => i.SumWithNDS);
			decimal ndsSum = templateItems.Sum(i => i.NDSSum);

			// The stores are the sender and the supplier is the recipient. The total with VAT goes
			// through CreateCurrencyStr, and the VAT sum through MoneyToShortString.
			var properties = new M15TemplateProperties(
				PrintTemplateHeaderSettingsHelper.Create(stores),
				PrintTemplateHeaderSettingsHelper.Create(invoice.Supplier),
				invoice.DocumentNumber,
				invoice.DateIncoming,
				CurrencyHelper.CreateCurrencyStr(sumWithNDS),
				string.Empty,
				CurrencyHelper.MoneyToShortString(ndsSum, null)
				);
			return new M15TemplateContainer(properties, templateItems, false);
		}

		/// <summary>
		/// Creates the inherited costs map empty on first use, so the ContainsKey lookups below
		/// never run against null.
		/// </summary>
		private M15TemplateContainer CreateM15TemplateContainer(InternalTransfer invoice)
		{
			if (costs == null)
			{
				costs = new Dictionary<Guid, Decimal>();
			}

			int index = 0;
			var templateItems = new List<M15TemplateItem>();
			foreach (var item in invoice.DocItems.Where(itm => itm != null && itm.Product != null))
			{
				var record = new IncomingDocumentRecord(item);
				// The override applies only when the map has the item's Id and the item's amount
				// is nonzero. Otherwise the record keeps the CostWhole it got on construction.
				if (costs.ContainsKey(item.Id) && item.Amount != 0)
				{
					record.CostWhole = costs[item.Id];
				}
				// Price per container is CostWhole divided by ContainerAmount, then rounded. For
				// example, 150 over 4 containers gives 37.5 before rounding, and zero containers
				// give a price of 0 rather than a division by zero. VAT is 0, and both sum columns
				// hold CostWhole.
				templateItems.Add(
					new M15TemplateItem(
						++index,
						record.Product.NameLocal,
						record.Product.Num,
						record.Container != null ? record.Container.Name : record.Product.MainUnit.NameLocal,
						record.ContainerAmount,
						record.ContainerAmount,
						record.ContainerAmount != 0 ? CurrencyHelper.MoneyPrecisionMoneyRound(record.CostWhole/record.ContainerAmount) : 0,
						record.CostWhole,
						0,
						record.CostWhole)
						);
			}
			var sumWithNDS = templateItems.Sum(i => i.SumWithNDS);
			// StoreFrom is the sender and StoreTo the recipient; the VAT field is zero formatted
			// as money.
			var properties = new M15TemplateProperties(
				PrintTemplateHeaderSettingsHelper.Create(new[] { invoice.StoreFrom }),
				PrintTemplateHeaderSettingsHelper.Create(new[] { invoice.StoreTo }),
				invoice.DocumentNumber,
				invoice.DateIncoming,
				CurrencyHelper.CreateCurrencyStr(sumWithNDS),
				string.Empty,
				CurrencyHelper.MoneyToString(0)
				);
			return new M15TemplateContainer(properties, templateItems, false);
		}
	}
}
