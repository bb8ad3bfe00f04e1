// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraNavBar
{
    public class NavBarItemLink
    {
        public void PerformClick() { }
        public global::DevExpress.XtraNavBar.NavBarItem Item { get; set; }
        public global::DevExpress.XtraNavBar.NavBarItemLinkCaption Caption { get; set; } = new global::DevExpress.XtraNavBar.NavBarItemLinkCaption();
        public bool Enabled { get; set; }
    }
}
