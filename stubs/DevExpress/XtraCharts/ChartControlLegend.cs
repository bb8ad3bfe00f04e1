// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraCharts
{
    public class ChartControlLegend
    {
        public bool UseCheckBoxes { get; set; }
        private global::DevExpress.XtraCharts.ChartControlLegendTitle titleValue;
        public global::DevExpress.XtraCharts.ChartControlLegendTitle Title { get => titleValue ?? (titleValue = new global::DevExpress.XtraCharts.ChartControlLegendTitle()); set => titleValue = value; }
        public global::System.Drawing.Color TextColor { get; set; }
        private global::DevExpress.XtraCharts.ChartControlLegendBorder borderValue;
        public global::DevExpress.XtraCharts.ChartControlLegendBorder Border { get => borderValue ?? (borderValue = new global::DevExpress.XtraCharts.ChartControlLegendBorder()); set => borderValue = value; }
        public global::DevExpress.Utils.DefaultBoolean Visibility { get; set; }
        public string Name { get; set; }
        public bool Visible { get; set; }
        public double MaxHorizontalPercentage { get; set; }
        public double MaxVerticalPercentage { get; set; }
        public global::DevExpress.XtraCharts.LegendAlignmentVertical AlignmentVertical { get; set; }
        public global::DevExpress.XtraCharts.LegendAlignmentHorizontal AlignmentHorizontal { get; set; }
        public global::DevExpress.XtraCharts.LegendDirection Direction { get; set; }
    }
}
