/*
 * Copies values edited in a view record onto a returned incoming invoice item and supplies new
 * empty items. The update override first runs the base copy, then copies the extra fields only
 * when both records exist and the model is an IncomingReturnedInvoiceItem.
 */
using System;
using Brarovo.Common.Models;
using Brarovo.Data;
using Brarovo.UI.Invoices.ModelRecordCreators;

namespace Brarovo.UI.Invoices.Controllers.ModelRecordCreators
{
	/// <summary>
	/// Создает элементы накладных приходов (возвратных)
	/// </summary>
	public class IncomingReturnedInvoiceItemCreator : AbstractInvoiceRecordCreator
	{
		/// <summary>
		/// Конструктор
		/// </summary>
		public IncomingReturnedInvoiceItemCreator(AbstractInvoiceDocument invoice) : base (invoice)
		{
		}

		protected override void UpdateModelRecordFormViewRecord(AbstractInvoiceItem modelRecord, AbstractInvoiceRecord viewRecord)
		{
			base.UpdateModelRecordFormViewRecord(modelRecord, viewRecord);

			IncomingReturnedInvoiceItem invoice = modelRecord as IncomingReturnedInvoiceItem;
			// When the model is another item type, only the fields set by the base update are
			// changed.
			if (modelRecord == null ||
				viewRecord == null ||
				invoice == null)
				return;

			invoice.SupplierProduct = viewRecord.CounteragentProduct;
			invoice.Producer = viewRecord.Producer;
			invoice.IncomePrice = viewRecord.IncomePricePerUnit;
			invoice.IncomeSum = viewRecord.IncomePriceSum;
			invoice.ProductSize = viewRecord.ProductSize;
			invoice.AmountFactor = viewRecord.AmountFactor;
			invoice.SplitVat = viewRecord.SplitVat;
			
			// A missing view tax, or one whose ValidInfoOrNull is null, clears that tax slot on
			// the model.
			invoice.LocalTaxInfo1 = viewRecord.LocalTax1?.ValidInfoOrNull;
			invoice.LocalTaxInfo2 = viewRecord.LocalTax2?.ValidInfoOrNull;
			invoice.LocalTaxInfo3 = viewRecord.LocalTax3?.ValidInfoOrNull;
			invoice.LocalTaxInfo4 = viewRecord.LocalTax4?.ValidInfoOrNull;
			invoice.LocalTaxInfo5 = viewRecord.LocalTax5?.ValidInfoOrNull;
			// These resets run after the reads above, so the model takes each tax as it stood
			// before the reset.
			viewRecord.LocalTax1?.ResetIfInvalid();
			viewRecord.LocalTax2?.ResetIfInvalid();
			viewRecord.LocalTax3?.ResetIfInvalid();
			viewRecord.LocalTax4?.ResetIfInvalid();
			viewRecord.LocalTax5?.ResetIfInvalid();
		}

		protected override AbstractInvoiceItem CreateEmptyModelRecord()
		{
			// Each empty item gets a new Guid, so new rows never share an id. The remaining
			// arguments start as null or zero.
			return new IncomingReturnedInvoiceItem(Guid.NewGuid(), null, 0, null, 0, 0, 0, 0);
		}
	}
}
