using System;

namespace Brarovo.Common.Services.DeliveryServices.Restrictions
{
    /// <summary>
    /// Coordinates of a delivery order (from the geocoder or the external assignation service).
    /// </summary>
    public class OrderLocation
    {
        public OrderLocation(decimal latitude, decimal longitude)
        {
            Latitude = latitude;
            Longitude = longitude;
        }

        public decimal Latitude { get; }

        public decimal Longitude { get; }
    }
}
