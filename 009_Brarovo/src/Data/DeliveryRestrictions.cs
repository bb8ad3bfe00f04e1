using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Delivery.Services.Geocoding;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [RootEntity, DataClass("DeliveryRestrictions")]
    public class DeliveryRestrictions : PersistedEntity, IDeliveryRestrictions
    {
        private List<DeliveryRestrictionItem> restrictions = new List<DeliveryRestrictionItem>();
        private bool useSameMinSum;
        private bool useSameWorkTimeInterval;
        private decimal? defaultMinSum;
        private DayTime defaultFrom;
        private DayTime defaultTo;
        private bool useSameRestrictionsOnAllWeek;
        private bool rejectOnGeocodingError;
        private bool useSameDeliveryDuration;
        private long defaultDeliveryDurationInMinutes;
        private bool addDeliveryServiceCost;
        private bool useSameDeliveryServiceProduct;
        private Product defaultDeliveryServiceProduct;
        private Account accountDeliveryServiceProduct;
        private bool useExternalAssignationService;
        private string externalAssignationServiceUrl;
        private bool trustLastCheck;
        private DeliveryRestrictionsMode zonesMode = DeliveryRestrictionsMode.DO_NOT_USE;
        private ICollection<DeliveryZone> deliveryZones = new List<DeliveryZone>();
        private HashSet<Guid> orderTypesToAddDeliveryServiceCost;
        private DeliveryGeocodeServiceType deliveryGeocodeServiceType;
        private bool requireExactAddressForGeocoding;
        private string deliveryRegionsMapUrl;

        /// <summary>The one delivery-restrictions entity of the entity cache (null until the server has sent it).</summary>
        public static DeliveryRestrictions Instance
        {
            get { return EntityManager.INSTANCE.GetSingleton<DeliveryRestrictions>(); }
        }

        /// <summary>The map service a zones map address belongs to: a Yandex address, otherwise Google.</summary>
        public static MapProvider GetMapType(string mapUrl)
        {
            return mapUrl != null && mapUrl.IndexOf("yandex", StringComparison.OrdinalIgnoreCase) >= 0
                ? MapProvider.YandexMaps
                : MapProvider.GoogleMaps;
        }

        // Защищенный конструктор только для ORM.
        protected DeliveryRestrictions()
        {
        }

        public DeliveryRestrictions(Guid id)
            : base(id)
        {
        }

        public List<DeliveryRestrictionItem> Restrictions { get { return restrictions; } set { restrictions = value; } }
        public bool UseSameMinSum { get { return useSameMinSum; } set { useSameMinSum = value; } }
        public bool UseSameWorkTimeInterval { get { return useSameWorkTimeInterval; } set { useSameWorkTimeInterval = value; } }
        public decimal? DefaultMinSum { get { return defaultMinSum; } set { defaultMinSum = value; } }
        public DayTime DefaultFrom { get { return defaultFrom; } set { defaultFrom = value; } }
        public DayTime DefaultTo { get { return defaultTo; } set { defaultTo = value; } }
        public bool UseSameRestrictionsOnAllWeek { get { return useSameRestrictionsOnAllWeek; } set { useSameRestrictionsOnAllWeek = value; } }
        public bool RejectOnGeocodingError { get { return rejectOnGeocodingError; } set { rejectOnGeocodingError = value; } }
        public bool UseSameDeliveryDuration { get { return useSameDeliveryDuration; } set { useSameDeliveryDuration = value; } }
        public long DefaultDeliveryDurationInMinutes { get { return defaultDeliveryDurationInMinutes; } set { defaultDeliveryDurationInMinutes = value; } }
        public bool AddDeliveryServiceCost { get { return addDeliveryServiceCost; } set { addDeliveryServiceCost = value; } }
        public bool UseSameDeliveryServiceProduct { get { return useSameDeliveryServiceProduct; } set { useSameDeliveryServiceProduct = value; } }
        public Product DefaultDeliveryServiceProduct { get { return defaultDeliveryServiceProduct; } set { defaultDeliveryServiceProduct = value; } }
        public Account AccountDeliveryServiceProduct { get { return accountDeliveryServiceProduct; } set { accountDeliveryServiceProduct = value; } }
        public bool UseExternalAssignationService { get { return useExternalAssignationService; } set { useExternalAssignationService = value; } }
        public string ExternalAssignationServiceUrl { get { return externalAssignationServiceUrl; } set { externalAssignationServiceUrl = value; } }
        public bool TrustLastCheck { get { return trustLastCheck; } set { trustLastCheck = value; } }
        public DeliveryRestrictionsMode ZonesMode { get { return zonesMode; } set { zonesMode = value; } }
        public ICollection<DeliveryZone> DeliveryZones { get { return deliveryZones; } set { deliveryZones = value; } }
        public HashSet<Guid> OrderTypesToAddDeliveryServiceCost { get { return orderTypesToAddDeliveryServiceCost; } set { orderTypesToAddDeliveryServiceCost = value; } }
        public DeliveryGeocodeServiceType DeliveryGeocodeServiceType { get { return deliveryGeocodeServiceType; } set { deliveryGeocodeServiceType = value; } }
        public bool RequireExactAddressForGeocoding { get { return requireExactAddressForGeocoding; } set { requireExactAddressForGeocoding = value; } }
        public string DeliveryRegionsMapUrl { get { return deliveryRegionsMapUrl; } set { deliveryRegionsMapUrl = value; } }

        public Guid? DefaultDeliveryServiceProductId
        {
            get { return defaultDeliveryServiceProduct != null ? defaultDeliveryServiceProduct.Id : (Guid?)null; }
        }

        /// <summary>The products that count as the delivery fee: the common one, or each item's own.</summary>
        public IEnumerable<Guid> DeliveryCostProductIds
        {
            get
            {
                if (useSameDeliveryServiceProduct)
                    return DefaultDeliveryServiceProductId.HasValue ? new[] { DefaultDeliveryServiceProductId.Value } : new Guid[0];
                return (restrictions ?? new List<DeliveryRestrictionItem>())
                    .Where(item => item.DeliveryServiceProductId.HasValue)
                    .Select(item => item.DeliveryServiceProductId.Value)
                    .Distinct()
                    .ToList();
            }
        }

        IEnumerable<IDeliveryRestrictionItem> IDeliveryRestrictions.Restrictions
        {
            get { return restrictions ?? new List<DeliveryRestrictionItem>(); }
        }

        IEnumerable<IDeliveryZone> IDeliveryRestrictions.DeliveryZones
        {
            get { return deliveryZones ?? new List<DeliveryZone>(); }
        }

        IEnumerable<Guid> IDeliveryRestrictions.OrderTypesToAddDeliveryServiceCost
        {
            get { return orderTypesToAddDeliveryServiceCost; }
        }
    }
}
