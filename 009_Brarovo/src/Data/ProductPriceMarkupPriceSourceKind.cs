using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ProductPriceMarkupPriceSourceKind")]
    public class ProductPriceMarkupPriceSourceKind
    {
        public static readonly ProductPriceMarkupPriceSourceKind ProductCostPrice = new ProductPriceMarkupPriceSourceKind("ProductCostPrice");
        public static readonly ProductPriceMarkupPriceSourceKind PreviousPrice = new ProductPriceMarkupPriceSourceKind("PreviousPrice");

        private readonly string name;

        private ProductPriceMarkupPriceSourceKind()
        {
        }

        private ProductPriceMarkupPriceSourceKind(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
