using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

namespace Brarovo.UI.Common
{
    /// <summary>
    /// Check marks of a tree of corporation objects: checking a record checks everything below it;
    /// a parent is checked when all its children are, partly checked when some are.
    /// </summary>
    public static class CorporativeObjectHelper<T> where T : class
    {
        /// <summary>A click on the record's node: checks it with everything below, or unchecks them when it was checked.</summary>
        public static void OnClickRecord(TreeList treeList, TreeListNode node, T record, List<T> checkedItems, List<T> partialCheckedItems)
        {
            var check = !checkedItems.Contains(record);
            foreach (var item in new[] { record }.Concat(Below(treeList, node)))
            {
                partialCheckedItems.Remove(item);
                checkedItems.Remove(item);
                if (check)
                    checkedItems.Add(item);
            }
            CheckParent(treeList, node, checkedItems, partialCheckedItems);
        }

        /// <summary>Brings the marks of the node's ancestors in line with their children.</summary>
        public static void CheckParent(TreeList treeList, TreeListNode node, List<T> checkedItems, List<T> partialCheckedItems)
        {
            for (var parent = node == null ? null : node.ParentNode; parent != null; parent = parent.ParentNode)
            {
                var parentRecord = treeList.GetDataRecordByNode(parent) as T;
                if (parentRecord == null)
                    continue;
                var children = parent.Nodes.Cast<TreeListNode>().Select(n => treeList.GetDataRecordByNode(n) as T).Where(r => r != null).ToList();
                checkedItems.Remove(parentRecord);
                partialCheckedItems.Remove(parentRecord);
                if (children.Count > 0 && children.All(checkedItems.Contains))
                    checkedItems.Add(parentRecord);
                else if (children.Any(c => checkedItems.Contains(c) || partialCheckedItems.Contains(c)))
                    partialCheckedItems.Add(parentRecord);
            }
        }

        public static void UnCheckAll(TreeList treeList, List<T> checkedItems, List<T> partialCheckedItems)
        {
            checkedItems.Clear();
            partialCheckedItems.Clear();
        }

        private static IEnumerable<T> Below(TreeList treeList, TreeListNode node)
        {
            if (node == null)
                yield break;
            foreach (TreeListNode child in node.Nodes)
            {
                var record = treeList.GetDataRecordByNode(child) as T;
                if (record != null)
                    yield return record;
                foreach (var below in Below(treeList, child))
                    yield return below;
            }
        }
    }
}
