// Stand-in for the Stimulsoft report library (not served by NuGet): a component that holds other components.
namespace Stimulsoft.Report.Components
{
    public class StiContainer : StiComponent
    {
        public StiComponentsCollection Components { get; } = new StiComponentsCollection();
    }
}
