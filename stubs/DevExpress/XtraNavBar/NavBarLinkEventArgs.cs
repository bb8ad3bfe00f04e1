// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraNavBar
{
    public class NavBarLinkEventArgs : System.EventArgs
    {
        private global::DevExpress.XtraNavBar.NavBarLinkEventArgsLink linkValue;
        public global::DevExpress.XtraNavBar.NavBarLinkEventArgsLink Link { get => linkValue ?? (linkValue = new global::DevExpress.XtraNavBar.NavBarLinkEventArgsLink()); set => linkValue = value; }
    }
}
