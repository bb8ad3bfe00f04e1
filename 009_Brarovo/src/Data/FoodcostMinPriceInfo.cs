using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("FoodcostMinPriceInfo")]
    public class FoodcostMinPriceInfo
    {
        private object supplier;

        private Product product;

        private object pricePerUnit;

        private decimal price;

        public FoodcostMinPriceInfo()
        {
        }

        public decimal Price
        {
            get { return price; }
            set { price = value; }
        }

        public object PricePerUnit
        {
            get { return pricePerUnit; }
            set { pricePerUnit = value; }
        }

        public Product Product
        {
            get { return product; }
            set { product = value; }
        }

        public object Supplier
        {
            get { return supplier; }
            set { supplier = value; }
        }
    }
}
