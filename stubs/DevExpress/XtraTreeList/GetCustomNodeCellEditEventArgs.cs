// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraTreeList
{
    public class GetCustomNodeCellEditEventArgs : System.EventArgs
    {
        public global::DevExpress.XtraEditors.Repository.RepositoryItemTextEdit RepositoryItem { get; set; }
        public global::DevExpress.XtraTreeList.Columns.TreeListColumn Column { get; set; }
        public global::DevExpress.XtraTreeList.Nodes.TreeListNode Node { get; set; }
    }
}
