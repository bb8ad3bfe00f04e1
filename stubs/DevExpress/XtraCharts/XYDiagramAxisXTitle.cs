// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraCharts
{
    public class XYDiagramAxisXTitle : global::DevExpress.XtraCharts.AxisTitle
    {
    }
}
