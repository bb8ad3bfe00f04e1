using System;
using System.Collections.Generic;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Brarovo.Framework.Data;

namespace Brarovo.UI.Common
{
    /// <summary>
    /// Remembers which nodes of a tree list are expanded, by the id of their record
    /// (IWithId&lt;Guid&gt;), for every screen of the same type during the session, so the
    /// expansion survives a reload of the tree's data.
    /// </summary>
    public class TreeNodesPersister
    {
        private static readonly Dictionary<Type, HashSet<Guid>> OpenedNodesByOwner = new Dictionary<Type, HashSet<Guid>>();

        private readonly TreeList treeList;
        private readonly HashSet<Guid> openedNodes;

        public TreeNodesPersister(Type ownerType, TreeList treeList)
        {
            this.treeList = treeList;
            lock (OpenedNodesByOwner)
            {
                if (!OpenedNodesByOwner.TryGetValue(ownerType, out openedNodes))
                {
                    openedNodes = new HashSet<Guid>();
                    OpenedNodesByOwner.Add(ownerType, openedNodes);
                }
            }
        }

        /// <summary>Takes the expanded state of every node of the tree.</summary>
        public void SaveExpandedNodes()
        {
            Visit(treeList.Nodes, (node, id) =>
            {
                if (node.Expanded)
                    openedNodes.Add(id);
                else
                    openedNodes.Remove(id);
            });
        }

        /// <summary>Expands the nodes whose records were expanded before.</summary>
        public void LoadExpandedNodes()
        {
            Visit(treeList.Nodes, (node, id) =>
            {
                if (openedNodes.Contains(id))
                    node.Expanded = true;
            });
        }

        public void UpdateOpenedNodes(Guid id, bool opened)
        {
            if (opened)
                openedNodes.Add(id);
            else
                openedNodes.Remove(id);
        }

        private void Visit(TreeListNodes nodes, Action<TreeListNode, Guid> action)
        {
            if (nodes == null)
                return;
            foreach (TreeListNode node in nodes)
            {
                var record = treeList.GetDataRecordByNode(node) as IWithId<Guid>;
                if (record != null)
                    action(node, record.Id);
                Visit(node.Nodes, action);
            }
        }
    }
}
