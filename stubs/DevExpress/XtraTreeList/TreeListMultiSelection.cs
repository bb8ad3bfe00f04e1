// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraTreeList
{
    public class TreeListMultiSelection : System.Collections.Generic.List<global::DevExpress.XtraTreeList.Nodes.TreeListNode>
    {
        public void Add(System.Collections.Generic.IEnumerable<global::DevExpress.XtraTreeList.Nodes.TreeListNode> nodes) => AddRange(nodes);
    }
}
