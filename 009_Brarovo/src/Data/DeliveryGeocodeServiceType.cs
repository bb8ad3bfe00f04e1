using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("DeliveryGeocodeServiceType")]
    public class DeliveryGeocodeServiceType
    {
        public static readonly DeliveryGeocodeServiceType YANDEX = new DeliveryGeocodeServiceType("YANDEX");
        public static readonly DeliveryGeocodeServiceType GOOGLE = new DeliveryGeocodeServiceType("GOOGLE");
        public static readonly DeliveryGeocodeServiceType OPENSTREETMAP = new DeliveryGeocodeServiceType("OPENSTREETMAP");
        public static readonly DeliveryGeocodeServiceType TWOGIS = new DeliveryGeocodeServiceType("TWOGIS");
        public static readonly DeliveryGeocodeServiceType[] VALUES = { YANDEX, GOOGLE, OPENSTREETMAP, TWOGIS };

        private readonly string name;

        private DeliveryGeocodeServiceType(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
