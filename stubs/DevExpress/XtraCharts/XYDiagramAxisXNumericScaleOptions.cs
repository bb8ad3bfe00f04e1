// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraCharts
{
    public class XYDiagramAxisXNumericScaleOptions
    {
        public bool AutoGrid { get; set; }
    }
}
