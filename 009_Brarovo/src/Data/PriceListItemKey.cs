using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// What a price-list price is kept for: the department, the product, its size (null for a
    /// product without sizes) and the price category (null for the base price). Equal when all
    /// four are equal, so it keys dictionaries of prices.
    /// </summary>
    [DataClass("PriceListItemKey")]
    public class PriceListItemKey
    {
        private DepartmentEntity department;

        private Product product;

        private ProductSize productSize;

        private ClientPriceCategory priceCategory;

        public PriceListItemKey()
        {
        }

        public PriceListItemKey(DepartmentEntity department, Product product, ProductSize productSize, ClientPriceCategory priceCategory)
        {
            this.department = department;
            this.product = product;
            this.productSize = productSize;
            this.priceCategory = priceCategory;
        }

        public DepartmentEntity Department
        {
            get { return department; }
            set { department = value; }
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

        public ClientPriceCategory PriceCategory
        {
            get { return priceCategory; }
            set { priceCategory = value; }
        }

        public override bool Equals(object obj)
        {
            var other = obj as PriceListItemKey;
            return other != null && Equals(department, other.department) && Equals(product, other.product)
                   && Equals(productSize, other.productSize) && Equals(priceCategory, other.priceCategory);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hash = department != null ? department.GetHashCode() : 0;
                hash = hash * 31 + (product != null ? product.GetHashCode() : 0);
                hash = hash * 31 + (productSize != null ? productSize.GetHashCode() : 0);
                return hash * 31 + (priceCategory != null ? priceCategory.GetHashCode() : 0);
            }
        }

        /// <summary>The dish size this key names, without department and category.</summary>
        public ProductSizeKey ProductSizeKey
        {
            get { return new ProductSizeKey(product, productSize); }
        }
    }
}
