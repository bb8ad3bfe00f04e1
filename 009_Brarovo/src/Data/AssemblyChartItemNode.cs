using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("AssemblyChartItemNode")]
    public class AssemblyChartItemNode
    {
        private List<AssemblyChartItemNode> nodes;

        private Product nodeProduct;

        private List<AssemblyChartItem> nodeItems;

        private Guid id;

        public AssemblyChartItemNode()
        {
        }

        public Guid Id
        {
            get { return id; }
            set { id = value; }
        }

        public List<AssemblyChartItem> NodeItems
        {
            get { return nodeItems; }
            set { nodeItems = value; }
        }

        public List<AssemblyChartItemNode> Nodes
        {
            get { return nodes; }
            set { nodes = value; }
        }

        public Product NodeProduct
        {
            get { return nodeProduct; }
            set { nodeProduct = value; }
        }
    }
}
