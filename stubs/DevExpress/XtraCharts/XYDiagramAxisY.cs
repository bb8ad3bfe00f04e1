// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraCharts
{
    public class XYDiagramAxisY
    {
        public object CustomLabels { get; set; }
        public global::DevExpress.Utils.DefaultBoolean Visibility { get; set; }
        public global::DevExpress.XtraCharts.AxisAlignment Alignment { get; set; }
        public global::DevExpress.XtraCharts.XYDiagramAxisYVisualRange VisualRange { get; set; } = new global::DevExpress.XtraCharts.XYDiagramAxisYVisualRange();
        public global::DevExpress.XtraCharts.XYDiagramAxisYNumericScaleOptions NumericScaleOptions { get; set; } = new global::DevExpress.XtraCharts.XYDiagramAxisYNumericScaleOptions();
        public int MinorCount { get; set; }
        public bool Visible { get; set; }
        public global::DevExpress.XtraCharts.XYDiagramAxisYRange Range { get; set; } = new global::DevExpress.XtraCharts.XYDiagramAxisYRange();
        public global::DevExpress.XtraCharts.XYDiagramAxisYWholeRange WholeRange { get; set; } = new global::DevExpress.XtraCharts.XYDiagramAxisYWholeRange();
        public string VisibleInPanesSerializable { get; set; }
        public global::DevExpress.XtraCharts.XYDiagramAxisYTitle Title { get; set; } = new global::DevExpress.XtraCharts.XYDiagramAxisYTitle();
        public global::DevExpress.XtraCharts.XYDiagramAxisYLabel Label { get; set; } = new global::DevExpress.XtraCharts.XYDiagramAxisYLabel();
    }
}
