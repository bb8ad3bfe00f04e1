// Stand-in for a model of the shared delivery-restrictions library (not in this repository).
using System.Collections.Generic;

namespace Brarovo.Common.DeliveryRestrictions.Models.Geocode
{
    /// <summary>
    /// The coordinates of an address and the names of the zones that hold it, or a geocoding error.
    /// </summary>
    public sealed class DeliveryGeocodeResponse
    {
        public DeliveryGeocodeResponse(decimal? latitude, decimal? longitude, string[] zones)
        {
            Latitude = latitude;
            Longitude = longitude;
            Zones = zones ?? new string[0];
        }

        public DeliveryGeocodeResponse(bool geocodingError)
        {
            GeocodingError = geocodingError;
            Zones = new string[0];
        }

        public bool GeocodingError { get; }

        public decimal? Latitude { get; }

        public decimal? Longitude { get; }

        public IReadOnlyList<string> Zones { get; }
    }
}
