using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ProductValue")]
    public class ProductValue
    {
        private decimal? sum;

        private decimal? amount;

        public ProductValue()
        {
        }

        public decimal? Amount
        {
            get { return amount; }
            set { amount = value; }
        }

        public decimal? Sum
        {
            get { return sum; }
            set { sum = value; }
        }
    }
}
