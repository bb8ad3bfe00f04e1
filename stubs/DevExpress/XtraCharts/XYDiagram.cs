// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraCharts
{
    public class XYDiagram : global::DevExpress.XtraCharts.XYDiagram2D, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
        public int LabelsResolveOverlappingMinIndent { get; set; }
        private global::DevExpress.XtraCharts.XYDiagramSecondaryAxesY secondaryAxesYValue;
        public global::DevExpress.XtraCharts.XYDiagramSecondaryAxesY SecondaryAxesY { get => secondaryAxesYValue ?? (secondaryAxesYValue = new global::DevExpress.XtraCharts.XYDiagramSecondaryAxesY()); set => secondaryAxesYValue = value; }
        public int PaneDistance { get; set; }
        private global::DevExpress.XtraCharts.XYDiagramPanes panesValue;
        public global::DevExpress.XtraCharts.XYDiagramPanes Panes { get => panesValue ?? (panesValue = new global::DevExpress.XtraCharts.XYDiagramPanes()); set => panesValue = value; }
        private global::DevExpress.XtraCharts.XYDiagramZoomingOptions zoomingOptionsValue;
        public global::DevExpress.XtraCharts.XYDiagramZoomingOptions ZoomingOptions { get => zoomingOptionsValue ?? (zoomingOptionsValue = new global::DevExpress.XtraCharts.XYDiagramZoomingOptions()); set => zoomingOptionsValue = value; }
        public bool EnableAxisXZooming { get; set; }
        public bool EnableAxisXScrolling { get; set; }
        public bool Rotated { get; set; }
        private global::DevExpress.XtraCharts.XYDiagramDefaultPane defaultPaneValue;
        public global::DevExpress.XtraCharts.XYDiagramDefaultPane DefaultPane { get => defaultPaneValue ?? (defaultPaneValue = new global::DevExpress.XtraCharts.XYDiagramDefaultPane()); set => defaultPaneValue = value; }
        private global::DevExpress.XtraCharts.XYDiagramAxisY axisYValue;
        public global::DevExpress.XtraCharts.XYDiagramAxisY AxisY { get => axisYValue ?? (axisYValue = new global::DevExpress.XtraCharts.XYDiagramAxisY()); set => axisYValue = value; }
        private global::DevExpress.XtraCharts.XYDiagramAxisX axisXValue;
        public global::DevExpress.XtraCharts.XYDiagramAxisX AxisX { get => axisXValue ?? (axisXValue = new global::DevExpress.XtraCharts.XYDiagramAxisX()); set => axisXValue = value; }
        public global::DevExpress.XtraCharts.PaneLayoutDirection PaneLayoutDirection { get; set; }
    }
}
