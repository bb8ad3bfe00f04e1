using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("AssemblyChartItemNode")]
    public class AssemblyChartItemNode
    {
        private object nodes;

        private List<AssemblyChartItem> nodeItems;

        public AssemblyChartItemNode()
        {
        }

        public List<AssemblyChartItem> NodeItems
        {
            get { return nodeItems; }
            set { nodeItems = value; }
        }

        public object Nodes
        {
            get { return nodes; }
            set { nodes = value; }
        }
    }
}
