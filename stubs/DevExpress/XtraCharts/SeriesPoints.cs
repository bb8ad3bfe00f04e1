// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraCharts
{
    public class SeriesPoints : System.Collections.Generic.List<global::DevExpress.XtraCharts.SeriesPoint>
    {
        public void EndUpdate() { }
        public void BeginUpdate() { }
    }
}
