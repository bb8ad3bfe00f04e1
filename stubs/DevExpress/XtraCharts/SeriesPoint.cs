// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraCharts
{
    public class SeriesPoint
    {
        public object Tag { get; set; }
        public SeriesPoint(string groups, decimal percent) { }
        public SeriesPoint(global::System.DateTime date, double[] @double) { }
        public string ToolTipHint { get; set; }
        public SeriesPoint() { }
        public SeriesPoint(decimal valueX, decimal valueY) { }
    }
}
