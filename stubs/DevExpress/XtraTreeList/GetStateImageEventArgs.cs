// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraTreeList
{
    public class GetStateImageEventArgs : System.EventArgs
    {
        public int NodeImageIndex { get; set; }
        public global::DevExpress.XtraTreeList.Nodes.TreeListNode Node { get; set; }
    }
}
