// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraCharts
{
    public class XYDiagramAxisXDateTimeScaleOptions
    {
        public bool AutoGrid { get; set; }
        public int GridSpacing { get; set; }
        public global::DevExpress.XtraCharts.DateTimeMeasureUnit MeasureUnit { get; set; }
        public global::DevExpress.XtraCharts.DateTimeGridAlignment GridAlignment { get; set; }
    }
}
