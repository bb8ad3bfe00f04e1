using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("DeliveryPaymentTimeOption")]
    public class DeliveryPaymentTimeOption
    {
        public static readonly DeliveryPaymentTimeOption AT_ORDER_CREATION = new DeliveryPaymentTimeOption("AT_ORDER_CREATION");
        public static readonly DeliveryPaymentTimeOption AT_DELIVERY_CLOSE = new DeliveryPaymentTimeOption("AT_DELIVERY_CLOSE");

        public static readonly DeliveryPaymentTimeOption[] VALUES = { AT_ORDER_CREATION, AT_DELIVERY_CLOSE };

        private readonly string name;

        private DeliveryPaymentTimeOption(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
