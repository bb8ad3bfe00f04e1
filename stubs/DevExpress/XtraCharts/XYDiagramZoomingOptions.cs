// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraCharts
{
    public class XYDiagramZoomingOptions
    {
        public bool UseTouchDevice { get; set; }
        public bool UseKeyboardWithMouse { get; set; }
        public bool UseKeyboard { get; set; }
        public bool UseMouseWheel { get; set; }
    }
}
