/*
 * A parser factory for incoming goods tied to one supplier price list. It adds a parser for the
 * SupplierProduct id and swaps the ContainerType parser for the supplier-aware one. Every other id
 * is left to the base factory, and each supplier-aware parser receives this same price list.
 */
using Brarovo.Data;

namespace Brarovo.UI.Common.BrarovoGridClipboardExport.ExcelExportParsers
{
	// Фабрика парсеров ячеек для прихода со склада
	internal class ExcelInvoiceExportParserFactory : ExcelExportParserFactory
	{
		private readonly SupplierPriceList price;

		public ExcelInvoiceExportParserFactory(SupplierPriceList price)
		{
			this.price = price;
		}

		public override IExcelExportParser CreateParser(string dataId)
		{
			switch (dataId)
			{
				case "SupplierProduct":
					return new ExcelExportOuterProductParser(price);

				case "ContainerType":
					// Gets fresh catalogue and supplier product parsers plus the price list it
					// needs for its item lookup.
					return new ExcelExportSupplierContainerParser(price, new ExcelExportProductParser(), new ExcelExportOuterProductParser(price));

				default:
					return base.CreateParser(dataId);
			}
		}
	}
}
