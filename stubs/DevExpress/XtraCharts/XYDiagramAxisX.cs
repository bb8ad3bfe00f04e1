// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraCharts
{
    public class XYDiagramAxisX : global::DevExpress.XtraCharts.Axis
    {
        public global::DevExpress.Utils.DefaultBoolean Visibility { get; set; }
        private global::DevExpress.XtraCharts.XYDiagramAxisXGridLines gridLinesValue;
        public global::DevExpress.XtraCharts.XYDiagramAxisXGridLines GridLines { get => gridLinesValue ?? (gridLinesValue = new global::DevExpress.XtraCharts.XYDiagramAxisXGridLines()); set => gridLinesValue = value; }
        private global::DevExpress.XtraCharts.XYDiagramAxisXCrosshairAxisLabelOptions crosshairAxisLabelOptionsValue;
        public global::DevExpress.XtraCharts.XYDiagramAxisXCrosshairAxisLabelOptions CrosshairAxisLabelOptions { get => crosshairAxisLabelOptionsValue ?? (crosshairAxisLabelOptionsValue = new global::DevExpress.XtraCharts.XYDiagramAxisXCrosshairAxisLabelOptions()); set => crosshairAxisLabelOptionsValue = value; }
        public global::DevExpress.XtraCharts.AxisAlignment Alignment { get; set; }
        private global::DevExpress.XtraCharts.XYDiagramAxisXVisualRange visualRangeValue;
        public global::DevExpress.XtraCharts.XYDiagramAxisXVisualRange VisualRange { get => visualRangeValue ?? (visualRangeValue = new global::DevExpress.XtraCharts.XYDiagramAxisXVisualRange()); set => visualRangeValue = value; }
        private global::DevExpress.XtraCharts.XYDiagramAxisXDateTimeScaleOptions dateTimeScaleOptionsValue;
        public global::DevExpress.XtraCharts.XYDiagramAxisXDateTimeScaleOptions DateTimeScaleOptions { get => dateTimeScaleOptionsValue ?? (dateTimeScaleOptionsValue = new global::DevExpress.XtraCharts.XYDiagramAxisXDateTimeScaleOptions()); set => dateTimeScaleOptionsValue = value; }
        private global::DevExpress.XtraCharts.XYDiagramAxisXNumericScaleOptions numericScaleOptionsValue;
        public global::DevExpress.XtraCharts.XYDiagramAxisXNumericScaleOptions NumericScaleOptions { get => numericScaleOptionsValue ?? (numericScaleOptionsValue = new global::DevExpress.XtraCharts.XYDiagramAxisXNumericScaleOptions()); set => numericScaleOptionsValue = value; }
        private global::DevExpress.XtraCharts.XYDiagramAxisXLabel labelValue;
        public global::DevExpress.XtraCharts.XYDiagramAxisXLabel Label { get => labelValue ?? (labelValue = new global::DevExpress.XtraCharts.XYDiagramAxisXLabel()); set => labelValue = value; }
        public bool Interlaced { get; set; }
        public bool Reverse { get; set; }
        public bool Visible { get; set; }
        private global::DevExpress.XtraCharts.XYDiagramAxisXRange rangeValue;
        public global::DevExpress.XtraCharts.XYDiagramAxisXRange Range { get => rangeValue ?? (rangeValue = new global::DevExpress.XtraCharts.XYDiagramAxisXRange()); set => rangeValue = value; }
        private global::DevExpress.XtraCharts.XYDiagramAxisXWholeRange wholeRangeValue;
        public new global::DevExpress.XtraCharts.XYDiagramAxisXWholeRange WholeRange { get => wholeRangeValue ?? (wholeRangeValue = new global::DevExpress.XtraCharts.XYDiagramAxisXWholeRange()); set => wholeRangeValue = value; }
        public string VisibleInPanesSerializable { get; set; }
        private global::DevExpress.XtraCharts.AxisTitle titleValue;
        public global::DevExpress.XtraCharts.AxisTitle Title { get => titleValue ?? (titleValue = new global::DevExpress.XtraCharts.XYDiagramAxisXTitle()); set => titleValue = value; }
        private readonly System.Collections.Generic.Dictionary<global::DevExpress.XtraCharts.XYDiagramPane, bool> visibilityInPanes = new System.Collections.Generic.Dictionary<global::DevExpress.XtraCharts.XYDiagramPane, bool>();
        public void SetVisibilityInPane(bool visible, global::DevExpress.XtraCharts.XYDiagramPane pane) { visibilityInPanes[pane] = visible; }
        protected override global::DevExpress.XtraCharts.WholeAxisRange GetWholeRange() => WholeRange;
    }
}
