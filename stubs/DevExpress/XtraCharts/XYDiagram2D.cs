// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraCharts
{
    public class XYDiagram2D
    {
        public global::DevExpress.XtraCharts.XYDiagram2DDefaultPane DefaultPane { get; set; } = new global::DevExpress.XtraCharts.XYDiagram2DDefaultPane();
    }
}
