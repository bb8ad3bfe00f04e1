// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraCharts
{
    public class SeriesPoints
    {
        public void EndUpdate() { }
        public void BeginUpdate() { }
        public int Count { get; set; }
        public void Add(global::DevExpress.XtraCharts.SeriesPoint seriesPoint) { }
        public void Clear() { }
    }
}
