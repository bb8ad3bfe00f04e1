// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraCharts
{
    public class SecondaryAxisY
    {
        private global::DevExpress.XtraCharts.XYDiagramAxisXCrosshairAxisLabelOptions crosshairAxisLabelOptionsValue;
        public global::DevExpress.XtraCharts.XYDiagramAxisXCrosshairAxisLabelOptions CrosshairAxisLabelOptions { get => crosshairAxisLabelOptionsValue ?? (crosshairAxisLabelOptionsValue = new global::DevExpress.XtraCharts.XYDiagramAxisXCrosshairAxisLabelOptions()); set => crosshairAxisLabelOptionsValue = value; }
        private global::DevExpress.XtraCharts.XYDiagramAxisYLabel labelValue;
        public global::DevExpress.XtraCharts.XYDiagramAxisYLabel Label { get => labelValue ?? (labelValue = new global::DevExpress.XtraCharts.XYDiagramAxisYLabel()); set => labelValue = value; }
        private global::DevExpress.XtraCharts.XYDiagramAxisYTitle titleValue;
        public global::DevExpress.XtraCharts.XYDiagramAxisYTitle Title { get => titleValue ?? (titleValue = new global::DevExpress.XtraCharts.XYDiagramAxisYTitle()); set => titleValue = value; }
        public global::DevExpress.XtraCharts.AxisAlignment Alignment { get; set; }
    }
}
