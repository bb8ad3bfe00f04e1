using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("DeliveryServicePrintTimeOption")]
    public class DeliveryServicePrintTimeOption
    {
        public static readonly DeliveryServicePrintTimeOption AT_ORDER_CREATION = new DeliveryServicePrintTimeOption("AT_ORDER_CREATION");
        public static readonly DeliveryServicePrintTimeOption AT_DELIVERY_SEND = new DeliveryServicePrintTimeOption("AT_DELIVERY_SEND");

        public static readonly DeliveryServicePrintTimeOption[] VALUES = { AT_ORDER_CREATION, AT_DELIVERY_SEND };

        private readonly string name;

        private DeliveryServicePrintTimeOption(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
