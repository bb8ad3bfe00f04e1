// Stand-in for the Stimulsoft report library (not served by NuGet): a band (header, data, footer...) of a page.
namespace Stimulsoft.Report.Components
{
    public class StiBand : StiContainer
    {
    }
}
