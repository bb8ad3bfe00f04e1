// Stand-in for a model of the shared delivery-restrictions library (not in this repository).
using System.Collections.Generic;

namespace Brarovo.Common.DeliveryRestrictions.Models
{
    public sealed class DeliveryZone
    {
        public DeliveryZone(string name, DeliveryZonePoint[] coordinates, DeliveryZoneAddressBinding[] addresses)
        {
            Name = name;
            Coordinates = coordinates ?? new DeliveryZonePoint[0];
            Addresses = addresses ?? new DeliveryZoneAddressBinding[0];
        }

        public string Name { get; }

        public IReadOnlyList<DeliveryZonePoint> Coordinates { get; }

        public IReadOnlyList<DeliveryZoneAddressBinding> Addresses { get; }
    }
}
