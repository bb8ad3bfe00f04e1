using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>A product (with its size, if any) on a store: the key of a cost price.</summary>
    [DataClass("ProductSizeStoreKey")]
    public class ProductSizeStoreKey
    {
        public ProductSizeStoreKey()
        {
        }

        public ProductSizeStoreKey(Product product, ProductSize productSize, Store store)
        {
            Product = product;
            ProductSize = productSize;
            Store = store;
        }

        public Product Product { get; set; }

        public ProductSize ProductSize { get; set; }

        public Store Store { get; set; }

        /// <summary>Keys are equal when they name the same product, size and store.</summary>
        public override bool Equals(object obj)
        {
            var other = obj as ProductSizeStoreKey;
            return other != null && Equals(Product, other.Product) && Equals(ProductSize, other.ProductSize) && Equals(Store, other.Store);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hash = Product != null ? Product.GetHashCode() : 0;
                hash = hash * 397 ^ (ProductSize != null ? ProductSize.GetHashCode() : 0);
                return hash * 397 ^ (Store != null ? Store.GetHashCode() : 0);
            }
        }
    }
}
