// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraBars
{
    public class BarSubItem : DevExpress.XtraBars.BarItem
    {
        public BarSubItem() { }
        public BarSubItem(global::DevExpress.XtraBars.BarManager manager, string caption)
        {
            Manager = manager;
            Caption = caption;
            manager?.Items.Add(this);
        }
        public void AddItem(global::DevExpress.XtraBars.BarButtonItem buttonItem) { }
        private global::DevExpress.XtraBars.LinksInfo linksPersistInfoValue;
        public global::DevExpress.XtraBars.LinksInfo LinksPersistInfo { get => linksPersistInfoValue ?? (linksPersistInfoValue = new global::DevExpress.XtraBars.LinksInfo()); set => linksPersistInfoValue = value; }
        public global::DevExpress.XtraBars.BarManager Manager { get; set; }
        private global::DevExpress.XtraBars.BarItemLinkCollection itemLinksValue;
        public global::DevExpress.XtraBars.BarItemLinkCollection ItemLinks { get => itemLinksValue ?? (itemLinksValue = new global::DevExpress.XtraBars.BarItemLinkCollection()); set => itemLinksValue = value; }
        public void ClearLinks() { }
    }
}
