using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>A node of an assembly chart tree: a product's chart and the nodes of its ingredients' charts.</summary>
    [DataClass("AssemblyChartsTreeNode")]
    public class AssemblyChartsTreeNode
    {
        private AssemblyChart chart;

        private List<AssemblyChartsTreeNode> children = new List<AssemblyChartsTreeNode>();

        public AssemblyChartsTreeNode()
        {
        }

        public AssemblyChart Chart
        {
            get { return chart; }
            set { chart = value; }
        }

        public List<AssemblyChartsTreeNode> Children
        {
            get { return children; }
            set { children = value ?? new List<AssemblyChartsTreeNode>(); }
        }
    }
}
