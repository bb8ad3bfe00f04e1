using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Delivery.Services.Geocoding;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>A delivery zone of the delivery restrictions: a polygon and the addresses bound to it.</summary>
    [DataClass("DeliveryZone")]
    public class DeliveryZone : IDeliveryZone
    {
        private string name;

        private bool isDeleted;

        private List<DeliveryZonePoint> coordinates = new List<DeliveryZonePoint>();

        private List<DeliveryZoneAddressBinding> addresses = new List<DeliveryZoneAddressBinding>();

        public DeliveryZone()
        {
        }

        public DeliveryZone(string name)
        {
            this.name = name;
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public bool IsDeleted
        {
            get { return isDeleted; }
            set { isDeleted = value; }
        }

        public List<DeliveryZonePoint> Coordinates
        {
            get { return coordinates; }
            set { coordinates = value; }
        }

        public List<DeliveryZoneAddressBinding> Addresses
        {
            get { return addresses; }
            set { addresses = value; }
        }

        IReadOnlyList<IDeliveryZonePoint> IDeliveryZone.Coordinates
        {
            get { return (coordinates ?? new List<DeliveryZonePoint>()).Cast<IDeliveryZonePoint>().ToList(); }
        }

        IReadOnlyList<IDeliveryZoneAddressBinding> IDeliveryZone.Addresses
        {
            get { return (addresses ?? new List<DeliveryZoneAddressBinding>()).Cast<IDeliveryZoneAddressBinding>().ToList(); }
        }
    }
}
