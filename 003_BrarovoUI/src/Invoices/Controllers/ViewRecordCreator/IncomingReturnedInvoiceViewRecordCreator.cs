/*
 * Fills view records for returned incoming invoice rows from server items. The constructor that
 * takes a source outgoing invoice loads cost prices per product from the service once. Those costs
 * fill income prices for items that are not IncomingReturnedInvoiceItem. The parameterless
 * constructor leaves the cost map empty, so that fallback never applies.
 */
using System.Collections.Generic;
using Brarovo.Common.Models;
using Brarovo.Common.Models.Records;
using Brarovo.Data;
using Brarovo.Framework.Common.Currency;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Invoices.ViewRecordCreator;

namespace Brarovo.UI.Invoices.Controllers.ViewRecordCreator
{
	/// <summary>
	/// Создает модели записей приходных накладных (возвратных)
	/// </summary>
	public class IncomingReturnedInvoiceViewRecordCreator : AbstractViewInvoiceRecordCreator
	{
		// Исходная накладная. Может быть null.
		private readonly AbstractInvoiceDocument outgoingInvoice;
		// Исходная себестоимость
		private Dictionary<Product, ProductValue> itemCosts = new Dictionary<Product, ProductValue>();

		/// <summary>
		/// Конструктор WinForms-приложения
		/// </summary>
		/// <param name="outgoingInvoice">исходная накладная. Может быть null</param>
		public IncomingReturnedInvoiceViewRecordCreator(AbstractInvoiceDocument outgoingInvoice)
		{
			this.outgoingInvoice = outgoingInvoice;
			GetCostsFromDocument();
		}

		/// <summary>
		/// Конструктор для сериализации UI-вкладок
		/// </summary>
		public IncomingReturnedInvoiceViewRecordCreator()
		{
		}

		private void GetCostsFromDocument()
		{
			// Clearing first means a null invoice or a failed call leaves no costs at all.
			itemCosts.Clear();

			if (outgoingInvoice == null)
				return;

			// The call asks for cost prices by the id of the source outgoing invoice.
			IServiceMethodCall<Dictionary<Product, ProductValue>> call = ServiceClientFactory.IncomingReturnedInvoiceService.GetCostPricesByDocument(outgoingInvoice.Id);
			AsyncCallHelper<Dictionary<Product,ProductValue>> helper = new AsyncCallHelper<Dictionary<Product, ProductValue>>();
			// The map is replaced only when the call succeeds. Otherwise it stays empty.
			if (helper.Call(call))
			{
				itemCosts = helper.Value;
			}
		}

		protected override void UpdateViewRecordFormModelRecord(AbstractInvoiceItem serverModelRecord, AbstractInvoiceRecord backModelRecord)
		{
			// Общие свойства обновляются в родительском классе
			base.UpdateViewRecordFormModelRecord(serverModelRecord, backModelRecord);

			if (serverModelRecord == null || backModelRecord == null)
				return;

			// Supplier product is copied for every item type, before the type check below.
			backModelRecord.CounteragentProduct = serverModelRecord.SupplierProduct;
			
			IncomingReturnedInvoiceItem modelRecord = serverModelRecord as IncomingReturnedInvoiceItem;
			if (modelRecord != null)
			{
				backModelRecord.Producer = modelRecord.Producer;
				backModelRecord.IncomePricePerUnit = modelRecord.IncomePrice;
				backModelRecord.IncomePriceSum = modelRecord.IncomeSum;
				backModelRecord.ProductSize = modelRecord.ProductSize;
				backModelRecord.AmountFactor = modelRecord.AmountFactor;
				// A null tax on the model keeps the tax the view record already holds instead of
				// clearing it.
				backModelRecord.LocalTax1 = modelRecord.LocalTaxInfo1 ?? backModelRecord.LocalTax1;
				backModelRecord.LocalTax2 = modelRecord.LocalTaxInfo2 ?? backModelRecord.LocalTax2;
				backModelRecord.LocalTax3 = modelRecord.LocalTaxInfo3 ?? backModelRecord.LocalTax3;
				backModelRecord.LocalTax4 = modelRecord.LocalTaxInfo4 ?? backModelRecord.LocalTax4;
				backModelRecord.LocalTax5 = modelRecord.LocalTaxInfo5 ?? backModelRecord.LocalTax5;
			}
			else if (itemCosts.ContainsKey(serverModelRecord.Product))
			{
				// Used only for items of other types whose product appears in the source invoice's
				// cost map.
				ProductValue itemCost = itemCosts[serverModelRecord.Product];
				// A missing cost sum becomes zero.
				backModelRecord.IncomePriceSum = itemCost.Sum.GetValueOrDefault();
				// Unit price is sum divided by amount and money-rounded, for example 150 / 4 gives
				// 37.5. A missing sum, a missing amount or a zero amount gives 0 instead of
				// dividing.
				backModelRecord.IncomePricePerUnit = itemCost.Sum.HasValue && itemCost.Amount.HasValue && itemCost.Amount != 0
				 ? CurrencyHelper.MoneyPrecisionMoneyRound(itemCost.Sum.Value/itemCost.Amount.Value)
				 : decimal.Zero;
			}

			// Reset first so items that do not implement WithSplitVat end with false rather than
			// an earlier value.
			backModelRecord.SplitVat = false;
			WithSplitVat withSplitVat = serverModelRecord as WithSplitVat;
			if (withSplitVat != null)
			{
				backModelRecord.SplitVat = withSplitVat.SplitVat;
			}
		}
	}
}
