// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraCharts
{
    public class XYDiagram : System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
        public int LabelsResolveOverlappingMinIndent { get; set; }
        public global::DevExpress.XtraCharts.XYDiagramSecondaryAxesY SecondaryAxesY { get; set; } = new global::DevExpress.XtraCharts.XYDiagramSecondaryAxesY();
        public int PaneDistance { get; set; }
        public global::DevExpress.XtraCharts.XYDiagramPanes Panes { get; set; } = new global::DevExpress.XtraCharts.XYDiagramPanes();
        public global::DevExpress.XtraCharts.XYDiagramZoomingOptions ZoomingOptions { get; set; } = new global::DevExpress.XtraCharts.XYDiagramZoomingOptions();
        public bool EnableAxisXZooming { get; set; }
        public bool EnableAxisXScrolling { get; set; }
        public bool Rotated { get; set; }
        public global::DevExpress.XtraCharts.XYDiagramDefaultPane DefaultPane { get; set; } = new global::DevExpress.XtraCharts.XYDiagramDefaultPane();
        public global::DevExpress.XtraCharts.XYDiagramAxisY AxisY { get; set; } = new global::DevExpress.XtraCharts.XYDiagramAxisY();
        public global::DevExpress.XtraCharts.XYDiagramAxisX AxisX { get; set; } = new global::DevExpress.XtraCharts.XYDiagramAxisX();
        public global::DevExpress.XtraCharts.PaneLayoutDirection PaneLayoutDirection { get; set; }
    }
}
