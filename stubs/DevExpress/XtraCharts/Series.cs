// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraCharts
{
    public class Series : System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
        public string LegendTextPattern { get; set; }
        public string CrosshairLabelPattern { get; set; }
        public string ToolTipSeriesPattern { get; set; }
        public bool ShowInLegend { get; set; }
        private global::DevExpress.XtraCharts.SeriesLabelBase labelValue;
        public global::DevExpress.XtraCharts.SeriesLabelBase Label { get => labelValue ?? (labelValue = new global::DevExpress.XtraCharts.SideBySideBarSeriesLabel()); set => labelValue = value; }
        public object View { get; set; }
        private global::DevExpress.XtraCharts.SeriesPoints pointsValue;
        public global::DevExpress.XtraCharts.SeriesPoints Points { get => pointsValue ?? (pointsValue = new global::DevExpress.XtraCharts.SeriesPoints()); set => pointsValue = value; }
        public global::DevExpress.Utils.DefaultBoolean ToolTipEnabled { get; set; }
        public global::DevExpress.Utils.DefaultBoolean LabelsVisibility { get; set; }
        public Series() { }
        public Series(string name, global::DevExpress.XtraCharts.ViewType line) { Name = name; ViewType = line; }
        public string Name { get; set; }
        public global::DevExpress.XtraCharts.ViewType ViewType { get; set; }
        public global::DevExpress.XtraCharts.ScaleType ArgumentScaleType { get; set; }
    }
}
