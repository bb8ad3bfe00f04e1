using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("FoodcostWhatIfRecord")]
    public class FoodcostWhatIfRecord
    {
        private int? reentrance;

        private decimal profit;

        private Product product;

        private User lastPriceSupplier;

        private decimal? lastPrice;

        private decimal cost;

        private decimal amount;

        public FoodcostWhatIfRecord()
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

        public decimal? LastPrice
        {
            get { return lastPrice; }
            set { lastPrice = value; }
        }

        public User LastPriceSupplier
        {
            get { return lastPriceSupplier; }
            set { lastPriceSupplier = value; }
        }

        public Product Product
        {
            get { return product; }
            set { product = value; }
        }

        public decimal Profit
        {
            get { return profit; }
            set { profit = value; }
        }

        public int? Reentrance
        {
            get { return reentrance; }
            set { reentrance = value; }
        }
    }
}
