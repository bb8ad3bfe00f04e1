// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraCharts
{
    public class XYDiagramAxisY : global::DevExpress.XtraCharts.Axis
    {
        public global::DevExpress.XtraCharts.CustomAxisLabelCollection CustomLabels { get; } = new global::DevExpress.XtraCharts.CustomAxisLabelCollection();
        public global::DevExpress.Utils.DefaultBoolean Visibility { get; set; }
        public global::DevExpress.XtraCharts.AxisAlignment Alignment { get; set; }
        private global::DevExpress.XtraCharts.XYDiagramAxisYVisualRange visualRangeValue;
        public global::DevExpress.XtraCharts.XYDiagramAxisYVisualRange VisualRange { get => visualRangeValue ?? (visualRangeValue = new global::DevExpress.XtraCharts.XYDiagramAxisYVisualRange()); set => visualRangeValue = value; }
        private global::DevExpress.XtraCharts.XYDiagramAxisYNumericScaleOptions numericScaleOptionsValue;
        public global::DevExpress.XtraCharts.XYDiagramAxisYNumericScaleOptions NumericScaleOptions { get => numericScaleOptionsValue ?? (numericScaleOptionsValue = new global::DevExpress.XtraCharts.XYDiagramAxisYNumericScaleOptions()); set => numericScaleOptionsValue = value; }
        public int MinorCount { get; set; }
        public bool Visible { get; set; }
        private global::DevExpress.XtraCharts.XYDiagramAxisYRange rangeValue;
        public global::DevExpress.XtraCharts.XYDiagramAxisYRange Range { get => rangeValue ?? (rangeValue = new global::DevExpress.XtraCharts.XYDiagramAxisYRange()); set => rangeValue = value; }
        private global::DevExpress.XtraCharts.XYDiagramAxisYWholeRange wholeRangeValue;
        public new global::DevExpress.XtraCharts.XYDiagramAxisYWholeRange WholeRange { get => wholeRangeValue ?? (wholeRangeValue = new global::DevExpress.XtraCharts.XYDiagramAxisYWholeRange()); set => wholeRangeValue = value; }
        public string VisibleInPanesSerializable { get; set; }
        private global::DevExpress.XtraCharts.AxisTitle titleValue;
        public global::DevExpress.XtraCharts.AxisTitle Title { get => titleValue ?? (titleValue = new global::DevExpress.XtraCharts.XYDiagramAxisYTitle()); set => titleValue = value; }
        private global::DevExpress.XtraCharts.XYDiagramAxisYLabel labelValue;
        public global::DevExpress.XtraCharts.XYDiagramAxisYLabel Label { get => labelValue ?? (labelValue = new global::DevExpress.XtraCharts.XYDiagramAxisYLabel()); set => labelValue = value; }
        protected override global::DevExpress.XtraCharts.WholeAxisRange GetWholeRange() => WholeRange;
    }
}
