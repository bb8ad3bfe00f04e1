// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraCharts
{
    public class XYDiagramAxisX
    {
        public global::DevExpress.Utils.DefaultBoolean Visibility { get; set; }
        public global::DevExpress.XtraCharts.XYDiagramAxisXGridLines GridLines { get; set; } = new global::DevExpress.XtraCharts.XYDiagramAxisXGridLines();
        public global::DevExpress.XtraCharts.XYDiagramAxisXCrosshairAxisLabelOptions CrosshairAxisLabelOptions { get; set; } = new global::DevExpress.XtraCharts.XYDiagramAxisXCrosshairAxisLabelOptions();
        public global::DevExpress.XtraCharts.AxisAlignment Alignment { get; set; }
        public global::DevExpress.XtraCharts.XYDiagramAxisXVisualRange VisualRange { get; set; } = new global::DevExpress.XtraCharts.XYDiagramAxisXVisualRange();
        public global::DevExpress.XtraCharts.XYDiagramAxisXDateTimeScaleOptions DateTimeScaleOptions { get; set; } = new global::DevExpress.XtraCharts.XYDiagramAxisXDateTimeScaleOptions();
        public global::DevExpress.XtraCharts.XYDiagramAxisXNumericScaleOptions NumericScaleOptions { get; set; } = new global::DevExpress.XtraCharts.XYDiagramAxisXNumericScaleOptions();
        public global::DevExpress.XtraCharts.XYDiagramAxisXLabel Label { get; set; } = new global::DevExpress.XtraCharts.XYDiagramAxisXLabel();
        public bool Interlaced { get; set; }
        public bool Reverse { get; set; }
        public bool Visible { get; set; }
        public global::DevExpress.XtraCharts.XYDiagramAxisXRange Range { get; set; } = new global::DevExpress.XtraCharts.XYDiagramAxisXRange();
        public global::DevExpress.XtraCharts.XYDiagramAxisXWholeRange WholeRange { get; set; } = new global::DevExpress.XtraCharts.XYDiagramAxisXWholeRange();
        public string VisibleInPanesSerializable { get; set; }
        public global::DevExpress.XtraCharts.XYDiagramAxisXTitle Title { get; set; } = new global::DevExpress.XtraCharts.XYDiagramAxisXTitle();
    }
}
