// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraCharts
{
    public class XYDiagramPanes
    {
        private readonly System.Collections.Generic.List<global::DevExpress.XtraCharts.XYDiagramPane> panes = new System.Collections.Generic.List<global::DevExpress.XtraCharts.XYDiagramPane>();
        public void Add(global::DevExpress.XtraCharts.XYDiagramPane pane) { panes.Add(pane); }
        public void Clear() { panes.Clear(); }
        public int Count => panes.Count;
        public global::DevExpress.XtraCharts.XYDiagramPane this[int index] => panes[index];
    }
}
