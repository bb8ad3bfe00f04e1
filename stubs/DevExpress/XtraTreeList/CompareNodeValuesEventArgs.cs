// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraTreeList
{
    public class CompareNodeValuesEventArgs : System.EventArgs
    {
        private global::DevExpress.XtraTreeList.Columns.TreeListColumn columnValue;
        public global::DevExpress.XtraTreeList.Columns.TreeListColumn Column { get => columnValue ?? (columnValue = new global::DevExpress.XtraTreeList.Columns.TreeListColumn()); set => columnValue = value; }
        public global::System.Windows.Forms.SortOrder SortOrder { get; set; }
        public int Result { get; set; }
        public global::DevExpress.XtraTreeList.Nodes.TreeListNode Node2 { get; set; }
        public global::DevExpress.XtraTreeList.Nodes.TreeListNode Node1 { get; set; }
    }
}
