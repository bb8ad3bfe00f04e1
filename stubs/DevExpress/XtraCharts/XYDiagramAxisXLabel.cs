// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraCharts
{
    public class XYDiagramAxisXLabel : global::DevExpress.XtraCharts.AxisLabel
    {
        public int Angle { get; set; }
    }
}
