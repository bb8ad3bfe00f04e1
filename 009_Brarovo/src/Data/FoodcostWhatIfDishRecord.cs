using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("FoodcostWhatIfDishRecord")]
    public class FoodcostWhatIfDishRecord
    {
        private decimal sum;

        private decimal? markup;

        private decimal? lastPrice;

        private IDictionary<Product, decimal> ingredients = new Dictionary<Product, decimal>();

        private ProductSizeKey dish;

        private decimal cost;

        private decimal amount;

        public FoodcostWhatIfDishRecord()
        {
        }

        public decimal Amount
        {
            get { return amount; }
            set { amount = value; }
        }

        public decimal Cost
        {
            get { return cost; }
            set { cost = value; }
        }

        public ProductSizeKey Dish
        {
            get { return dish; }
            set { dish = value; }
        }

        public IDictionary<Product, decimal> Ingredients
        {
            get { return ingredients; }
            set { ingredients = value; }
        }

        public decimal? LastPrice
        {
            get { return lastPrice; }
            set { lastPrice = value; }
        }

        public decimal? Markup
        {
            get { return markup; }
            set { markup = value; }
        }

        public decimal Sum
        {
            get { return sum; }
            set { sum = value; }
        }
    }
}
