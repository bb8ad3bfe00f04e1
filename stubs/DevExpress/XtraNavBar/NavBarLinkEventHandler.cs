// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraNavBar
{
    public delegate void NavBarLinkEventHandler(object sender, global::DevExpress.XtraNavBar.NavBarLinkEventArgs e);
}
