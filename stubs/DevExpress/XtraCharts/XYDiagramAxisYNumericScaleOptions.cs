// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraCharts
{
    public class XYDiagramAxisYNumericScaleOptions
    {
        public double GridSpacing { get; set; }
        public bool AutoGrid { get; set; }
    }
}
