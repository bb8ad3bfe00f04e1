using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ProductSizeKey")]
    public class ProductSizeKey
    {
        private ProductSize productSize;

        private Product product;

        public ProductSizeKey()
        {
        }

        public ProductSizeKey(Product product)
        {
            this.product = product;
        }

        public ProductSizeKey(Product product, ProductSize productSize)
        {
            this.product = product;
            this.productSize = productSize;
        }

        /// <summary>This key as a sequence of one.</summary>
        public IEnumerable<ProductSizeKey> AsSequence()
        {
            return new[] { this };
        }

        public ProductSizeKey Copy()
        {
            return new ProductSizeKey(product, productSize);
        }

        /// <summary>True when the key names no product.</summary>
        public bool IsEmpty()
        {
            return product == null;
        }

        /// <summary>Keys are equal when they name the same product and the same size (or both no size).</summary>
        public override bool Equals(object obj)
        {
            var other = obj as ProductSizeKey;
            return other != null && Equals(product, other.product) && Equals(productSize, other.productSize);
        }

        public override int GetHashCode()
        {
            return ((product != null ? product.GetHashCode() : 0) * 397) ^ (productSize != null ? productSize.GetHashCode() : 0);
        }

        public Product Product
        {
            get { return product; }
            set { product = value; }
        }

        public ProductSize ProductSize
        {
            get { return productSize; }
            set { productSize = value; }
        }

        /// <summary>The size's name; empty without a size.</summary>
        public string SizeName()
        {
            return productSize != null ? productSize.NameLocal : string.Empty;
        }
    }
}
