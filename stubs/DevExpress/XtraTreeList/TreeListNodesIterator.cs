// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraTreeList
{
    /// <summary>Runs an operation on every node of the tree, parents before their children.</summary>
    public class TreeListNodesIterator
    {
        private readonly TreeList treeList;

        public TreeListNodesIterator() { }
        public TreeListNodesIterator(TreeList treeList) { this.treeList = treeList; }

        private System.Collections.Generic.List<global::DevExpress.XtraTreeList.Nodes.TreeListNode> AllNodes()
        {
            var all = new System.Collections.Generic.List<global::DevExpress.XtraTreeList.Nodes.TreeListNode>();
            if (treeList != null) Collect(treeList.Nodes, all);
            return all;
        }

        private static void Collect(System.Collections.Generic.IEnumerable<global::DevExpress.XtraTreeList.Nodes.TreeListNode> nodes, System.Collections.Generic.List<global::DevExpress.XtraTreeList.Nodes.TreeListNode> all)
        {
            foreach (var node in nodes)
            {
                all.Add(node);
                Collect(node.Nodes, all);
            }
        }

        /// <summary>A TreeListOperation or an Action on nodes.</summary>
        public void DoOperation(object action)
        {
            if (action is global::DevExpress.XtraTreeList.Nodes.Operations.TreeListOperation operation)
                foreach (var node in AllNodes()) operation.Execute(node);
            else if (action is System.Action<global::DevExpress.XtraTreeList.Nodes.TreeListNode> nodeAction)
                DoOperation(nodeAction);
        }
        public void DoOperation(System.Action<global::DevExpress.XtraTreeList.Nodes.TreeListNode> action)
        {
            foreach (var node in AllNodes()) action(node);
        }
        public void DoOperation(System.Delegate add)
        {
            foreach (var node in AllNodes()) add.DynamicInvoke(node);
        }
    }
}
