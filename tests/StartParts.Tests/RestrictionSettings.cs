using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;
using Brarovo.Delivery.Services.Geocoding;

namespace StartParts.Tests
{
    /// <summary>
    /// Delivery restriction settings as the client reads them (IDeliveryRestrictions and its parts),
    /// filled in by the tests.
    /// </summary>
    internal sealed class RestrictionSettings : IDeliveryRestrictions
    {
        public List<IDeliveryRestrictionItem> Items { get; } = new List<IDeliveryRestrictionItem>();
        public List<IDeliveryZone> Zones { get; } = new List<IDeliveryZone>();

        public IEnumerable<IDeliveryRestrictionItem> Restrictions => Items;
        public bool UseSameMinSum { get; set; }
        public bool UseSameWorkTimeInterval { get; set; }
        public decimal? DefaultMinSum { get; set; }
        public DayTime DefaultFrom { get; set; }
        public DayTime DefaultTo { get; set; }
        public bool UseSameRestrictionsOnAllWeek { get; set; }
        public bool RejectOnGeocodingError { get; set; }
        public bool UseSameDeliveryDuration { get; set; }
        public long DefaultDeliveryDurationInMinutes { get; set; }
        public bool AddDeliveryServiceCost { get; set; }
        public bool UseSameDeliveryServiceProduct { get; set; }
        public Guid? DefaultDeliveryServiceProductId { get; set; }
        public IEnumerable<Guid> DeliveryCostProductIds { get; set; } = new Guid[0];
        public bool UseExternalAssignationService { get; set; }
        public bool TrustLastCheck { get; set; }
        public DeliveryRestrictionsMode ZonesMode { get; set; } = DeliveryRestrictionsMode.MANUALLY_DEFINED;
        public IEnumerable<IDeliveryZone> DeliveryZones => Zones;
        public IEnumerable<Guid> OrderTypesToAddDeliveryServiceCost { get; set; } = new Guid[0];
        public DeliveryGeocodeServiceType DeliveryGeocodeServiceType { get; set; } = DeliveryGeocodeServiceType.YANDEX;
        public bool RequireExactAddressForGeocoding { get; set; }
    }

    internal sealed class Zone : IDeliveryZone
    {
        public Zone(string name, params IDeliveryZoneAddressBinding[] addresses)
        {
            Name = name;
            Addresses = addresses;
        }

        public bool IsDeleted => false;
        public string Name { get; }
        public IReadOnlyList<IDeliveryZoneAddressBinding> Addresses { get; }
        public IReadOnlyList<IDeliveryZonePoint> Coordinates { get; } = new IDeliveryZonePoint[0];
    }

    internal sealed class Street : IDeliveryZoneAddressBinding
    {
        public Street(Guid streetId, IHousesRange houses)
        {
            StreetId = streetId;
            Houses = houses;
        }

        public Guid StreetId { get; }
        public string Index => null;
        public IHousesRange Houses { get; }
    }

    internal sealed class Houses : IHousesRange
    {
        public HousesRangeType Type { get; set; } = HousesRangeType.ALL;
        public IReadOnlyList<string> SpecificNumbers { get; set; } = new string[0];
        public int StartingNumber { get; set; }
        public int MaxNumber { get; set; }
        public bool IsUnlimitedRange { get; set; } = true;
    }
}
