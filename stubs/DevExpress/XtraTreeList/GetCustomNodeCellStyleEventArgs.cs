// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraTreeList
{
    public class GetCustomNodeCellStyleEventArgs : System.EventArgs
    {
        public global::DevExpress.Utils.AppearanceObject Appearance { get; set; } = new global::DevExpress.Utils.AppearanceObject();
        public global::DevExpress.XtraTreeList.Columns.TreeListColumn Column { get; set; }
        public global::DevExpress.XtraTreeList.Nodes.TreeListNode Node { get; set; }
    }
}
