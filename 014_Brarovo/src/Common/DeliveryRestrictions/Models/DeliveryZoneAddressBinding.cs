// Stand-in for a model of the shared delivery-restrictions library (not in this repository).
using System;

namespace Brarovo.Common.DeliveryRestrictions.Models
{
    /// <summary>
    /// A street (and houses on it) that belongs to a delivery zone.
    /// </summary>
    public sealed class DeliveryZoneAddressBinding
    {
        public DeliveryZoneAddressBinding(Guid streetId, string index, HousesRange houses)
        {
            StreetId = streetId;
            Index = index;
            Houses = houses;
        }

        public Guid StreetId { get; }

        public string Index { get; }

        public HousesRange Houses { get; }
    }
}
