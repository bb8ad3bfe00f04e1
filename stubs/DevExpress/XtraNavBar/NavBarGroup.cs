// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraNavBar
{
    public class NavBarGroup
    {
        public bool Expanded { get; set; }
        public string Hint { get; set; }
        public string Caption { get; set; }
        public object Tag { get; set; }
        public global::DevExpress.XtraBars.BarItemLinkCollection ItemLinks { get; set; } = new global::DevExpress.XtraBars.BarItemLinkCollection();
        public bool Visible { get; set; }
        public global::DevExpress.XtraNavBar.NavBarGroupVisibleItemLinks VisibleItemLinks { get; set; } = new global::DevExpress.XtraNavBar.NavBarGroupVisibleItemLinks();
    }
}
