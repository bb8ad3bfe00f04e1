/*
 * A placeholder parser for data ids that need no parsing: after the base step succeeds it reports
 * success with a null value.
 */
namespace Brarovo.UI.Common.BrarovoGridClipboardExport.ExcelExportParsers
{
	// Парсер, заглушка - не делает ничего и всегда возвращает успех
	internal class ExcelExportEmptyParser : ExcelExportAbstractParser<object>
	{
		protected override ExcelExportParserResult<object> ParseExportStringInternal(ExcelExportRow row, ExcelExportFormatDescriptor formatDescriptor)
		{
			var baseResult = base.ParseExportStringInternal(row, formatDescriptor);
			if (baseResult != null && !baseResult.Success)
				return baseResult;
			// Base failures are still passed through; only a clean base step reaches this shared
			// success instance.
			return ExcelExportParserResult<object>.SUCCES_PARSE_WITH_DEFAULT_VALUE;
		}
	}
}
