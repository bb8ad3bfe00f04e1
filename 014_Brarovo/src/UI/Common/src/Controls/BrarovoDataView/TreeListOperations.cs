using System;
using System.Collections.Generic;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Nodes.Operations;

namespace Brarovo.UI.Common.src.Controls.BrarovoDataView
{
    /// <summary>
    /// Operations run over every node of a data view's tree.
    /// </summary>
    public static class TreeListOperations
    {
        /// <summary>
        /// Collects the key ids of the expanded nodes (the keys are the records' Guid ids).
        /// </summary>
        public class GetExpandedNodesOperation : TreeListOperation
        {
            private readonly TreeList treeList;

            public GetExpandedNodesOperation(TreeList treeList)
            {
                this.treeList = treeList;
                ExpandedNodes = new List<Guid>();
            }

            public List<Guid> ExpandedNodes { get; private set; }

            public override void Execute(TreeListNode node)
            {
                if (!node.Expanded || string.IsNullOrEmpty(treeList.KeyFieldName))
                    return;
                var key = node[treeList.KeyFieldName];
                if (key is Guid)
                    ExpandedNodes.Add((Guid)key);
            }
        }
    }
}
