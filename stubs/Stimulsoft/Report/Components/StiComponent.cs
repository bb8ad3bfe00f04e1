// Stand-in for the Stimulsoft report library (not served by NuGet): a component of a report page, with the size the template gives it.
namespace Stimulsoft.Report.Components
{
    public class StiComponent
    {
        public string Name { get; set; }

        public double Width { get; set; }

        public double Height { get; set; }
    }
}
