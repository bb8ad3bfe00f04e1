// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraTreeList
{
    public class GetNodeDisplayValueEventArgs : System.EventArgs
    {
        public global::DevExpress.XtraTreeList.Nodes.TreeListNode Node { get; set; }
        /// <summary>The text shown for the node; a handler may replace it.</summary>
        public object Value { get; set; }
    }
}
