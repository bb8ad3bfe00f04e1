// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraNavBar
{
    public class NavBarItemLink
    {
        public void PerformClick() { }
        public global::DevExpress.XtraNavBar.NavBarItem Item { get; set; }
        private global::DevExpress.XtraNavBar.NavBarItemLinkCaption captionValue;
        public global::DevExpress.XtraNavBar.NavBarItemLinkCaption Caption { get => captionValue ?? (captionValue = new global::DevExpress.XtraNavBar.NavBarItemLinkCaption()); set => captionValue = value; }
        public bool Enabled { get; set; }
    }
}
