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
        private readonly Type ownerType;

        public TreeNodesPersister(Type ownerType, TreeList treeList)
        {
            this.treeList = treeList;
            this.ownerType = ownerType;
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

        private static readonly Dictionary<Tuple<Type, object>, HashSet<Guid>> OpenedNodesByKey = new Dictionary<Tuple<Type, object>, HashSet<Guid>>();
        private static readonly Dictionary<Type, Guid> LastFocusedByOwner = new Dictionary<Type, Guid>();

        /// <summary>
        /// As SaveExpandedNodes, kept apart for each key (e.g. a filter of the screen); a null key
        /// is the screen's own set.
        /// </summary>
        public void SaveExpandedNodes(object key)
        {
            var nodes = NodesFor(key);
            Visit(treeList.Nodes, (node, id) =>
            {
                if (node.Expanded)
                    nodes.Add(id);
                else
                    nodes.Remove(id);
            });
        }

        /// <summary>As LoadExpandedNodes, from the set kept for the key.</summary>
        public void LoadExpandedNodes(object key)
        {
            var nodes = NodesFor(key);
            Visit(treeList.Nodes, (node, id) =>
            {
                if (nodes.Contains(id))
                    node.Expanded = true;
            });
        }

        /// <summary>Remembers the record of the focused node for every screen of the same type.</summary>
        public void SaveLastFocusedNode()
        {
            var record = treeList.FocusedNode == null ? null : treeList.GetDataRecordByNode(treeList.FocusedNode) as IWithId<Guid>;
            lock (LastFocusedByOwner)
            {
                if (record == null)
                    LastFocusedByOwner.Remove(ownerType);
                else
                    LastFocusedByOwner[ownerType] = record.Id;
            }
        }

        /// <summary>The node of the record focused last, or null.</summary>
        public TreeListNode LoadLastFocusedNode()
        {
            Guid id;
            lock (LastFocusedByOwner)
            {
                if (!LastFocusedByOwner.TryGetValue(ownerType, out id))
                    return null;
            }
            TreeListNode found = null;
            Visit(treeList.Nodes, (node, recordId) =>
            {
                if (found == null && recordId == id)
                    found = node;
            });
            return found;
        }

        private HashSet<Guid> NodesFor(object key)
        {
            if (key == null)
                return openedNodes;
            lock (OpenedNodesByKey)
            {
                var dictionaryKey = Tuple.Create(ownerType, key);
                HashSet<Guid> nodes;
                if (!OpenedNodesByKey.TryGetValue(dictionaryKey, out nodes))
                {
                    nodes = new HashSet<Guid>();
                    OpenedNodesByKey.Add(dictionaryKey, nodes);
                }
                return nodes;
            }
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
