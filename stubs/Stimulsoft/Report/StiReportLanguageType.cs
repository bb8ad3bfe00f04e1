// Stand-in for the Stimulsoft report library (not served by NuGet): the script language of a report.
namespace Stimulsoft.Report
{
    public enum StiReportLanguageType
    {
        CSharp
    }
}
