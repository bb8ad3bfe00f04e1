// Stand-in for the Stimulsoft report library (not served by NuGet): the base of the export settings.
namespace Stimulsoft.Report.Export
{
    public abstract class StiExportSettings
    {
    }
}
