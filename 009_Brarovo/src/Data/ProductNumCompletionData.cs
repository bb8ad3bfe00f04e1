using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ProductNumCompletionData")]
    public class ProductNumCompletionData
    {
        private Product product;

        public static ProductNumCompletionData SameOrNew(object arg0, object arg1)
        {
            return default(ProductNumCompletionData);
        }


        public ProductNumCompletionData()
        {
        }

        public Product Product
        {
            get { return product; }
            set { product = value; }
        }
    }
}
