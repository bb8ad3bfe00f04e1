using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>Several discounts applied to one order.</summary>
    [DataClass("MultiDiscount")]
    public class MultiDiscount : OrderDiscount
    {
        private List<OrderDiscount> discounts = new List<OrderDiscount>();

        public MultiDiscount()
        {
        }

        public List<OrderDiscount> Discounts
        {
            get { return discounts; }
            set { discounts = value; }
        }
    }
}
