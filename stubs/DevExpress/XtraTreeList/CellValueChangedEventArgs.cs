// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraTreeList
{
    public class CellValueChangedEventArgs : System.EventArgs
    {
        public object Value { get; set; }
        private global::DevExpress.XtraTreeList.Columns.TreeListColumn columnValue;
        public global::DevExpress.XtraTreeList.Columns.TreeListColumn Column { get => columnValue ?? (columnValue = new global::DevExpress.XtraTreeList.Columns.TreeListColumn()); set => columnValue = value; }
        public global::DevExpress.XtraTreeList.Nodes.TreeListNode Node { get; set; }
        public CellValueChangedEventArgs() { }
        public CellValueChangedEventArgs(global::DevExpress.XtraTreeList.Columns.TreeListColumn focusedColumn, object focusedNode, object @object) { }
    }
}
