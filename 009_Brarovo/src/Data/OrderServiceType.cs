using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// What kind of service an order type stands for: a common order, a delivery by courier or a
    /// delivery the customer picks up.
    /// </summary>
    [DataClass("OrderServiceType")]
    public class OrderServiceType
    {
        public static readonly OrderServiceType COMMON = new OrderServiceType("COMMON");
        public static readonly OrderServiceType DELIVERY_BY_COURIER = new OrderServiceType("DELIVERY_BY_COURIER");
        public static readonly OrderServiceType DELIVERY_PICKUP = new OrderServiceType("DELIVERY_PICKUP");

        public static readonly OrderServiceType[] VALUES = { COMMON, DELIVERY_BY_COURIER, DELIVERY_PICKUP };

        private readonly string name;

        private OrderServiceType(string name)
        {
            this.name = name;
        }

        /// <summary>
        /// The name shown to the user (no localized names are held here, so the value's own name).
        /// </summary>
        public string GetLocalName()
        {
            return name;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
