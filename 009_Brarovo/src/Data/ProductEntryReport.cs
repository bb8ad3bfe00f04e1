using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ProductEntryReport")]
    public class ProductEntryReport
    {
        private object tree;

        private Product product;

        private object costPrices;

        public ProductEntryReport()
        {
        }

        public object CostPrices
        {
            get { return costPrices; }
            set { costPrices = value; }
        }

        public Product Product
        {
            get { return product; }
            set { product = value; }
        }

        public object Tree
        {
            get { return tree; }
            set { tree = value; }
        }
    }
}
