// Stand-in for the Stimulsoft report library (not served by NuGet): the orientation of a page.
namespace Stimulsoft.Report.Components
{
    public enum StiPageOrientation
    {
        Portrait,
        Landscape
    }
}
