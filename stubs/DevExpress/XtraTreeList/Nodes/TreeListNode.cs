// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode
    {
        public global::DevExpress.XtraTreeList.Nodes.TreeListNode NextVisibleNode { get; set; }
        public global::DevExpress.XtraTreeList.Nodes.TreeListNode PrevVisibleNode { get; set; }
        public object Tag { get; set; }
        private global::System.Windows.Forms.CheckState checkState;
        public global::System.Windows.Forms.CheckState CheckState { get => checkState; set { if (checkState == value) return; checkState = value; TreeList?.ShowNodes(); } }
        public bool Selected { get; set; }
        public string GetDisplayText(string searchColumnId) { return (searchColumnId == null ? Tag : this[searchColumnId])?.ToString() ?? string.Empty; }
        private bool expanded;
        /// <summary>Whether the node's children are shown; the tree raises BeforeCollapse (which may refuse), then AfterExpand or AfterCollapse.</summary>
        public bool Expanded
        {
            get => expanded;
            set
            {
                if (expanded == value) return;
                var tree = TreeList;
                if (tree != null && !tree.Expanding(this, value)) return;
                expanded = value;
                tree?.Expanded(this);
            }
        }

        /// <summary>The tree that shows the node (none before it is added to one).</summary>
        internal global::DevExpress.XtraTreeList.TreeList TreeList => RootNode.Owner?.TreeList;

        /// <summary>Whether the node holds a value of that field.</summary>
        internal bool HasValue(string fieldName) => fieldName != null && values.ContainsKey(fieldName);
        public int Id { get; set; }
        public TreeListNode()
        {
            Nodes = new global::DevExpress.XtraTreeList.Nodes.TreeListNodes(null, this);
        }

        /// <summary>The data source row the node was built from.</summary>
        internal object Row { get; set; }

        /// <summary>The collection that holds the node.</summary>
        internal global::DevExpress.XtraTreeList.Nodes.TreeListNodes Owner { get; set; }

        public global::DevExpress.XtraTreeList.Nodes.TreeListNodes Nodes { get; }
        public global::DevExpress.XtraTreeList.Nodes.TreeListNode ParentNode => Owner?.ParentNode;
        public global::DevExpress.XtraTreeList.Nodes.TreeListNode RootNode => ParentNode?.RootNode ?? this;
        public int Level => ParentNode == null ? 0 : ParentNode.Level + 1;
        public bool HasChildren => Nodes.Count > 0;
        private bool visible = true;
        public bool Visible { get => visible; set { if (visible == value) return; visible = value; TreeList?.ShowNodes(); } }
        public global::DevExpress.XtraTreeList.Nodes.TreeListNode FirstNode => Nodes.Count > 0 ? Nodes[0] : null;
        public global::DevExpress.XtraTreeList.Nodes.TreeListNode LastNode => Nodes.Count > 0 ? Nodes[Nodes.Count - 1] : null;
        public global::DevExpress.XtraTreeList.Nodes.TreeListNode PrevNode => Owner != null && Owner.IndexOf(this) > 0 ? Owner[Owner.IndexOf(this) - 1] : null;
        public global::DevExpress.XtraTreeList.Nodes.TreeListNode NextNode => Owner != null && Owner.IndexOf(this) >= 0 && Owner.IndexOf(this) < Owner.Count - 1 ? Owner[Owner.IndexOf(this) + 1] : null;

        public object GetValue(object column) => this[column];

        public void SetValue(object column, object value) => this[column] = value;

        public void ExpandAll()
        {
            Expanded = true;
            foreach (var node in Nodes) node.ExpandAll();
        }

        private readonly System.Collections.Generic.Dictionary<object, object> values = new System.Collections.Generic.Dictionary<object, object>();
        public object this[object column] { get => values.TryGetValue(column is global::DevExpress.XtraTreeList.Columns.TreeListColumn c ? c.FieldName : column, out var v) ? v : null; set { values[column is global::DevExpress.XtraTreeList.Columns.TreeListColumn c ? c.FieldName : column] = value; TreeList?.ShowNodes(); } }
    }
}
