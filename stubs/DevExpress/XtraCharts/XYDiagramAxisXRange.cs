// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraCharts
{
    public class XYDiagramAxisXRange
    {
        public bool SideMarginsEnabled { get; set; }
        private global::DevExpress.XtraCharts.XYDiagramAxisXRangeScrollingRange scrollingRangeValue;
        public global::DevExpress.XtraCharts.XYDiagramAxisXRangeScrollingRange ScrollingRange { get => scrollingRangeValue ?? (scrollingRangeValue = new global::DevExpress.XtraCharts.XYDiagramAxisXRangeScrollingRange()); set => scrollingRangeValue = value; }
    }
}
