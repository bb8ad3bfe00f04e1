using Brarovo.GuiCommon.Properties;


namespace Brarovo.UI.Common.BrarovoGridClipboardExport.ExcelExportParsers
{
    /// <summary>
    /// Парсер значения колонки эксель
    /// </summary>
    abstract class ExcelExportAbstractParser<T> : IExcelExportParser
    {
        /// <summary>
        /// Проверяет описание формата.
        /// </summary>
        /// <param name="row">Строчка эксель файла</param>
        /// <param name="formatDescriptor">Описание формата</param>
        /// <returns>В случае если описание формата правильное, вернёт успешный результат. В противном случае вернёт результат с сообщением об ошибке.</returns>
        protected virtual ExcelExportParserResult<T> CheckFormatDescriptor(ExcelExportRow row, ExcelExportFormatDescriptor formatDescriptor)
        {
            if (row == null)
            {
                // A null row is reported as a format error, carrying a message.
                return new ExcelExportParserResult<T>(Resources.ExcelExportAbstractParserEmptyStringMessage, ExcelExportParseErrorType.FormatError);
            }
            // A successful check returns a shared static result, not a new instance.
            return ExcelExportParserResult<T>.SUCCES_PARSE_WITH_DEFAULT_VALUE;
        }

        public ExcelExportParserResult<object> ParseExportString(ExcelExportRow row, ExcelExportFormatDescriptor formatDescriptor)
        {
            var typedResult = ParseExportStringInternal(row, formatDescriptor);
            // Wraps the typed result in an object result, so callers can handle parsers of every
            // type the same way.
            return new ExcelExportParserResult<object>(typedResult.Success, typedResult.Message, typedResult.Value, typedResult.ErrorType);
        }

        /// <summary>
        /// Преобразование строки в значение данного типа
        /// </summary>
        /// <param name="row">Строчка ексель файла</param>
        /// <param name="formatDescriptor">Описание формата ексель файла</param>
        /// <returns>Результат разбора</returns>
        protected virtual ExcelExportParserResult<T> ParseExportStringInternal(ExcelExportRow row, ExcelExportFormatDescriptor formatDescriptor)
        {
            var checkResult = CheckFormatDescriptor(row, formatDescriptor);
            if (checkResult != null && !checkResult.Success)
            {
                return checkResult;
            }

            // The base implementation only validates the input and returns the default-value
            // success; subclasses supply the actual parsing.
            return ExcelExportParserResult<T>.SUCCES_PARSE_WITH_DEFAULT_VALUE;
        }
    }
}
