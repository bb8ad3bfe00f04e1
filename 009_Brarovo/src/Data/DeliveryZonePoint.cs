using System;
using System.Collections.Generic;
using Brarovo.Delivery.Services.Geocoding;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("DeliveryZonePoint")]
    public class DeliveryZonePoint : IDeliveryZonePoint
    {
        private decimal x;

        private decimal y;

        public DeliveryZonePoint()
        {
        }

        public DeliveryZonePoint(decimal x, decimal y)
        {
            this.x = x;
            this.y = y;
        }

        public decimal X
        {
            get { return x; }
            set { x = value; }
        }

        public decimal Y
        {
            get { return y; }
            set { y = value; }
        }
    }
}
