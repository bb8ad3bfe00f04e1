// Stand-in for a model of the shared delivery-restrictions library (not in this repository).
using System;
using System.Collections.Generic;

namespace Brarovo.Common.DeliveryRestrictions.Models
{
    /// <summary>
    /// The delivery restriction settings of the company, as the checker reads them.
    /// </summary>
    public sealed class DeliveryRestrictions
    {
        public DeliveryRestrictions(DeliveryRestrictionItem[] restrictions, bool useSameMinSum, bool useSameWorkTimeInterval,
            decimal? defaultMinSum, int? defaultFrom, int? defaultTo, bool useSameRestrictionsOnAllWeek, bool rejectOnGeocodingError,
            bool useSameDeliveryDuration, long defaultDeliveryDurationInMinutes, bool addDeliveryServiceCost,
            bool useSameDeliveryServiceProduct, Guid? defaultDeliveryServiceProductId, Guid[] deliveryCostProductIds,
            bool useExternalAssignationService, bool trustLastCheck, DeliveryZone[] deliveryZones,
            DeliveryGeocodeServiceType deliveryGeocodeServiceType, bool requireExactAddressForGeocoding, DeliveryRestrictionsMode zonesMode)
        {
            Restrictions = restrictions ?? new DeliveryRestrictionItem[0];
            UseSameMinSum = useSameMinSum;
            UseSameWorkTimeInterval = useSameWorkTimeInterval;
            DefaultMinSum = defaultMinSum;
            DefaultFrom = defaultFrom;
            DefaultTo = defaultTo;
            UseSameRestrictionsOnAllWeek = useSameRestrictionsOnAllWeek;
            RejectOnGeocodingError = rejectOnGeocodingError;
            UseSameDeliveryDuration = useSameDeliveryDuration;
            DefaultDeliveryDurationInMinutes = defaultDeliveryDurationInMinutes;
            AddDeliveryServiceCost = addDeliveryServiceCost;
            UseSameDeliveryServiceProduct = useSameDeliveryServiceProduct;
            DefaultDeliveryServiceProductId = defaultDeliveryServiceProductId;
            DeliveryCostProductIds = deliveryCostProductIds ?? new Guid[0];
            UseExternalAssignationService = useExternalAssignationService;
            TrustLastCheck = trustLastCheck;
            DeliveryZones = deliveryZones ?? new DeliveryZone[0];
            DeliveryGeocodeServiceType = deliveryGeocodeServiceType;
            RequireExactAddressForGeocoding = requireExactAddressForGeocoding;
            ZonesMode = zonesMode;
        }

        public IReadOnlyList<DeliveryRestrictionItem> Restrictions { get; }

        public bool UseSameMinSum { get; }

        public bool UseSameWorkTimeInterval { get; }

        public decimal? DefaultMinSum { get; }

        public int? DefaultFrom { get; }

        public int? DefaultTo { get; }

        public bool UseSameRestrictionsOnAllWeek { get; }

        public bool RejectOnGeocodingError { get; }

        public bool UseSameDeliveryDuration { get; }

        public long DefaultDeliveryDurationInMinutes { get; }

        public bool AddDeliveryServiceCost { get; }

        public bool UseSameDeliveryServiceProduct { get; }

        public Guid? DefaultDeliveryServiceProductId { get; }

        public IReadOnlyList<Guid> DeliveryCostProductIds { get; }

        public bool UseExternalAssignationService { get; }

        public bool TrustLastCheck { get; }

        public IReadOnlyList<DeliveryZone> DeliveryZones { get; }

        public DeliveryGeocodeServiceType DeliveryGeocodeServiceType { get; }

        public bool RequireExactAddressForGeocoding { get; }

        public DeliveryRestrictionsMode ZonesMode { get; }
    }
}
