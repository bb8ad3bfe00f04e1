/*
 * Finds the next or previous tree list node whose text contains a search string, then focuses it
 * and scrolls it into view. Each search walks the whole tree depth first from the focused node and
 * wraps around at either end. Both directions share one matching test. The last search string is
 * remembered so GoToNextNode can tell a refined search from a new one.
 */
using System;
using System.Linq;

using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

using Brarovo.UI.Common.Controls.BrarovoGrid;

namespace Brarovo.UI.Common.src.Controls.BrarovoDataView
{
    public class TreeDataSearcher
    {
        private readonly TreeList treelist;

        private string _curSearchValue = "";

        public TreeDataSearcher(TreeList treeList)
        {
            treelist = treeList;
        }

        /// <summary>
        /// Hidden nodes never match. ByName compares only the "Name" field, while AllFields checks
        /// every visible column that has a non-null value. Both compare case-insensitively by
        /// upper-casing both sides, and any other search type matches nothing.
        /// </summary>
        bool isNodeProper(string searchValue, TreeListNode node, BrarovoDataSearchType searchType)
        {
            if (!node.Visible) return false;

            if (searchType == BrarovoDataSearchType.ByName)
            {
                return node["Name"].ToString().ToUpper().Contains(searchValue.ToUpper());
            }

            if (searchType == BrarovoDataSearchType.AllFields)
            {
                foreach (TreeListColumn column in treelist.Columns)
                {
                    if (column.Visible && node[column.FieldName] != null)
                    {
                        if (node[column.FieldName].ToString().ToUpper().Contains(searchValue.ToUpper())) return true;
                    }
                }

                return false;
            }

            return false;
        }

        public bool GoToPrevNode(string searchValue, BrarovoDataSearchType searchType)
        {
            if (searchValue == "" || treelist.Nodes.Count == 0 || GetCountOfVisibleNodes() == 0) return false;

            var isFirstSearch = !(searchValue.StartsWith(_curSearchValue, StringComparison.CurrentCultureIgnoreCase) || _curSearchValue.StartsWith(searchValue, StringComparison.CurrentCultureIgnoreCase));
            _curSearchValue = searchValue;

            // The walk starts at the focused node, or at the first visible root when nothing is
            // focused. firstNode marks where a full loop ends.
            var firstNode = treelist.FocusedNode ?? GetFirstVisibleNode();
            var curNode = treelist.FocusedNode ?? GetFirstVisibleNode();

            do 
            {
                // Each backward step goes into the last child if there is one, else to the
                // previous sibling, else to the previous sibling of the nearest ancestor that has
                // one. Past the top it wraps to the last root.
                if (curNode.Nodes.Count > 0)
                    curNode = curNode.LastNode;
                else if (curNode.PrevNode != null)
                    curNode = curNode.PrevNode;
                else if (curNode.ParentNode != null)
                {
                    while (curNode.ParentNode != null && curNode.ParentNode.PrevNode == null) { curNode = curNode.ParentNode; }
                    curNode = curNode.ParentNode != null ? curNode.ParentNode.PrevNode : null;
                }
                else curNode = null;
                    
                if (curNode == null) curNode = treelist.Nodes.LastNode;

                // After a full loop the result is whether the start node itself matches, and focus
                // is left unchanged.
                if (curNode.Equals(firstNode)) 
                    return isNodeProper(searchValue, curNode, searchType);
                
            } while (!isNodeProper(searchValue, curNode, searchType));

            treelist.FocusedNode = curNode;
            treelist.MakeNodeVisible(curNode);
            return true;
        }

        private int GetCountOfVisibleNodes()
        {
            return treelist.Nodes.Cast<TreeListNode>().Count(node => node.Visible);
        }

        private TreeListNode GetFirstVisibleNode()
        {
            return
                treelist.Nodes.Cast<TreeListNode>().FirstOrDefault(node => node.Visible);
        }

        public bool GoToNextNode(string searchValue, BrarovoDataSearchType searchType)
        {
            if (searchValue == "" || treelist.Nodes.Count == 0 || GetCountOfVisibleNodes() == 0) return false;

            // A search counts as new when neither string is a prefix of the other, ignoring case.
            // For example, after "ab", typing "abc" or "a" continues the search, while "xy" starts
            // a new one.
            var isFirstSearch = !(searchValue.StartsWith(_curSearchValue, StringComparison.CurrentCultureIgnoreCase) || _curSearchValue.StartsWith(searchValue, StringComparison.CurrentCultureIgnoreCase));
            _curSearchValue = searchValue;

            var firstNode = treelist.FocusedNode ?? GetFirstVisibleNode();
            var curNode = treelist.FocusedNode ?? GetFirstVisibleNode();

            do
            {
                // On a new search the start node itself is tested first. On a continuing search
                // the first pass skips it, so repeated calls with the same text step from match to
                // match.
                if (isFirstSearch)
                {
                    if (isNodeProper(searchValue, curNode, searchType))
                    {
                        treelist.FocusedNode = curNode;
                        treelist.MakeNodeVisible(curNode);
                        return true;
                    }
                }
                else isFirstSearch = true;

                // Each forward step goes to the first child, else the next sibling, else the next
                // sibling of the nearest ancestor that has one. Past the end it wraps to the first
                // root.
                if (curNode.Nodes.Count > 0)
                    curNode = curNode.FirstNode;
                else if (curNode.NextNode != null)
                    curNode = curNode.NextNode;
                else if (curNode.ParentNode != null)
                {
                    while(curNode.ParentNode != null && curNode.ParentNode.NextNode == null) { curNode = curNode.ParentNode; }
                    curNode = curNode.ParentNode != null ? curNode.ParentNode.NextNode : null;
                }
                else curNode = null;
                    
                if (curNode == null) curNode = treelist.Nodes.FirstNode;

            } while (!curNode.Equals(firstNode));

            return isNodeProper(searchValue, curNode, searchType);
        }
    }
}
