// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraNavBar
{
    public class NavBarItem
    {
        public bool Enabled { get; set; }
        public global::DevExpress.XtraNavBar.NavBarItemCaption Caption { get; set; } = new global::DevExpress.XtraNavBar.NavBarItemCaption();
        public object Tag { get; set; }
        public bool Visible { get; set; }
    }
}
