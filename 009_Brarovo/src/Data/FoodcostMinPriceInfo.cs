using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("FoodcostMinPriceInfo")]
    public class FoodcostMinPriceInfo
    {
        private User supplier;

        private Product product;

        private decimal pricePerUnit;

        private decimal price;

        public FoodcostMinPriceInfo()
        {
        }

        public decimal Price
        {
            get { return price; }
            set { price = value; }
        }

        public decimal PricePerUnit
        {
            get { return pricePerUnit; }
            set { pricePerUnit = value; }
        }

        public Product Product
        {
            get { return product; }
            set { product = value; }
        }

        public User Supplier
        {
            get { return supplier; }
            set { supplier = value; }
        }
    }
}
