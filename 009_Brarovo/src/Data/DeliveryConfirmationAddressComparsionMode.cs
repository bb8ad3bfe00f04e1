using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("DeliveryConfirmationAddressComparsionMode")]
    public class DeliveryConfirmationAddressComparsionMode
    {
        public static readonly DeliveryConfirmationAddressComparsionMode DISABLED = new DeliveryConfirmationAddressComparsionMode("DISABLED");

        private readonly string name;

        private DeliveryConfirmationAddressComparsionMode(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
