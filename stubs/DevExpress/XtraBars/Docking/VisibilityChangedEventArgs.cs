// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraBars.Docking
{
    public class VisibilityChangedEventArgs : System.EventArgs
    {
        public global::DevExpress.XtraBars.Docking.DockVisibility Visibility { get; set; }
    }
}
