// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraCharts
{
    public class CrosshairTextElement
    {
        public string Text { get; set; }
        public global::System.Drawing.Color TextColor { get; set; }
        public global::System.Drawing.Font Font { get; set; }
    }
}
