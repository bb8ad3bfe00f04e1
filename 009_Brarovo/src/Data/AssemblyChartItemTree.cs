using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("AssemblyChartItemTree")]
    public class AssemblyChartItemTree
    {
        private Product nodesByProduct;

        private object getChildNodesTransitive;

        public AssemblyChartItemTree()
        {
        }

        public object GetChildNodesTransitive
        {
            get { return getChildNodesTransitive; }
            set { getChildNodesTransitive = value; }
        }

        public Product NodesByProduct
        {
            get { return nodesByProduct; }
            set { nodesByProduct = value; }
        }
    }
}
