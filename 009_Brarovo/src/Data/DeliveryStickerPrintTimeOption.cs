using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("DeliveryStickerPrintTimeOption")]
    public class DeliveryStickerPrintTimeOption
    {
        public static readonly DeliveryStickerPrintTimeOption NEVER = new DeliveryStickerPrintTimeOption("NEVER");
        public static readonly DeliveryStickerPrintTimeOption AT_ORDER_CREATION = new DeliveryStickerPrintTimeOption("AT_ORDER_CREATION");
        public static readonly DeliveryStickerPrintTimeOption AT_DELIVERY_SEND = new DeliveryStickerPrintTimeOption("AT_DELIVERY_SEND");

        public static readonly DeliveryStickerPrintTimeOption[] VALUES = { NEVER, AT_ORDER_CREATION, AT_DELIVERY_SEND };

        private readonly string name;

        private DeliveryStickerPrintTimeOption(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
