// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode
    {
        public object GetValue(string @string) { return default; }
        public global::DevExpress.XtraTreeList.Nodes.TreeListNode NextVisibleNode { get; set; }
        public global::DevExpress.XtraTreeList.Nodes.TreeListNode PrevVisibleNode { get; set; }
        public object Tag { get; set; }
        public int Level { get; set; }
        public global::System.Windows.Forms.CheckState CheckState { get; set; }
        public bool HasChildren { get; set; }
        public bool Selected { get; set; }
        public object GetDisplayText(string searchColumnId) { return default; }
        public bool Expanded { get; set; }
        public bool Visible { get; set; }
        public global::DevExpress.XtraTreeList.Nodes.TreeListNode ParentNode { get; set; }
        public System.Collections.Generic.List<global::DevExpress.XtraTreeList.Nodes.TreeListNode> Nodes { get; set; }
        public global::DevExpress.XtraTreeList.Nodes.TreeListNode RootNode { get; set; }
        public int Id { get; set; }
        public global::DevExpress.XtraTreeList.Nodes.TreeListNode PrevNode { get; set; }
        public global::DevExpress.XtraTreeList.Nodes.TreeListNode LastNode { get; set; }
        public global::DevExpress.XtraTreeList.Nodes.TreeListNode NextNode { get; set; }
        public global::DevExpress.XtraTreeList.Nodes.TreeListNode FirstNode { get; set; }
        public void ExpandAll() { }
        public void SetValue(object absoluteIndex, object @object) { }
        private readonly System.Collections.Generic.Dictionary<object, object> values = new System.Collections.Generic.Dictionary<object, object>();
        public object this[object column] { get => values.TryGetValue(column is global::DevExpress.XtraTreeList.Columns.TreeListColumn c ? c.FieldName : column, out var v) ? v : null; set => values[column is global::DevExpress.XtraTreeList.Columns.TreeListColumn c ? c.FieldName : column] = value; }
    }
}
