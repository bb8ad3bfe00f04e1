using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>One discount of an order.</summary>
    [DataClass("DiscountItem")]
    public class DiscountItem : OrderDiscount
    {
        public DiscountItem()
        {
        }
    }
}
