/*
 * Builds grid view records from server invoice items, the reverse of the model record creators.
 * CreateViewRecord makes a new AbstractInvoiceRecord and fills it through a virtual update method;
 * a null item gives a null record. The incoming and returned subclasses run the base fill first,
 * then copy the supplier product, and returned items also copy the producer.
 */
using System.Collections.Generic;
using Brarovo.Common.Extensions;
using Brarovo.Common.Models;
using Brarovo.Data;
using Brarovo.Framework.Data;

namespace Brarovo.UI.Invoices.ViewRecordCreator
{
	public class AbstractViewInvoiceRecordCreator : IViewRecordCreator
	{
		public AbstractInvoiceRecord CreateViewRecord(AbstractInvoiceItem serverModelRecord)
		{
			if (serverModelRecord == null)
			{
				return null;
			}
			var viewRecord = new AbstractInvoiceRecord();
			UpdateViewRecordFormModelRecord(serverModelRecord, viewRecord);
			return viewRecord;
		}

		protected virtual void UpdateViewRecordFormModelRecord(AbstractInvoiceItem serverModelRecord,
			AbstractInvoiceRecord backModelRecord)
		{
			if (serverModelRecord == null || backModelRecord == null)
			{
				return;
			}
			backModelRecord.AmountInMeasureUnit = serverModelRecord.Amount;
			backModelRecord.InvoiceProduct = serverModelRecord.Product;
			// Missing numeric values become zero through GetValueOrDefault, so the view cannot
			// tell an absent value from 0.
			backModelRecord.NDSPercent = serverModelRecord.NdsPercent.GetValueOrDefault();
			backModelRecord.Price = serverModelRecord.Price.GetValueOrDefault();
			backModelRecord.PriceWithoutVat = serverModelRecord.PriceWithoutNds;
			backModelRecord.RecordDiscount = serverModelRecord.DiscountSum.GetValueOrDefault();
			backModelRecord.RecordStore = serverModelRecord.Store;
			backModelRecord.SumWithoutNDS = serverModelRecord.SumWithoutNds.GetValueOrDefault();
			backModelRecord.RecordSum = serverModelRecord.Sum.GetValueOrDefault();
			// The VAT sum is derived here: Sum 120 and SumWithoutNds 100 give NDSSum 20. A missing
			// side counts as 0, so a null SumWithoutNds makes NDSSum equal the whole sum.
			backModelRecord.NDSSum = serverModelRecord.Sum.GetValueOrDefault() - serverModelRecord.SumWithoutNds.GetValueOrDefault();
			// Keeps a link from the view record back to its source item.
			backModelRecord.Item = serverModelRecord;
			backModelRecord.CustomsDeclarationNumber = serverModelRecord.CustomsDeclarationNumber;
			// A missing ContainerId becomes Guid.Empty before the product's container lookup.
			if (backModelRecord.InvoiceProduct != null && serverModelRecord.Product != null)
			{
				backModelRecord.ProductContainer =
					serverModelRecord.Product.GetContainerById(serverModelRecord.ContainerId.GetValueOrDefault());
			}
		}
	}

	public class IncomingInvoiceViewRecordCreator : AbstractViewInvoiceRecordCreator
	{
		protected override void UpdateViewRecordFormModelRecord(AbstractInvoiceItem serverModelRecord,
			AbstractInvoiceRecord backModelRecord)
		{
			base.UpdateViewRecordFormModelRecord(serverModelRecord, backModelRecord);
			// Common fields are filled even when the item is not an IncomingInvoiceItem; in that
			// case only CounteragentProduct stays unset.
			if (serverModelRecord != null && backModelRecord != null && serverModelRecord is IncomingInvoiceItem)
			{
				var record = serverModelRecord as IncomingInvoiceItem;
				backModelRecord.CounteragentProduct = record.SupplierProduct;
			}
		}
	}

	public class ReturnedInvoiceViewRecordCreator : AbstractViewInvoiceRecordCreator
	{
		protected override void UpdateViewRecordFormModelRecord(AbstractInvoiceItem serverModelRecord,
			AbstractInvoiceRecord backModelRecord)
		{
			base.UpdateViewRecordFormModelRecord(serverModelRecord, backModelRecord);
			// As with incoming items, the common fields are already set before this type check.
			if (serverModelRecord != null && backModelRecord != null && serverModelRecord is ReturnedInvoiceItem)
			{
				var record = serverModelRecord as ReturnedInvoiceItem;
				backModelRecord.CounteragentProduct = record.SupplierProduct;
				backModelRecord.Producer = record.Producer;
			}
		}
	}
}
