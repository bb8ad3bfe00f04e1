// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraCharts
{
    public class XYDiagramAxisYVisualRange
    {
        public int MaxValue { get; set; }
        public int MinValue { get; set; }
        public bool AutoSideMargins { get; set; }
        public bool Auto { get; set; }
    }
}
