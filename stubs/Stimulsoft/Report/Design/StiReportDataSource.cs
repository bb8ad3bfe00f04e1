// Stand-in for the Stimulsoft report library (not served by NuGet): a named data source a designer form gives its report.
namespace Stimulsoft.Report.Design
{
    public class StiReportDataSource
    {
        public StiReportDataSource(string name, object item)
        {
            Name = name;
            Item = item;
        }

        public string Name { get; set; }

        public object Item { get; set; }
    }
}
