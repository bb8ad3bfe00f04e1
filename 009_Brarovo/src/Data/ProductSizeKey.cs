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

        public ProductSizeKey(object arg0)
        {
        }

        public ProductSizeKey(object arg0, object arg1)
        {
        }

        public object AsSequence()
        {
            return default(object);
        }

        public ProductSizeKey Copy()
        {
            return default(ProductSizeKey);
        }

        public bool IsEmpty()
        {
            return default(bool);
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

        public string SizeName()
        {
            return default(string);
        }
    }
}
