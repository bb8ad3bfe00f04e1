// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraCharts
{
    public class XYDiagramSeriesViewBase
    {
        public global::DevExpress.XtraCharts.SecondaryAxisY AxisY { get; set; }
        public object AxisX { get; set; }
        public global::DevExpress.XtraCharts.XYDiagramPane Pane { get; set; }
    }
}
