// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraNavBar
{
    public class NavBarLinkEventArgsLink
    {
        public global::DevExpress.XtraNavBar.NavBarItem Item { get; set; }
    }
}
