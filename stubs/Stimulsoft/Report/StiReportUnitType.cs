// Stand-in for the Stimulsoft report library (not served by NuGet): the units a report measures in.
namespace Stimulsoft.Report
{
    public enum StiReportUnitType
    {
        Centimeters,
        Millimeters
    }
}
