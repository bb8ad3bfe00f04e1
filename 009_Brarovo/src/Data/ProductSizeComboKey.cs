using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ProductSizeComboKey")]
    public class ProductSizeComboKey
    {
        public ProductSizeComboKey()
        {
        }

        public ProductSizeComboKey(Product product)
        {
            Product = product;
        }

        public ProductSizeComboKey(Product product, ProductSize productSize, object arg2, object arg3)
        {
            Product = product;
            ProductSize = productSize;
        }

        public Product Product { get; set; }

        public ProductSize ProductSize { get; set; }

        /// <summary>The product and size as a plain key.</summary>
        public ProductSizeKey ToProductSizeKey()
        {
            return new ProductSizeKey(Product, ProductSize);
        }

        public override bool Equals(object obj)
        {
            var other = obj as ProductSizeComboKey;
            return other != null && Equals(Product, other.Product) && Equals(ProductSize, other.ProductSize);
        }

        public override int GetHashCode()
        {
            return (Product == null ? 0 : Product.GetHashCode()) * 31 + (ProductSize == null ? 0 : ProductSize.GetHashCode());
        }
    }
}
