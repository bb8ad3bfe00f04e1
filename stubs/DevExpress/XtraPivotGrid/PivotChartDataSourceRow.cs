// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPivotGrid
{
    public class PivotChartDataSourceRow
    {
        public object Series { get; set; }
        public object Value { get; set; }
    }
}
