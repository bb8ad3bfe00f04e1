// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraCharts
{
    public class ChartControlSeriesTemplate
    {
        public global::DevExpress.XtraCharts.LineSeriesView View { get; set; }
        public string ValueDataMembersSerializable { get; set; }
        public string LegendTextPattern { get; set; }
        public global::DevExpress.Utils.DefaultBoolean LabelsVisibility { get; set; }
        public global::DevExpress.XtraCharts.PointSeriesLabel Label { get; set; }
        public string CrosshairLabelPattern { get; set; }
        public string ArgumentDataMember { get; set; }
        public global::DevExpress.XtraCharts.SortingMode SeriesPointsSorting { get; set; }
        public global::DevExpress.XtraCharts.ScaleType ArgumentScaleType { get; set; }
    }
}
