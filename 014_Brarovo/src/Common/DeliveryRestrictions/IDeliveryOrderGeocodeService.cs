// Stand-in for the geocoding interface of the shared delivery-restrictions library (not in this repository).
using Brarovo.Common.DeliveryRestrictions.Models;
using Brarovo.Common.DeliveryRestrictions.Models.Geocode;

namespace Brarovo.Common.DeliveryRestrictions
{
    /// <summary>
    /// Finds the coordinates of an address and the delivery zones (map polygons) that hold it.
    /// </summary>
    public interface IDeliveryOrderGeocodeService
    {
        DeliveryGeocodeResponse FindDeliveryZones(string deliveryAddress, DeliveryZonePoint deliveryAddressPoint, Models.DeliveryRestrictions restrictions);
    }
}
