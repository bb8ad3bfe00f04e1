using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("DeliveryGeocodeResponse")]
    public class DeliveryGeocodeResponse
    {
        private object zones;

        private object longitude;

        private object latitude;

        public DeliveryGeocodeResponse()
        {
        }

        public object Latitude
        {
            get { return latitude; }
            set { latitude = value; }
        }

        public object Longitude
        {
            get { return longitude; }
            set { longitude = value; }
        }

        public object Zones
        {
            get { return zones; }
            set { zones = value; }
        }
    }
}
