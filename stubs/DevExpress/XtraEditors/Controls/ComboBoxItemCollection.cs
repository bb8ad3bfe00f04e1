// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.Controls
{
    public class ComboBoxItemCollection : System.Collections.CollectionBase, System.Collections.Generic.IEnumerable<object>
    {
        public object this[int index] { get => List[index]; set => List[index] = value; }
        public int Add(object item) { return List.Add(item); }
        public void AddRange(System.Collections.IEnumerable items) { foreach (var item in items) List.Add(item); }
        public void Insert(int index, object item) { List.Insert(index, item); }
        public void Remove(object item) { List.Remove(item); }
        public bool Contains(object item) { return List.Contains(item); }
        public int IndexOf(object item) { return List.IndexOf(item); }
        public void EndUpdate() { }
        public void BeginUpdate() { }
        /// <summary>An item may be null, listed as an empty line (CollectionBase refuses null).</summary>
        protected override void OnValidate(object value) { }

        public new System.Collections.Generic.IEnumerator<object> GetEnumerator()
        {
            foreach (var item in List) yield return item;
        }

        System.Collections.Generic.IEnumerator<object> System.Collections.Generic.IEnumerable<object>.GetEnumerator() { return GetEnumerator(); }
    }
}
