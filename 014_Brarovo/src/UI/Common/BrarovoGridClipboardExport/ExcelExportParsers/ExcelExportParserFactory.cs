/*
 * Maps a data id string to a new parser instance for that kind of cell. Any id not listed,
 * including null, gets the empty parser, so every column receives a parser that succeeds.
 */
namespace Brarovo.UI.Common.BrarovoGridClipboardExport.ExcelExportParsers
{
	// Фабрика парсеров ячеек
	public class ExcelExportParserFactory
	{
		public virtual IExcelExportParser CreateParser(string dataId)
		{
			switch (dataId)
			{
				case "Product":
					return new ExcelExportProductParser();

				case "ContainerAmount":
					// Four ids share the decimal parser and differ only in the column it reads.
					return new ExcelExportDecimalParser(ExcelExportColumn.AMOUNT_IN_CONTAINERS);

				case "ContainerType":
					// The container parser receives its own product parser, since container lookup
					// first needs the row's product.
					return new ExcelExportContainerParser (new ExcelExportProductParser());

				case "Price":
					return new ExcelExportDecimalParser(ExcelExportColumn.PRODUCT_PRICE);

				case "Nds":
					return new ExcelExportDecimalParser(ExcelExportColumn.PRODUCT_NDS_PERCENT);

				case "MoneyCost":
					return new ExcelExportDecimalParser(ExcelExportColumn.MONEY_COST);

				default:
					return new ExcelExportEmptyParser();
			}
		}
	}
}
