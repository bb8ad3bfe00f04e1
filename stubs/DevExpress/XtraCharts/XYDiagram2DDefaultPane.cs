// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraCharts
{
    public class XYDiagram2DDefaultPane
    {
        public global::System.Drawing.Color BackColor { get; set; }
    }
}
