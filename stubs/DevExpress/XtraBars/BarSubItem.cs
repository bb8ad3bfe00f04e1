// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraBars
{
    /// <summary>An item that opens a sub-menu of its links.</summary>
    public class BarSubItem : DevExpress.XtraBars.BarItem
    {
        public BarSubItem() { }
        public BarSubItem(global::DevExpress.XtraBars.BarManager manager, string caption)
        {
            Manager = manager;
            Caption = caption;
            manager?.Items.Add(this);
        }
        public void AddItem(global::DevExpress.XtraBars.BarButtonItem buttonItem) => ItemLinks.Add(buttonItem);
        private global::DevExpress.XtraBars.LinksInfo linksPersistInfoValue;
        public global::DevExpress.XtraBars.LinksInfo LinksPersistInfo { get => linksPersistInfoValue ?? (linksPersistInfoValue = new global::DevExpress.XtraBars.LinksInfo()); set => linksPersistInfoValue = value; }
        private global::DevExpress.XtraBars.BarItemLinkCollection itemLinksValue;
        public global::DevExpress.XtraBars.BarItemLinkCollection ItemLinks { get => itemLinksValue ?? (itemLinksValue = new global::DevExpress.XtraBars.BarItemLinkCollection()); set => itemLinksValue = value; }
        public void ClearLinks()
        {
            LinksPersistInfo.Clear();
            ItemLinks.Clear();
        }

        protected override System.Windows.Forms.ToolStripItem CreateBarEntry() => new System.Windows.Forms.ToolStripDropDownButton();

        /// <summary>The sub-menu holds an entry per link, as the links are when the entry is made.</summary>
        protected override void SetUpEntry(System.Windows.Forms.ToolStripItem entry) =>
            AddEntries(((System.Windows.Forms.ToolStripDropDownItem)entry).DropDownItems, LinksPersistInfo, ItemLinks, true);

        protected override void OnEntryClick() { }
    }
}
