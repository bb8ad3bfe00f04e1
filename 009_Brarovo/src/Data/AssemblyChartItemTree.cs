using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("AssemblyChartItemTree")]
    public class AssemblyChartItemTree
    {
        private Dictionary<Product, List<AssemblyChartItemNode>> nodesByProduct;

        private AssemblyChartItemNode root;

        public AssemblyChartItemTree()
        {
        }

        /// <summary>
        /// The nodes below the given one, their nodes and so on; the node itself is not included.
        /// </summary>
        public IEnumerable<AssemblyChartItemNode> GetChildNodesTransitive(AssemblyChartItemNode node)
        {
            if (node?.Nodes == null)
            {
                return Enumerable.Empty<AssemblyChartItemNode>();
            }
            return node.Nodes.SelectMany(child => new[] { child }.Concat(GetChildNodesTransitive(child)));
        }

        /// <summary>
        /// The nodes standing for each product of the tree.
        /// </summary>
        public Dictionary<Product, List<AssemblyChartItemNode>> NodesByProduct
        {
            get { return nodesByProduct; }
            set { nodesByProduct = value; }
        }

        public AssemblyChartItemNode Root
        {
            get { return root; }
            set { root = value; }
        }
    }
}
