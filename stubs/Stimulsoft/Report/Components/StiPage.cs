// Stand-in for the Stimulsoft report library (not served by NuGet): a page of a report template.
namespace Stimulsoft.Report.Components
{
    public class StiPage : StiContainer
    {
        public StiPageOrientation Orientation { get; set; }
    }
}
