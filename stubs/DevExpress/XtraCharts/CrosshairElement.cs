// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraCharts
{
    public class CrosshairElement
    {
        public global::DevExpress.XtraCharts.Series Series { get; set; }
        public global::DevExpress.XtraCharts.SeriesPoint SeriesPoint { get; set; }
        public global::DevExpress.XtraCharts.CrosshairTextElement LabelElement { get; } = new global::DevExpress.XtraCharts.CrosshairTextElement();
    }
}
