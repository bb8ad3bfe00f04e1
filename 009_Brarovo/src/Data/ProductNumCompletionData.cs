using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ProductNumCompletionData")]
    public class ProductNumCompletionData
    {
        private Product product;

        /// <summary>The given item when it holds the product, else a new item for the product.</summary>
        public static ProductNumCompletionData SameOrNew(ProductNumCompletionData data, Product product)
        {
            return data != null && Equals(data.product, product) ? data : new ProductNumCompletionData { Product = product };
        }


        public ProductNumCompletionData()
        {
        }

        public Product Product
        {
            get { return product; }
            set { product = value; }
        }

        /// <summary>Items of the same product are the same item (the code list makes its own items of the products).</summary>
        public override bool Equals(object obj)
        {
            return obj is ProductNumCompletionData other && Equals(other.product, product);
        }

        public override int GetHashCode()
        {
            return product == null ? 0 : product.GetHashCode();
        }
    }
}
