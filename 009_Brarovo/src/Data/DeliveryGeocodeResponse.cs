using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("DeliveryGeocodeResponse")]
    public class DeliveryGeocodeResponse
    {
        private decimal? latitude;

        private decimal? longitude;

        private List<string> zones = new List<string>();

        public DeliveryGeocodeResponse()
        {
        }

        public decimal? Latitude
        {
            get { return latitude; }
            set { latitude = value; }
        }

        public decimal? Longitude
        {
            get { return longitude; }
            set { longitude = value; }
        }

        public List<string> Zones
        {
            get { return zones; }
            set { zones = value; }
        }
    }
}
