// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraNavBar
{
    public class NavBarLinkEventArgs : System.EventArgs
    {
        public global::DevExpress.XtraNavBar.NavBarLinkEventArgsLink Link { get; set; } = new global::DevExpress.XtraNavBar.NavBarLinkEventArgsLink();
    }
}
