// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.Controls
{
    public class CheckedListBoxItemCollection : System.Collections.Generic.List<DevExpress.XtraEditors.Controls.CheckedListBoxItem>
    {
        public object GetCheckedValues() { return default; }
        public void Add(object value) { Add(new global::DevExpress.XtraEditors.Controls.CheckedListBoxItem(value)); }
        public int IndexOf(object value) { return FindIndex(item => Equals(item.Value, value)); }
        public void AddRange(object[] values) { foreach (var value in values) Add(value); }
    }
}
