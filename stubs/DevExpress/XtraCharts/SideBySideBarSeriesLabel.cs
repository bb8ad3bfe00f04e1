// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraCharts
{
    public class SideBySideBarSeriesLabel : global::DevExpress.XtraCharts.SeriesLabelBase
    {
        public global::DevExpress.XtraCharts.BarSeriesLabelPosition Position { get; set; }
    }
}
