// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraTreeList.Nodes.Operations
{
    public class TreeListOperation
    {
        public virtual void Execute(global::DevExpress.XtraTreeList.Nodes.TreeListNode node) { }
    }
}
