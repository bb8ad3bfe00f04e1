/*
 * Extension helpers for the DevExpress TreeList: fetching the records behind nodes, expanding or
 * collapsing subtrees, and walking every node through NodesIterator. Whole-tree walks pass a small
 * TreeListOperation subclass to DoOperation, which calls Execute once per node. The operation
 * holds its parameters and, for queries, collects the matches that the extension method then
 * returns. The layout and currency helpers delegate to LayoutSaveHelperBuilder and CurrencyHelper.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Nodes.Operations;
using Brarovo.Common;
using Brarovo.Framework.Common.Currency;

namespace Brarovo.UI.Common.Controls.Tree
{
    public static class TreeListExtensions
    {
        // Returns all nodes in the tree list
        public static ICollection<TreeListNode> GetAllNodesList(this TreeList treeList)
        {
            // The iterator calls the lambda once per node, so the list holds the nodes in the
            // iterator's visiting order.
            var nodeList = new List<TreeListNode>();
            treeList.NodesIterator.DoOperation(node => nodeList.Add(node));
            return nodeList;
        }

        public static T GetFocusedRecord<T>(this TreeList treeList) where T : class
        {
            // With no focused node, null is returned. Otherwise the focused node is passed to
            // GetRecord, which checks focus again and casts the record.
            if( treeList.FocusedNode == null )
            {
                return null;
            }
            return treeList.GetRecord<T>(treeList.FocusedNode);
        }

        [Obsolete("Использовать GetRecordGood. Содержит ошибочную проверку на наличие строки в фокусе, в результате чего может не вернуть запись для переданной строки при первой отрисовке строки. " +
            "Например в событии NodeCellStyle зачеркиваются удаленные строки, при первой отрисовке дерева не будет выбранной строки и ни одна удаленная запись не будет зачеркнута, " +
            "а будет зачеркнута только при перерисовке строки (при выборе строки)")]
        public static T GetRecord<T>(this TreeList treeList, TreeListNode node) where T : class
        {
            if( treeList.FocusedNode == null )
            {
                return null;
            }
            // The as cast yields null when the node's record is not a T.
            return treeList.GetDataRecordByNode(node) as T;
        }

        /// <summary>
        ///  В отделение от метода с той же сигнатурой в этом не ошибочная проварка на наличие строки в фокусе
        /// </summary>
        /// <typeparam name="T">Тип записи, строка под которой нужно вернуть</typeparam>
        /// <param name="treeList">Список с записями</param>
        /// <param name="node">Строка, для котторой нужно вернуть запись</param>
        /// <returns>Запись, соотвествующая переданной строке</returns>
        public static T GetRecordGood<T>(this TreeList treeList, TreeListNode node) where T : class
        {
            // There is no focus check: the record is returned for any node, or null when it is not
            // a T.
            return treeList.GetDataRecordByNode(node) as T;
        }

        /// <summary>
        /// Sets the whole subtree to one state. Recursion is applied to grandchildren, and each
        /// child is set after its own descendants. Example: A with child B, B with C, and C with D
        /// sets A first, then the call on C sets C and D, and then B is set.
        /// </summary>
        public static void ExpandCollapseAll(this TreeListNode node, bool expanded)
        {
            node.Expanded = expanded;
            foreach( TreeListNode childNode in node.Nodes )
            {
                if (childNode.HasChildren)
                {
                    foreach ( TreeListNode childNod in childNode.Nodes)
                    {
                        childNod.ExpandCollapseAll(expanded);
                    }
                }
                childNode.Expanded = expanded;
            }
        }

        public static void ExpandCollapse(this TreeListNode node, bool expanded)
        {
            // Only the node and its direct children change; grandchildren keep their state.
            node.Expanded = expanded;
            foreach (TreeListNode childNode in node.Nodes)
            {
                childNode.Expanded = expanded;
            }
        }

        public static void CollapseExpandToLevel(this TreeList treeList, bool expanded, int level)
        {
            // Nodes at the given level or shallower are set, and deeper nodes keep their own flag.
            // With level 0, only root nodes change.
            var action = new TreeListOperationCollapseExpandToLevel(expanded, level);
            treeList.NodesIterator.DoOperation(action);
        }

        public static void SetDefaultCurrencyCaption(this TreeList treeList, TreeListColumn column)
        {
            // The existing caption acts as a format string whose {0} receives the currency name. A
            // caption with stray braces throws FormatException. After one call the placeholder is
            // gone, so a repeated call leaves the caption as it is.
            column.Format.FormatType = FormatType.Numeric;
            column.Format.FormatString = CurrencyHelper.GetFormat();
            column.Caption = string.Format(column.Caption, CurrencyHelper.GuiCurrencyName);
        }

        private sealed class TreeListOperationCollapseExpandToLevel : TreeListOperation
        {
            private readonly bool expanded;
            private readonly int level;

            public TreeListOperationCollapseExpandToLevel(bool expanded, int level)
            {
                this.expanded = expanded;
                this.level = level;
            }

            public override void Execute(TreeListNode node)
            {
                if (node.Level <= level)
                {
                    node.Expanded = expanded;
                }
            }
        }

        public static void SetVisibleByCondition(this TreeList treeList, Func<TreeListNode, bool> isVisibleCondition)
        {
            var action = new TreeListOperationSetVisibleByCondition(isVisibleCondition);
            // The condition runs on every node the iterator visits, and each node's Visible is
            // overwritten with its result.
            treeList.NodesIterator.DoOperation(action);
        }

        private sealed class TreeListOperationSetVisibleByCondition : TreeListOperation
        {
            private readonly Func<TreeListNode, bool> isVisibleCondition;

            public TreeListOperationSetVisibleByCondition(Func<TreeListNode, bool> isVisibleCondition)
            {
                this.isVisibleCondition = isVisibleCondition;
            }

            public override void Execute(TreeListNode node)
            {
                node.Visible = isVisibleCondition(node);
            }
        }

        public static IEnumerable<TreeListNode> GetNodesByCheckState(this TreeList treeList, CheckState state)
        {
            var operation = new GetNodesByCheckStateOperation(state);
            // Execute runs for every node during DoOperation, so Result is complete once
            // DoOperation returns.
            treeList.NodesIterator.DoOperation(operation);
            return operation.Result;
        }

        private sealed class GetNodesByCheckStateOperation : TreeListOperation
        {
            private readonly CheckState state;
            private readonly IList<TreeListNode> result = new List<TreeListNode>();

            public GetNodesByCheckStateOperation( CheckState state )
            {
                this.state = state;
            }

            public IEnumerable<TreeListNode> Result
            {
                get { return result; }
            }

            public override void Execute(TreeListNode node)
            {
                // Nodes are added in the iterator's order. An Indeterminate node matches only when
                // the requested state is Indeterminate.
                if( node.CheckState == state )
                {
                    result.Add(node);
                }
            }
        }

        /// <summary>The records of the selected nodes that are of type T, in selection order.</summary>
        public static List<T> GetSelectedRecords<T>(this TreeList treeList) where T : class
        {
            // Never returns null; an empty selection yields an empty list.
            var records = new List<T>();
            foreach (TreeListNode node in treeList.Selection)
            {
                var record = treeList.GetDataRecordByNode(node) as T;
                if (record != null)
                    records.Add(record);
            }
            return records;
        }

        /// <summary>
        /// Keeps the tree's layout under the given name through the layout helper factory and
        /// restores a saved one; null when no factory is set.
        /// </summary>
        public static Brarovo.UI.Common.Helpers.BaseLayoutSaveHelper UpdateSettings(this TreeList treeList, string uniqueLayoutName)
        {
            if (Brarovo.UI.Common.Helpers.LayoutSaveHelperBuilder.Factory == null)
                return null;
            return Brarovo.UI.Common.Helpers.LayoutSaveHelperBuilder.CreateLayoutSaveHelper(treeList, null, true, uniqueLayoutName);
        }
    }
}
