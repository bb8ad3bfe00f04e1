// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraCharts
{
    public class XYDiagramAxisXCrosshairAxisLabelOptions
    {
        public global::DevExpress.Utils.DefaultBoolean Visibility { get; set; }
        public string Pattern { get; set; }
    }
}
