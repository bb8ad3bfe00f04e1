// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraNavBar
{
    public class NavBarGroup
    {
        public bool Expanded { get; set; }
        public string Hint { get; set; }
        public string Caption { get; set; }
        public object Tag { get; set; }
        private global::DevExpress.XtraBars.BarItemLinkCollection itemLinksValue;
        public global::DevExpress.XtraBars.BarItemLinkCollection ItemLinks { get => itemLinksValue ?? (itemLinksValue = new global::DevExpress.XtraBars.BarItemLinkCollection()); set => itemLinksValue = value; }
        public bool Visible { get; set; }
        private global::DevExpress.XtraNavBar.NavBarGroupVisibleItemLinks visibleItemLinksValue;
        public global::DevExpress.XtraNavBar.NavBarGroupVisibleItemLinks VisibleItemLinks { get => visibleItemLinksValue ?? (visibleItemLinksValue = new global::DevExpress.XtraNavBar.NavBarGroupVisibleItemLinks()); set => visibleItemLinksValue = value; }
    }
}
