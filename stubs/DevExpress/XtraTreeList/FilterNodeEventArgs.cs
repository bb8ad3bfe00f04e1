// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraTreeList
{
    public class FilterNodeEventArgs : System.EventArgs
    {
        public bool Handled { get; set; }
        public global::DevExpress.XtraTreeList.Nodes.TreeListNode Node { get; set; }
    }
}
