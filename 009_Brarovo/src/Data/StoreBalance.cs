using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>What a store holds of each product at a moment.</summary>
    [DataClass("StoreBalance")]
    public class StoreBalance
    {
        private Store store;

        private DateTime date;

        private Dictionary<Product, decimal> amounts = new Dictionary<Product, decimal>();

        public StoreBalance()
        {
        }

        public Store Store
        {
            get { return store; }
            set { store = value; }
        }

        public DateTime Date
        {
            get { return date; }
            set { date = value; }
        }

        public Dictionary<Product, decimal> Amounts
        {
            get { return amounts; }
            set { amounts = value; }
        }
    }
}
