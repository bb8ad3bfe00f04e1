// Stand-in for the Stimulsoft report library (not served by NuGet): settings of the HTML export.
namespace Stimulsoft.Report.Export
{
    public class StiHtmlExportSettings : StiExportSettings
    {
        /// <summary>Puts a page break between the pages (sub-reports) of the document.</summary>
        public bool AddPageBreaks { get; set; }
    }
}
