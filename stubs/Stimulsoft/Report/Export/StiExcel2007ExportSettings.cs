// Stand-in for the Stimulsoft report library (not served by NuGet): settings of the Excel (xlsx) export.
namespace Stimulsoft.Report.Export
{
    public class StiExcel2007ExportSettings : StiExportSettings
    {
        /// <summary>Puts each page (sub-report) of the document on its own sheet.</summary>
        public bool ExportPageBreaks { get; set; }
    }
}
