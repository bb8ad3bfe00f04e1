// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraBars.Docking
{
    public class DockPanelOptions
    {
        public bool ShowMaximizeButton { get; set; }
        public bool FloatOnDblClick { get; set; }
        public bool AllowDockTop { get; set; }
        public bool AllowDockRight { get; set; }
        public bool AllowDockFill { get; set; }
        public bool AllowDockBottom { get; set; }
        public bool ShowCloseButton { get; set; }
        public bool AllowFloating { get; set; }
    }
}
