// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraCharts
{
    public class SecondaryAxisY
    {
        public object CrosshairAxisLabelOptions { get; set; }
        public object Label { get; set; }
        public object Title { get; set; }
        public global::DevExpress.XtraCharts.AxisAlignment Alignment { get; set; }
    }
}
