/*
 * Converts grid view records into server invoice item models. CreateModelRecord asks a subclass
 * for an empty item, then fills it through a virtual update method. The incoming and returned
 * subclasses override both steps: they create their own item type, run the base fill, then copy
 * their own supplier-product fields. The invoice given to the constructor is shared, and every
 * filled item is attached to it.
 */
using System;
using Common.Extensions;
using Brarovo.Common.Extensions;
using Brarovo.Common.Models;
using Brarovo.Data;
using Brarovo.Framework.Data;

namespace Brarovo.UI.Invoices.ModelRecordCreators
{
	public abstract class AbstractInvoiceRecordCreator : IServerModelRecordCreator
	{
		private readonly AbstractInvoiceDocument invoice;

		protected AbstractInvoiceRecordCreator(AbstractInvoiceDocument invoice)
		{
			this.invoice = invoice;
		}

		public AbstractInvoiceItem CreateModelRecord(AbstractInvoiceRecord viewRecord)
		{
			var modelRecord = CreateEmptyModelRecord();
			// A null item from the factory is returned as is, and the fill step is skipped.
			if (modelRecord != null)
			{
				UpdateModelRecordFormViewRecord(modelRecord, viewRecord);
			}
			return modelRecord;
		}

		protected abstract AbstractInvoiceItem CreateEmptyModelRecord();

		protected virtual void UpdateModelRecordFormViewRecord(AbstractInvoiceItem modelRecord, AbstractInvoiceRecord viewRecord)
		{
			if (modelRecord == null || viewRecord == null)
			{
				return;
			}
			// Each fill assigns a fresh Guid, so converting the same view record twice yields two
			// items with different ids.
			modelRecord.Id = Guid.NewGuid();
			modelRecord.Amount = viewRecord.AmountInMeasureUnit;
			// Without a product, Product, AmountUnit and Code keep the new item's defaults.
			if (viewRecord.InvoiceProduct != null)
			{
				modelRecord.Product = viewRecord.InvoiceProduct;
				modelRecord.AmountUnit = viewRecord.InvoiceProduct.MainUnit;
				modelRecord.Code = viewRecord.InvoiceProduct.Num;
			}
			// A missing container is stored as Guid.Empty passed through ToNullable, not left
			// unset.
			modelRecord.ContainerId = viewRecord.ProductContainer?.Id ?? Guid.Empty.ToNullable();
			modelRecord.DiscountSum = viewRecord.RecordDiscount.ToNullable();
			modelRecord.Invoice = invoice;
			modelRecord.NdsPercent = viewRecord.NDSPercent.ToNullable();
			// The grid row number is stored as text in Num.
			modelRecord.Num = viewRecord.RowNumber.ToString();
			modelRecord.Price = viewRecord.Price.ToNullable();
			modelRecord.PriceWithoutNds = viewRecord.PriceWithoutVat;
			modelRecord.Store = viewRecord.RecordStore;
			modelRecord.Sum = viewRecord.RecordSum.ToNullable();
			modelRecord.SumWithoutNds = viewRecord.SumWithoutNDS.ToNullable();
			modelRecord.CustomsDeclarationNumber = viewRecord.CustomsDeclarationNumber;
		}
	}

	public class IncomingInvoiceItemCreator : AbstractInvoiceRecordCreator
	{
		public IncomingInvoiceItemCreator(AbstractInvoiceDocument invoice) : base(invoice)
		{
		}

		protected override AbstractInvoiceItem CreateEmptyModelRecord()
		{
			return new IncomingInvoiceItem();
		}

		protected override void UpdateModelRecordFormViewRecord(AbstractInvoiceItem modelRecord,
			AbstractInvoiceRecord viewRecord)
		{
			base.UpdateModelRecordFormViewRecord(modelRecord, viewRecord);
			// The base fill has already run, so an item of another type still gets every common
			// field; only SupplierProduct is skipped.
			if (modelRecord == null || viewRecord == null || !(modelRecord is IncomingInvoiceItem))
			{
				return;
			}

			((modelRecord as IncomingInvoiceItem)).SupplierProduct = viewRecord.CounteragentProduct;
		}
	}

	public class ReturnedInvoiceItemCreator : AbstractInvoiceRecordCreator
	{
		public ReturnedInvoiceItemCreator(AbstractInvoiceDocument invoice) : base(invoice)
		{
		}

		protected override void UpdateModelRecordFormViewRecord(AbstractInvoiceItem modelRecord,
			AbstractInvoiceRecord viewRecord)
		{
			base.UpdateModelRecordFormViewRecord(modelRecord, viewRecord);
			if (modelRecord != null && viewRecord != null && modelRecord is ReturnedInvoiceItem)
			{
				(modelRecord as ReturnedInvoiceItem).SupplierProduct = viewRecord.CounteragentProduct;
				(modelRecord as ReturnedInvoiceItem).Producer = viewRecord.Producer;
				(modelRecord as ReturnedInvoiceItem).IncomePrice = viewRecord.CostPrice.Value.GetValueOrFakeDefault();
			}
		}

		protected override AbstractInvoiceItem CreateEmptyModelRecord()
		{
			return new ReturnedInvoiceItem();
		}
	}
}
