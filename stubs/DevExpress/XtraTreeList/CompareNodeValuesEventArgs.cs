// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraTreeList
{
    public class CompareNodeValuesEventArgs : System.EventArgs
    {
        public global::DevExpress.XtraTreeList.Columns.TreeListColumn Column { get; set; } = new global::DevExpress.XtraTreeList.Columns.TreeListColumn();
        public global::System.Windows.Forms.SortOrder SortOrder { get; set; }
        public int Result { get; set; }
        public global::DevExpress.XtraTreeList.Nodes.TreeListNode Node2 { get; set; }
        public global::DevExpress.XtraTreeList.Nodes.TreeListNode Node1 { get; set; }
    }
}
