// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraBars
{
    public class BarSubItem : DevExpress.XtraBars.BarItem
    {
        public void AddItem(global::DevExpress.XtraBars.BarButtonItem buttonItem) { }
        public global::DevExpress.XtraBars.LinksInfo LinksPersistInfo { get; set; } = new global::DevExpress.XtraBars.LinksInfo();
        public object Manager { get; set; }
        public global::DevExpress.XtraBars.BarItemLinkCollection ItemLinks { get; set; } = new global::DevExpress.XtraBars.BarItemLinkCollection();
        public void ClearLinks() { }
    }
}
