// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraBars
{
    public class BarItem : System.ComponentModel.Component
    {
        private string caption;
        private bool enabled = true;
        private DevExpress.XtraBars.BarItemVisibility visibility;

        public string Name { get; set; }
        public int Id { get; set; }
        public string Hint { get; set; }
        public string Caption { get => caption; set { caption = value; OnChanged(); } }
        public bool Enabled { get => enabled; set { enabled = value; OnChanged(); } }
        public event DevExpress.XtraBars.ItemClickEventHandler ItemClick;

        /// <summary>Clicks the item as the user would: raises ItemClick here and on the manager.</summary>
        public virtual void PerformClick()
        {
            var e = new DevExpress.XtraBars.ItemClickEventArgs(this, null);
            ItemClick?.Invoke(this, e);
            Manager?.RaiseItemClick(e);
        }
        public DevExpress.XtraBars.BarItemVisibility Visibility { get => visibility; set { visibility = value; OnChanged(); } }
        public global::DevExpress.XtraBars.BarManager Manager { get; set; }
        public object Tag { get; set; }

        /// <summary>Raised when what an entry of the item shows changes (caption, enabled, visibility, check).</summary>
        internal event System.EventHandler Changed;

        protected void OnChanged() => Changed?.Invoke(this, System.EventArgs.Empty);

        /// <summary>
        /// An entry showing the item: a menu entry, or on a bar a button (a label for static items).
        /// Clicking an enabled entry clicks the item; the entry follows the item's changes.
        /// </summary>
        internal System.Windows.Forms.ToolStripItem CreateEntry(bool inMenu)
        {
            var entry = inMenu ? new System.Windows.Forms.ToolStripMenuItem() : CreateBarEntry();
            System.EventHandler update = (s, e) => UpdateEntry(entry);
            update(this, System.EventArgs.Empty);
            Changed += update;
            entry.Disposed += (s, e) => Changed -= update;
            entry.Click += (s, e) => OnEntryClick();
            SetUpEntry(entry);
            return entry;
        }

        protected virtual void SetUpEntry(System.Windows.Forms.ToolStripItem entry) { }

        /// <summary>Adds an entry per linked item, in order; a link that begins a group gets a separator before it.</summary>
        internal static void AddEntries(System.Windows.Forms.ToolStripItemCollection entries, System.Collections.Generic.IEnumerable<DevExpress.XtraBars.LinkPersistInfo> persisted, System.Collections.Generic.IEnumerable<DevExpress.XtraBars.BarItemLink> links, bool inMenu)
        {
            var items = new System.Collections.Generic.List<(BarItem item, bool group)>();
            foreach (var info in persisted)
                if (info.Visible) items.Add((info.Item, info.BeginGroup));
            foreach (var link in links) items.Add((link.Item, link.BeginGroup));
            foreach (var (item, group) in items)
            {
                if (item == null) continue;
                var entry = item.CreateEntry(inMenu);
                if (group && entries.Count > 0)
                {
                    // The separator is shown while its item is.
                    var separator = new System.Windows.Forms.ToolStripSeparator { Available = entry.Available };
                    entry.AvailableChanged += (s, e) => separator.Available = entry.Available;
                    entries.Add(separator);
                }
                entries.Add(entry);
            }
        }

        protected virtual System.Windows.Forms.ToolStripItem CreateBarEntry() => new System.Windows.Forms.ToolStripButton();

        protected virtual void UpdateEntry(System.Windows.Forms.ToolStripItem entry)
        {
            entry.Text = Caption;
            entry.ToolTipText = Hint;
            entry.Enabled = Enabled;
            entry.Available = Visibility != DevExpress.XtraBars.BarItemVisibility.Never;
        }

        protected virtual void OnEntryClick() => PerformClick();
    }
}
