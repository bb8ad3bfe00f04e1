// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraCharts
{
    public class XYDiagram : System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
        public int LabelsResolveOverlappingMinIndent { get; set; }
        public object SecondaryAxesY { get; set; }
        public int PaneDistance { get; set; }
        public object Panes { get; set; }
        public object ZoomingOptions { get; set; }
        public bool EnableAxisXZooming { get; set; }
        public bool EnableAxisXScrolling { get; set; }
        public bool Rotated { get; set; }
        public object DefaultPane { get; set; }
        public object AxisY { get; set; }
        public object AxisX { get; set; }
    }
}
