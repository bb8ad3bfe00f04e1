using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("DeliveryBillPrintTimeOption")]
    public class DeliveryBillPrintTimeOption
    {
        public static readonly DeliveryBillPrintTimeOption AT_ORDER_CREATION = new DeliveryBillPrintTimeOption("AT_ORDER_CREATION");
        public static readonly DeliveryBillPrintTimeOption AT_ORDER_PAYMENT = new DeliveryBillPrintTimeOption("AT_ORDER_PAYMENT");
        public static readonly DeliveryBillPrintTimeOption AT_DELIVERY_SEND = new DeliveryBillPrintTimeOption("AT_DELIVERY_SEND");

        public static readonly DeliveryBillPrintTimeOption[] VALUES = { AT_ORDER_CREATION, AT_ORDER_PAYMENT, AT_DELIVERY_SEND };

        private readonly string name;

        private DeliveryBillPrintTimeOption(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
