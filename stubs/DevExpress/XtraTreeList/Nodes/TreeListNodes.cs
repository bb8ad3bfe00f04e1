// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNodes : System.Collections.Generic.List<DevExpress.XtraTreeList.Nodes.TreeListNode>
    {
    }
}
