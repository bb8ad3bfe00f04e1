// Stand-in for the Stimulsoft report library (not served by NuGet): the export formats the client asks for.
namespace Stimulsoft.Report
{
    public enum StiExportFormat
    {
        Excel2007,
        Html
    }
}
