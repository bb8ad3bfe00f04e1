using System;
using System.Collections.Generic;
using Brarovo.Delivery.Services.Geocoding;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>A street (with its postal index and house range) bound to a delivery zone.</summary>
    [DataClass("DeliveryZoneAddressBinding")]
    public class DeliveryZoneAddressBinding : IDeliveryZoneAddressBinding
    {
        private Guid streetId;

        private string index;

        private HousesRange houses;

        public DeliveryZoneAddressBinding()
        {
        }

        public DeliveryZoneAddressBinding(Guid streetId, string index, HousesRange houses)
        {
            this.streetId = streetId;
            this.index = index;
            this.houses = houses;
        }

        public Guid StreetId
        {
            get { return streetId; }
            set { streetId = value; }
        }

        public string Index
        {
            get { return index; }
            set { index = value; }
        }

        public HousesRange Houses
        {
            get { return houses; }
            set { houses = value; }
        }

        IHousesRange IDeliveryZoneAddressBinding.Houses
        {
            get { return houses; }
        }
    }
}
