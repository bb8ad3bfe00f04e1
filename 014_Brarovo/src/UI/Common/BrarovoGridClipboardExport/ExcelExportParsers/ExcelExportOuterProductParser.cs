/*
 * Finds a supplier's product in the supplied price list from a row. The check step requires both a
 * price list and its supplier. Parsing first tries the outer product code against
 * SupplierProduct.Num of the price list's non-deleted items, then the outer product name against
 * NameLocal. Both comparisons use exact, case-sensitive string equality, and the first match found
 * wins. When neither matches, a ParseError names the supplier together with whatever code and name
 * were read.
 */
using System;
using System.Linq;
using Brarovo.Common.Extensions;
using Brarovo.Data;
using Brarovo.GuiCommon.Properties;

namespace Brarovo.UI.Common.BrarovoGridClipboardExport.ExcelExportParsers
{
	// Парсер продукта поставщика
	internal class ExcelExportOuterProductParser : ExcelExportAbstractParser<Product>
	{
		private readonly SupplierPriceList price;

		public ExcelExportOuterProductParser(SupplierPriceList price)
		{
			this.price = price;
		}

		protected override ExcelExportParserResult<Product> CheckFormatDescriptor(ExcelExportRow row, ExcelExportFormatDescriptor formatDescriptor)
		{
			var checkResult = base.CheckFormatDescriptor(row, formatDescriptor);
			if (!checkResult.Success)
				return checkResult;
			if (price == null || price.Supplier == null)
				return new ExcelExportParserResult<Product>(Resources.ExcelExportOuterProductParserEmptySupplierError, ExcelExportParseErrorType.FormatError);
			return ExcelExportParserResult<Product>.SUCCES_PARSE_WITH_DEFAULT_VALUE;
		}

		protected override ExcelExportParserResult<Product> ParseExportStringInternal(ExcelExportRow row, ExcelExportFormatDescriptor formatDescriptor)
		{
			var baseResult = base.ParseExportStringInternal(row, formatDescriptor);
			if (baseResult != null && !baseResult.Success)
				return baseResult;
			var name = ""; var code = "";
			// The column must be both declared in the descriptor and readable from this row;
			// otherwise code stays empty and this step is skipped.
			if (formatDescriptor.ContainsColumn(ExcelExportColumn.OUTER_PRODUCT_CODE) && row.CanGetValue(ExcelExportColumn.OUTER_PRODUCT_CODE))
			{
				code = row.GetColumnValue(ExcelExportColumn.OUTER_PRODUCT_CODE);
				if (!String.IsNullOrEmpty(code))
				{
					var byCode = price.AllNotDeletedItems().FirstOrDefault(i => i.SupplierProduct.Num == code);
					if (byCode != null)
						return new ExcelExportParserResult<Product>(byCode.SupplierProduct);
				}
			}
			// Also reached when a code was read but matched nothing, so the name acts as a
			// fallback rather than an alternative.
			if (formatDescriptor.ContainsColumn(ExcelExportColumn.OUTER_PRODUCT_NAME) && row.CanGetValue(ExcelExportColumn.OUTER_PRODUCT_NAME))
			{
				name = row.GetColumnValue(ExcelExportColumn.OUTER_PRODUCT_NAME);
				if (!String.IsNullOrEmpty(name))
				{
					var byName = price.AllNotDeletedItems().FirstOrDefault(i => i.SupplierProduct.NameLocal == name);
					if (byName != null)
						return new ExcelExportParserResult<Product>(byName.SupplierProduct);
				}
			}
			// Code or name appear as empty strings in the message when their column was absent,
			// unreadable or blank.
			return new ExcelExportParserResult<Product>(String.Format(Resources.ExcelExportOuterProductParserParseExportStringErrorMask, price.Supplier.NameLocal, code, name), ExcelExportParseErrorType.ParseError);
		}
	}
}
