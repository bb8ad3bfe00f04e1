// Stand-in for the Stimulsoft report library (not served by NuGet): a data band, printed once for each row of the data source it names.
namespace Stimulsoft.Report.Components
{
    public class StiDataBand : StiBand
    {
        public string DataSourceName { get; set; }
    }
}
