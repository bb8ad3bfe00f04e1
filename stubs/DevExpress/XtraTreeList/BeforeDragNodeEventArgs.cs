// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraTreeList
{
    public class BeforeDragNodeEventArgs : System.EventArgs
    {
        public global::DevExpress.XtraTreeList.Nodes.TreeListNode Node { get; set; }
        public bool CanDrag { get; set; }
    }
}
