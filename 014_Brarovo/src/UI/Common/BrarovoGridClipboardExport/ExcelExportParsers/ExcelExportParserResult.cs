/*
 * Carries the outcome of one parse: a success flag, a message, the parsed value and an error type.
 * The public constructors cover success with a value, failure with a message and type, and a fully
 * specified form.
 */
using Brarovo.GuiCommon.Properties;

namespace Brarovo.UI.Common.BrarovoGridClipboardExport.ExcelExportParsers
{
	public class ExcelExportParserResult<T>
	{
		public bool Success { get; set; }

		public string Message { get; set; }

		public T Value { get; set; }

		public ExcelExportParseErrorType ErrorType { get; set; }

		/// <summary>
		/// Static, so the same instance is handed out on every use for a given T; its setters are
		/// public.
		/// </summary>
		public static readonly ExcelExportParserResult<T> SUCCES_PARSE_WITH_DEFAULT_VALUE = new ExcelExportParserResult<T>(true, default(T));

		public static readonly ExcelExportParserResult<T> FORMAT_DESCRIPTOR_NOT_DEFINED = new ExcelExportParserResult<T>(Resources.ExcelExportParserResultFormatDescriptorNotDefinedError, ExcelExportParseErrorType.FormatError);

		/// <summary>
		/// ErrorType is left at its enum default on success.
		/// </summary>
		public ExcelExportParserResult(T value)
		{
			Value = value;
			Success = true;
			Message = "";
		}

		public ExcelExportParserResult(string message, ExcelExportParseErrorType errorType)
		{
			Message = message;
			Success = false;
			Value = default(T);
			ErrorType = errorType;
		}

		private ExcelExportParserResult(bool success, T value)
		{
			Success = success;
			Value = value;
			Message = "";
		}

		/// <summary>
		/// Used to forward another parser's outcome across result types by copying its flag,
		/// message and error type with a null value.
		/// </summary>
		public ExcelExportParserResult(bool success, string message, T value, ExcelExportParseErrorType errorType)
		{
			Success = success;
			Message = message;
			Value = value;
			ErrorType = errorType;
		}
	}
}
