// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNodes : System.Collections.ObjectModel.Collection<DevExpress.XtraTreeList.Nodes.TreeListNode>
    {
        public TreeListNodes(global::DevExpress.XtraTreeList.TreeList treeList, global::DevExpress.XtraTreeList.Nodes.TreeListNode parentNode)
        {
            TreeList = treeList;
            ParentNode = parentNode;
        }

        public global::DevExpress.XtraTreeList.TreeList TreeList { get; }

        public global::DevExpress.XtraTreeList.Nodes.TreeListNode ParentNode { get; }

        protected override void InsertItem(int index, global::DevExpress.XtraTreeList.Nodes.TreeListNode item)
        {
            item.Owner = this;
            base.InsertItem(index, item);
            Tree?.ShowNodes();
        }

        protected override void RemoveItem(int index)
        {
            this[index].Owner = null;
            base.RemoveItem(index);
            Tree?.ShowNodes();
        }

        protected override void ClearItems()
        {
            foreach (var node in this) node.Owner = null;
            base.ClearItems();
            Tree?.ShowNodes();
        }

        /// <summary>The tree the collection's nodes are shown in.</summary>
        private global::DevExpress.XtraTreeList.TreeList Tree => TreeList ?? ParentNode?.TreeList;
        public void ForEach(System.Action<object> @object) { }
        public global::DevExpress.XtraTreeList.Nodes.TreeListNode LastNode => Count > 0 ? this[Count - 1] : null;
        public global::DevExpress.XtraTreeList.Nodes.TreeListNode FirstNode => Count > 0 ? this[0] : null;
    }
}
