/*
 * Read-only view of delivery restriction settings: the restriction rows for each zone, plus
 * default values and Use-Same flags. Each flag tells a caller to apply one default instead of each
 * row's own value. In the extension methods, UseSameRestrictionsOnAllWeek, UseSameWorkTimeInterval
 * and UseSameMinSum make FitToDate and CheckMinSum use the defaults in place of the row's WeekMap,
 * From/To and MinSum.
 */
using System;
using System.Collections.Generic;
using Brarovo.Data;

namespace Brarovo.Delivery.Services.Geocoding
{
    public interface IDeliveryRestrictions
    {
        IEnumerable<IDeliveryRestrictionItem> Restrictions { get; }

        bool UseSameMinSum { get; }

        bool UseSameWorkTimeInterval { get; }

        decimal? DefaultMinSum { get; }

        DayTime DefaultFrom { get; }

        DayTime DefaultTo { get; }

        bool UseSameRestrictionsOnAllWeek { get; }

        bool RejectOnGeocodingError { get; }

        bool UseSameDeliveryDuration { get; }

        long DefaultDeliveryDurationInMinutes { get; }

        bool AddDeliveryServiceCost { get; }

        bool UseSameDeliveryServiceProduct { get; }

        Guid? DefaultDeliveryServiceProductId { get; }

        IEnumerable<Guid> DeliveryCostProductIds { get; }

        bool UseExternalAssignationService { get; }

        bool TrustLastCheck { get; }

        DeliveryRestrictionsMode ZonesMode { get; }

        IEnumerable<IDeliveryZone> DeliveryZones { get; }

        IEnumerable<Guid> OrderTypesToAddDeliveryServiceCost { get; }

        DeliveryGeocodeServiceType DeliveryGeocodeServiceType { get; }

        bool RequireExactAddressForGeocoding { get; }
    }
}
