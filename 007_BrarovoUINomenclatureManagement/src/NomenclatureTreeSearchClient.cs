/*
 * Implements text search over a DevExpress TreeList whose data records are NomenclatureListItem
 * objects, matching names by case-insensitive substring in the current culture. Both directions
 * flatten the tree in iterator order, start just past the focused node and move focus to the first
 * match; when nothing matches they return false and leave focus where it was.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Brarovo.Framework.Common;

namespace Brarovo.UI.NomenclatureManagement {
    public class NomenclatureTreeSearchClient : UI.Common.IBrarovoSearchControlClient {
        private readonly TreeList treeList;
        
        public NomenclatureTreeSearchClient(TreeList treeList) {
            this.treeList = treeList;
        }

        private bool NodeMatches(TreeListNode node, string textToSearch) {
            // Null or blank text never matches, so a blank search returns false without moving
            // focus.
            if (textToSearch.IsNullOrWhiteSpace()) {
                return false;
            }
            
            var nomenclatureItem = (NomenclatureListItem) treeList.GetDataRecordByNode(node);
            var name = nomenclatureItem.Name;
            return name.IndexOf(textToSearch, StringComparison.CurrentCultureIgnoreCase) != -1;
        }        

        /// <summary>
        /// Collects every node the NodesIterator visits into a list so it can be enumerated
        /// forwards or reversed.
        /// </summary>
        private IEnumerable<TreeListNode> GetNodes() {
            var result = new List<TreeListNode>();
            treeList.NodesIterator.DoOperation(result.Add);
            return result;
        }

        public bool FindNextRecord(string textToSearch, bool searchFromStart) {
            var selectedNode = treeList.FocusedNode;
            var searchNodes = GetNodes();
            
            // Example: nodes A, B, C with B focused skip up to B, then past B, and search only C;
            // there is no wrap-around to A.
            if (!searchFromStart && selectedNode != null) {
                searchNodes = searchNodes
                    .SkipWhile(node => node != selectedNode)
                    .Skip(1);
            }
            
            var foundNode = searchNodes.FirstOrDefault(node => this.NodeMatches(node, textToSearch));
            var result = foundNode != null;

            if (result) {
                treeList.FocusedNode = foundNode;
            }
            
            return result;
        }

        public bool FindPrevRecord(string textToSearch) {
            var selectedNode = treeList.FocusedNode;
            var searchNodes = GetNodes().Reverse();

            // In reversed order the same skip searches the nodes before the focused one, nearest
            // first; with no focused node the search starts from the last node.
            if (selectedNode != null) {
                searchNodes = searchNodes.SkipWhile(node => node != selectedNode).Skip(1);
            }

            var foundNode = searchNodes.FirstOrDefault(node => NodeMatches(node, textToSearch));
            var result = foundNode != null;

            if (result) {
                treeList.FocusedNode = foundNode;
            }

            return result;
        }
    }
}
