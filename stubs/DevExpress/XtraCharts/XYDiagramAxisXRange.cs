// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraCharts
{
    public class XYDiagramAxisXRange
    {
        public bool SideMarginsEnabled { get; set; }
        public global::DevExpress.XtraCharts.XYDiagramAxisXRangeScrollingRange ScrollingRange { get; set; } = new global::DevExpress.XtraCharts.XYDiagramAxisXRangeScrollingRange();
    }
}
