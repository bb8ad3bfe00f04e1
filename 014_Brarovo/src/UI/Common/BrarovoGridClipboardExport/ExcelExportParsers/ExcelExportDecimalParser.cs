/*
 * Reads one configured column as a decimal. The check step rejects a parser built without a
 * column, and a row that cannot supply that column. Parsing strips every '%' character and
 * rewrites both ',' and '.' to the current culture's currency decimal separator. It then runs
 * decimal.TryParse, so "18%" gives 18 and "1,5" or "1.5" gives 1.5.
 */
using System;
using System.Globalization;
using System.Linq;
using Brarovo.GuiCommon.Properties;

namespace Brarovo.UI.Common.BrarovoGridClipboardExport.ExcelExportParsers
{
	// Парсер десятичного числа
	internal class ExcelExportDecimalParser : ExcelExportAbstractParser<decimal>
	{
		private readonly ExcelExportColumn parsedColumn;

		protected override ExcelExportParserResult<decimal> CheckFormatDescriptor(ExcelExportRow row, ExcelExportFormatDescriptor formatDescriptor)
		{
			var checkResult = base.CheckFormatDescriptor(row, formatDescriptor);
			if (!checkResult.Success)
				return checkResult;

			// The column is compared to null, so a parser built with a null column fails here as a
			// format error rather than later during parsing.
			if (parsedColumn == null)
				return new ExcelExportParserResult<decimal>(Resources.ExcelExportDecimalParserParsedColumnNumberError, ExcelExportParseErrorType.FormatError);
			if (!row.CanGetValue(parsedColumn))
				return new ExcelExportParserResult<decimal>(String.Format(Resources.ExcelExportDecimalParserParsedColumnNumberFormatError, parsedColumn.Caption), ExcelExportParseErrorType.FormatError);

			return ExcelExportParserResult<decimal>.SUCCES_PARSE_WITH_DEFAULT_VALUE;
		}

		protected override ExcelExportParserResult<decimal> ParseExportStringInternal(ExcelExportRow row, ExcelExportFormatDescriptor formatDescriptor)
		{
			var baseResult = base.ParseExportStringInternal(row, formatDescriptor);
			if (baseResult != null && !baseResult.Success)
				return baseResult;
			var exportString = new string(row.GetColumnValue(parsedColumn).Where(ch => ch != '%').ToArray());
			var separator = CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator;
			// A value that holds both marks, such as "1,234.5", ends up with two decimal
			// separators and TryParse rejects it.
			exportString = exportString.Replace(",", separator).Replace(".", separator);
			decimal value;
			if (decimal.TryParse(exportString, out value))
				return new ExcelExportParserResult<decimal>(value);
			// The message shows the string after percent removal and separator replacement, not
			// the raw cell text.
			return new ExcelExportParserResult<decimal>(String.Format(Resources.ExcelExportDecimalParserParseExportStringErrorMask, exportString), ExcelExportParseErrorType.ParseError);
		}
	    public ExcelExportDecimalParser(ExcelExportColumn parsedColumn)
		{
			this.parsedColumn = parsedColumn;
		}
	}
}
