using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>An increase (surcharge) of an order, one item of a multi-discount.</summary>
    [DataClass("OrderIncrease")]
    public class OrderIncrease : OrderDiscount
    {
        public OrderIncrease()
        {
        }
    }
}
