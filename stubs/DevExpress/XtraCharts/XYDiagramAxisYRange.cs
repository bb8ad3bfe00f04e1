// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraCharts
{
    public class XYDiagramAxisYRange
    {
        public bool SideMarginsEnabled { get; set; }
        private global::DevExpress.XtraCharts.XYDiagramAxisYRangeScrollingRange scrollingRangeValue;
        public global::DevExpress.XtraCharts.XYDiagramAxisYRangeScrollingRange ScrollingRange { get => scrollingRangeValue ?? (scrollingRangeValue = new global::DevExpress.XtraCharts.XYDiagramAxisYRangeScrollingRange()); set => scrollingRangeValue = value; }
    }
}
