// Stand-in for a model of the shared delivery-restrictions library (not in this repository).
using System;

namespace Brarovo.Common.DeliveryRestrictions.Models
{
    public sealed class RestrictionsAddress
    {
        public RestrictionsAddress(string city, Guid streetId, string streetName, string house, string building, string index, string geocode)
        {
            City = city;
            StreetId = streetId;
            StreetName = streetName;
            House = house;
            Building = building;
            Index = index;
            Geocode = geocode;
        }

        public string City { get; }

        public Guid StreetId { get; }

        public string StreetName { get; }

        public string House { get; }

        public string Building { get; }

        public string Index { get; }

        public string Geocode { get; }
    }
}
