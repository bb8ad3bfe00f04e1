// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraCharts
{
    public class ChartHitInfo
    {
        public bool InSeriesPoint { get; set; }
        public global::DevExpress.XtraCharts.SeriesPoint SeriesPoint { get; set; }
    }
}
