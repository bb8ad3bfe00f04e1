using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("AssemblyChartsTree")]
    public class AssemblyChartsTree
    {
        private object root;

        private ProductSize productSize;

        public AssemblyChartsTree()
        {
        }

        public AssemblyChartsTree CreateCopyWithSize(object arg0)
        {
            return default(AssemblyChartsTree);
        }

        public Product FindNodeByProduct(object arg0)
        {
            return default(Product);
        }

        public ProductSize ProductSize
        {
            get { return productSize; }
            set { productSize = value; }
        }

        public object Root
        {
            get { return root; }
            set { root = value; }
        }
    }
}
