/*
 * Immutable address given to restriction checks. It holds either the full split of city, street,
 * house, building and index, or only a geocode string; ToString returns the geocode.
 */
using System;

namespace Brarovo.Delivery.Services.Geocoding
{
    public sealed class RestrictionsAddress
    {
        public string Geocode { get; }

        public string City { get; }

        public string StreetName { get; }

        public Guid StreetId { get; }

        public string House { get; }

        public string Building { get; }

        public string Index { get; }

        public RestrictionsAddress(string city, Guid streetId, string streetName, string house, string building,
            string index, string geocode)
        {
            City = city;
            StreetId = streetId;
            StreetName = streetName;
            House = house;
            Building = building;
            Index = index;
            Geocode = geocode;
        }

        /// <summary>
        /// With this constructor every string except Geocode stays null and StreetId is Guid.Empty.
        /// </summary>
        public RestrictionsAddress(string geocode)
        {
            Geocode = geocode;
        }

        public override string ToString()
        {
            return Geocode;
        }
    }
}
