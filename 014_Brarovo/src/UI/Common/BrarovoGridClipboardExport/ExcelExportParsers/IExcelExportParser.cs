namespace Brarovo.UI.Common.BrarovoGridClipboardExport.ExcelExportParsers
{
    /// <summary>
    /// Reads the value of one column from a row copied from Excel.
    /// </summary>
    public interface IExcelExportParser
    {
        ExcelExportParserResult<object> ParseExportString(ExcelExportRow row, ExcelExportFormatDescriptor formatDescriptor);
    }
}
