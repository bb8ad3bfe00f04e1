/*
 * Finds a catalogue Product for a row through EntityManager.INSTANCE, considering only non-deleted
 * products. The code column is tried first, matching Num exactly, and then the name column,
 * matching NameLocal exactly. The first product found is returned. When neither finds a product,
 * the result is a ParseError carrying the name and code that were read. No extra format check is
 * added beyond the base one.
 */
using System;
using System.Linq;
using Brarovo.Data;
using Brarovo.Framework.Data;
using Brarovo.GuiCommon.Properties;

namespace Brarovo.UI.Common.BrarovoGridClipboardExport.ExcelExportParsers
{
	// Парсер продуктов
	internal class ExcelExportProductParser : ExcelExportAbstractParser<Product>
	{
		protected override ExcelExportParserResult<Product> ParseExportStringInternal(ExcelExportRow row, ExcelExportFormatDescriptor formatDescriptor)
		{
			var baseResult = base.ParseExportStringInternal(row, formatDescriptor);
			if (baseResult != null && !baseResult.Success)
				return baseResult;
			var name = ""; var code = "";
			if (formatDescriptor.ContainsColumn(ExcelExportColumn.PRODUCT_CODE) && row.CanGetValue(ExcelExportColumn.PRODUCT_CODE))
			{
				code = row.GetColumnValue(ExcelExportColumn.PRODUCT_CODE);
				if (!String.IsNullOrEmpty(code))
				{
					// If several products share a code, the one returned is whichever comes first
					// from the entity manager's query.
					var byCode = EntityManager.INSTANCE.GetAllNotDeleted<Product>(prod => prod.Num == code).FirstOrDefault();
					if (byCode != null)
						return new ExcelExportParserResult<Product>(byCode);
				}
			}
			// Reached also when a code was read but matched no product, making the name a
			// fallback.
			if (formatDescriptor.ContainsColumn(ExcelExportColumn.PRODUCT_NAME) && row.CanGetValue(ExcelExportColumn.PRODUCT_NAME))
			{
				name = row.GetColumnValue(ExcelExportColumn.PRODUCT_NAME);
				if (!String.IsNullOrEmpty(name))
				{
					var byName = EntityManager.INSTANCE.GetAllNotDeleted<Product>(prod => prod.NameLocal == name).FirstOrDefault();
					if (byName != null)
						return new ExcelExportParserResult<Product>(byName);
				}
			}
			return new ExcelExportParserResult<Product>(String.Format(Resources.ExcelExportProductParserParseExportStringErrorMessage, name, code), ExcelExportParseErrorType.ParseError);
		}
	}
}
