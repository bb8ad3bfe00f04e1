// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraNavBar
{
    public class NavBarGroupEventArgs : System.EventArgs
    {
        public global::DevExpress.XtraNavBar.NavBarGroup Group { get; set; }
    }
}
