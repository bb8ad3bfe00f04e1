using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("DeliverySettingsServiceType")]
    public class DeliverySettingsServiceType
    {
        public static readonly DeliverySettingsServiceType COURIER_ONLY = new DeliverySettingsServiceType("COURIER_ONLY");
        public static readonly DeliverySettingsServiceType COURIER_AND_PICKUP = new DeliverySettingsServiceType("COURIER_AND_PICKUP");
        public static readonly DeliverySettingsServiceType PICKUP_ONLY = new DeliverySettingsServiceType("PICKUP_ONLY");

        public static readonly DeliverySettingsServiceType[] VALUES = { COURIER_ONLY, COURIER_AND_PICKUP, PICKUP_ONLY };

        private readonly string name;

        private DeliverySettingsServiceType(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
