// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraBars.Docking
{
    public class DockManagerDockingOptions
    {
        public bool ShowCloseButton { get; set; }
        public bool HideImmediatelyOnAutoHide { get; set; }
    }
}
