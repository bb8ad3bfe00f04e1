// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraCharts
{
    public class XYDiagramPanes
    {
        public void Add(global::DevExpress.XtraCharts.XYDiagramPane pane) { }
        public void Clear() { }
        public int Count { get; set; }
    }
}
