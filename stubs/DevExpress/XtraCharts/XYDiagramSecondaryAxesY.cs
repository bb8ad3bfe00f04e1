// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraCharts
{
    public class XYDiagramSecondaryAxesY
    {
        public void Add(global::DevExpress.XtraCharts.SecondaryAxisY axisY) { }
        public void Clear() { }
    }
}
