namespace Brarovo.UI.Common.BrarovoGridClipboardExport.ExcelExportParsers
{
    /// <summary>
    /// Why a value copied from Excel could not be read: the format description does not fit the
    /// row, or the text is no value of the column's kind.
    /// </summary>
    public enum ExcelExportParseErrorType
    {
        None,
        FormatError,
        ParseError
    }
}
