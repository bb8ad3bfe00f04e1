// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraCharts
{
    public class XYDiagramAxisYWholeRange : global::DevExpress.XtraCharts.WholeAxisRange
    {
        public string MinValueSerializable { get; set; }
        public string MaxValueSerializable { get; set; }
        public bool AutoSideMargins { get; set; }
        public bool Auto { get; set; }
    }
}
