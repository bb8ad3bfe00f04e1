// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraBars
{
    public class PopupMenu : DevExpress.XtraBars.PopupMenuBase, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
        public void EndUpdate() { }
        public void BeginUpdate() { }
        public event global::System.ComponentModel.CancelEventHandler BeforePopup;

        private System.Windows.Forms.ContextMenuStrip strip;

        public PopupMenu() { }

        public PopupMenu(global::System.ComponentModel.IContainer container)
        {
            container?.Add(this);
        }

        public global::DevExpress.XtraBars.BarItemLinkCollection ItemLinks { get; } = new global::DevExpress.XtraBars.BarItemLinkCollection();

        public global::DevExpress.XtraBars.BarItemLink AddItem(global::DevExpress.XtraBars.BarItem item) => ItemLinks.Add(item);

        /// <summary>Puts the item before the given link of this menu (at the end when the link is not in it).</summary>
        public global::DevExpress.XtraBars.BarItemLink InsertItem(global::DevExpress.XtraBars.BarItemLink beforeLink, global::DevExpress.XtraBars.BarItem item)
        {
            var link = new global::DevExpress.XtraBars.BarItemLink(item);
            var index = beforeLink == null ? -1 : ItemLinks.IndexOf(beforeLink);
            if (index < 0)
                ItemLinks.Add(link);
            else
                ItemLinks.Insert(index, link);
            return link;
        }

        public void AddItems(global::DevExpress.XtraBars.BarItem[] items)
        {
            foreach (var item in items) ItemLinks.Add(item);
        }

        public void ShowPopup(global::DevExpress.XtraBars.BarManager manager, global::System.Drawing.Point point) => ShowPopup(point);

        public void PopupUnder(object owner, global::System.Windows.Forms.Control control) => ShowPopup(control.PointToScreen(new System.Drawing.Point(0, control.Height)));

        /// <summary>Shows the linked items as a context menu at the screen point (sub-items as sub-menus); a click on an enabled entry clicks its bar item.</summary>
        public void ShowPopup(global::System.Drawing.Point point)
        {
            var cancel = new System.ComponentModel.CancelEventArgs();
            BeforePopup?.Invoke(this, cancel);
            if (cancel.Cancel) return;
            OnPopup();
            HidePopup();
            strip = new System.Windows.Forms.ContextMenuStrip();
            global::DevExpress.XtraBars.BarItem.AddEntries(strip.Items, LinksPersistInfo, ItemLinks, true);
            strip.Show(point);
        }

        public void HidePopup()
        {
            strip?.Close();
            strip?.Dispose();
            strip = null;
        }
    }
}
