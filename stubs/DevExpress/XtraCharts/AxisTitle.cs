// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraCharts
{
    public class AxisTitle
    {
        public global::DevExpress.Utils.DefaultBoolean Visibility { get; set; }
        public global::System.Drawing.StringAlignment Alignment { get; set; }
        public bool Visible { get; set; }
        public string Text { get; set; }
    }
}
