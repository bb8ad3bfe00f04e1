// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraTreeList
{
    public class FocusedNodeChangedEventArgs : System.EventArgs
    {
        public global::DevExpress.XtraTreeList.Nodes.TreeListNode OldNode { get; set; }
        public global::DevExpress.XtraTreeList.Nodes.TreeListNode Node { get; set; }
        public FocusedNodeChangedEventArgs() { }
        public FocusedNodeChangedEventArgs(global::DevExpress.XtraTreeList.Nodes.TreeListNode oldNode, global::DevExpress.XtraTreeList.Nodes.TreeListNode node)
        {
            OldNode = oldNode;
            Node = node;
        }
    }
}
