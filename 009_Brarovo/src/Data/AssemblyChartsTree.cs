using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("AssemblyChartsTree")]
    public class AssemblyChartsTree
    {
        private AssemblyChartsTreeNode root;

        private ProductSize productSize;

        public AssemblyChartsTree()
        {
        }

        /// <summary>The same charts, seen for the given product size.</summary>
        public AssemblyChartsTree CreateCopyWithSize(ProductSize productSize)
        {
            return new AssemblyChartsTree { Root = root, ProductSize = productSize };
        }

        /// <summary>The node of the product's chart, searched from the root down; null when the tree has none.</summary>
        public AssemblyChartsTreeNode FindNodeByProduct(Product product)
        {
            var pending = new Stack<AssemblyChartsTreeNode>();
            if (root != null)
                pending.Push(root);
            while (pending.Count > 0)
            {
                var node = pending.Pop();
                if (node.Chart != null && Equals(node.Chart.Product, product))
                    return node;
                foreach (var child in node.Children)
                    pending.Push(child);
            }
            return null;
        }

        public ProductSize ProductSize
        {
            get { return productSize; }
            set { productSize = value; }
        }

        public AssemblyChartsTreeNode Root
        {
            get { return root; }
            set { root = value; }
        }
    }
}
