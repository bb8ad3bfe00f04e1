using System.Collections.Generic;
using System.Linq;

namespace Brarovo.Data
{
    /// <summary>Products turned into product-and-size keys.</summary>
    public static class ProductSizeKeyExtensions
    {
        /// <summary>
        /// A key for each product; with <paramref name="considerSizes"/> a product on a scale gives one key
        /// for each of its sizes instead, a product without a scale one key with no size.
        /// </summary>
        public static IEnumerable<ProductSizeKey> ConvertToProductSizeKeys(this IEnumerable<Product> products, bool considerSizes)
        {
            return products.SelectMany(product => !considerSizes || product.ProductScale == null
                ? new[] { new ProductSizeKey(product, null) }
                : product.ProductScale.GetSizes(product).Select(size => new ProductSizeKey(product, size)));
        }
    }
}
