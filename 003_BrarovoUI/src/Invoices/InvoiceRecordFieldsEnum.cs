/*
 * Enumerates the columns of an invoice record row, from row number through products, amounts,
 * prices, NDS, store, remains and cost values. Declaration order sets each member's integer value,
 * so RowNumber is 0 and IncomePriceSum is 19.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Columns.Export;
using Brarovo.Common.Controls.GridControls.Columns;
using Brarovo.Common.Controls.GridControls.ProvideDistinctValues;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.LocalizationHelpers;
using Brarovo.UI.Invoices.Columns;
using Brarovo.UI.Invoices.Model;

namespace Brarovo.UI.Invoices
{
	public enum InvoiceRecordFieldsEnum
	{
		RowNumber,
		CounteragentProduct,
		InvoiceProduct,
		ProductContainer,
		AmountInMeasureUnit,
		AmountInContainer,
		Price,
		PriceWithoutVat,
		RecordSum,
		RecordDiscount,
		NDSPercent,
		NDSSum,
		SumWithoutNDS,
		RecordStore,
		RemainsBefore,
		RemainsAfter,
		CostPrice,
		CostPriceSumary,
		IncomePricePerUnit,
		IncomePriceSum
	}
}
