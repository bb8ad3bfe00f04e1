// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraBars
{
    public class BarCheckItem : DevExpress.XtraBars.BarBaseButtonItem
    {
        private bool isChecked;

        public bool BindableChecked { get => Checked; set => Checked = value; }
        public event global::DevExpress.XtraBars.ItemClickEventHandler CheckedChanged;
        /// <summary>Items of one manager with the same non-zero index form a group: checking one unchecks the others.</summary>
        public int GroupIndex { get; set; }

        /// <summary>Raises CheckedChanged when the value changes.</summary>
        public bool Checked
        {
            get => isChecked;
            set
            {
                if (isChecked == value) return;
                isChecked = value;
                if (value && GroupIndex != 0 && Manager != null)
                    foreach (var other in Manager.Items)
                        if (other != this && other is BarCheckItem check && check.GroupIndex == GroupIndex)
                            check.Checked = false;
                OnChanged();
                CheckedChanged?.Invoke(this, new global::DevExpress.XtraBars.ItemClickEventArgs(this, null));
            }
        }
        public global::DevExpress.XtraBars.BarCheckStyles CheckStyle { get; set; }
        public global::DevExpress.XtraBars.BarItemLinkAlignment Alignment { get; set; }

        protected override void UpdateEntry(System.Windows.Forms.ToolStripItem entry)
        {
            base.UpdateEntry(entry);
            if (entry is System.Windows.Forms.ToolStripMenuItem menuEntry) menuEntry.Checked = Checked;
            else if (entry is System.Windows.Forms.ToolStripButton button) button.Checked = Checked;
        }

        /// <summary>A click toggles the check (an item of a group stays checked), then clicks the item.</summary>
        protected override void OnEntryClick()
        {
            Checked = GroupIndex != 0 || !Checked;
            base.OnEntryClick();
        }
    }
}
