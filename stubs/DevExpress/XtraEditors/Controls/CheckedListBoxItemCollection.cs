// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.Controls
{
    public class CheckedListBoxItemCollection : System.Collections.Generic.List<DevExpress.XtraEditors.Controls.CheckedListBoxItem>
    {
        /// <summary>The control whose items this collection is: changes made here are shown there.</summary>
        private readonly DevExpress.XtraEditors.CheckedListBoxControl owner;
        public CheckedListBoxItemCollection() { }
        internal CheckedListBoxItemCollection(DevExpress.XtraEditors.CheckedListBoxControl owner) { this.owner = owner; }
        /// <summary>Told when a check of an item added here changes (the combo box holding these items).</summary>
        private readonly System.Action itemCheckStateChanged;
        internal CheckedListBoxItemCollection(System.Action itemCheckStateChanged) { this.itemCheckStateChanged = itemCheckStateChanged; }
        public new void Add(DevExpress.XtraEditors.Controls.CheckedListBoxItem item) { base.Add(item); owner?.Items.Add(item); if (itemCheckStateChanged != null) item.CheckStateChanged = itemCheckStateChanged; }
        public new void Insert(int index, DevExpress.XtraEditors.Controls.CheckedListBoxItem item) { base.Insert(index, item); owner?.Items.Insert(index, item); if (itemCheckStateChanged != null) item.CheckStateChanged = itemCheckStateChanged; }
        public new void RemoveAt(int index) { base.RemoveAt(index); owner?.Items.RemoveAt(index); }
        public new void Clear() { base.Clear(); owner?.Items.Clear(); }
        /// <summary>The values of the checked items, in list order.</summary>
        public System.Collections.Generic.List<object> GetCheckedValues()
        {
            return ConvertAll(item => item).FindAll(item => item.CheckState == System.Windows.Forms.CheckState.Checked).ConvertAll(item => item.Value);
        }

        /// <summary>Adds a value as an unchecked item (an item itself is added as it is).</summary>
        public void Add(object value)
        {
            Add(value as DevExpress.XtraEditors.Controls.CheckedListBoxItem ?? new DevExpress.XtraEditors.Controls.CheckedListBoxItem(value));
        }

        public void Add(object value, bool isChecked)
        {
            Add(new DevExpress.XtraEditors.Controls.CheckedListBoxItem(value, isChecked));
        }
        public void Add(object value, global::System.Windows.Forms.CheckState checkState)
        {
            Add(value, checkState == global::System.Windows.Forms.CheckState.Checked);
        }
        public int IndexOf(object value) { return FindIndex(item => Equals(item.Value, value)); }
        public void AddRange(object[] values) { foreach (var value in values) Add(value); }
    }
}
