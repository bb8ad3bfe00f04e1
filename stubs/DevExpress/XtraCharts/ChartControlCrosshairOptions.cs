// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraCharts
{
    public class ChartControlCrosshairOptions
    {
        public bool ShowGroupHeaders { get; set; }
        public bool ShowCrosshairLabels { get; set; }
        public bool ShowArgumentLine { get; set; }
        public bool HighlightPoints { get; set; }
        public bool ShowValueLine { get; set; }
        public bool ShowOnlyInFocusedPane { get; set; }
        public global::System.Drawing.Color ArgumentLineColor { get; set; }
    }
}
