// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.Controls
{
    public class RadioGroupItemCollection : System.Collections.CollectionBase, System.Collections.Generic.IEnumerable<DevExpress.XtraEditors.Controls.RadioGroupItem>
    {
        public DevExpress.XtraEditors.Controls.RadioGroupItem this[int index] { get => (DevExpress.XtraEditors.Controls.RadioGroupItem)List[index]; set => List[index] = value; }
        public int Add(DevExpress.XtraEditors.Controls.RadioGroupItem item) { return List.Add(item); }
        public void AddRange(System.Collections.Generic.IEnumerable<DevExpress.XtraEditors.Controls.RadioGroupItem> items) { foreach (var item in items) List.Add(item); }
        public void Insert(int index, DevExpress.XtraEditors.Controls.RadioGroupItem item) { List.Insert(index, item); }
        public void Remove(DevExpress.XtraEditors.Controls.RadioGroupItem item) { List.Remove(item); }
        public bool Contains(DevExpress.XtraEditors.Controls.RadioGroupItem item) { return List.Contains(item); }
        public int IndexOf(DevExpress.XtraEditors.Controls.RadioGroupItem item) { return List.IndexOf(item); }
        public void ForEach(System.Action<DevExpress.XtraEditors.Controls.RadioGroupItem> action) { foreach (DevExpress.XtraEditors.Controls.RadioGroupItem item in List) action(item); }
        /// <summary>Raised when an item is added, removed or replaced.</summary>
        internal event System.EventHandler Changed;
        protected override void OnInsertComplete(int index, object value) { Changed?.Invoke(this, System.EventArgs.Empty); }
        protected override void OnRemoveComplete(int index, object value) { Changed?.Invoke(this, System.EventArgs.Empty); }
        protected override void OnSetComplete(int index, object oldValue, object newValue) { Changed?.Invoke(this, System.EventArgs.Empty); }
        protected override void OnClearComplete() { Changed?.Invoke(this, System.EventArgs.Empty); }
        public void EndUpdate() { }
        public void BeginUpdate() { }

        public new System.Collections.Generic.IEnumerator<DevExpress.XtraEditors.Controls.RadioGroupItem> GetEnumerator()
        {
            foreach (DevExpress.XtraEditors.Controls.RadioGroupItem item in List) yield return item;
        }

        System.Collections.Generic.IEnumerator<DevExpress.XtraEditors.Controls.RadioGroupItem> System.Collections.Generic.IEnumerable<DevExpress.XtraEditors.Controls.RadioGroupItem>.GetEnumerator() { return GetEnumerator(); }
    }
}
