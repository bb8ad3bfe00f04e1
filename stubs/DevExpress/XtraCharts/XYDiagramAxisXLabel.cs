// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraCharts
{
    public class XYDiagramAxisXLabel
    {
        public string TextPattern { get; set; }
        public int Angle { get; set; }
    }
}
