using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ProductValue")]
    public class ProductValue
    {
        private decimal sum;

        private int amount;

        public ProductValue()
        {
        }

        public int Amount
        {
            get { return amount; }
            set { amount = value; }
        }

        public decimal Sum
        {
            get { return sum; }
            set { sum = value; }
        }
    }
}
