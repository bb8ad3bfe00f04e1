// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraCharts
{
    public class XYDiagramAxisXWholeRange : global::DevExpress.XtraCharts.WholeAxisRange
    {
        public bool Auto { get; set; }
        public bool AutoSideMargins { get; set; }
    }
}
