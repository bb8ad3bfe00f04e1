using System.Collections.Generic;

namespace Brarovo.Delivery.Services.Geocoding
{
    /// <summary>
    /// Name is what FindItemsByZones looks for in IDeliveryRestrictionItem.Zone. Addresses and
    /// Coordinates are two separate ways to bind a zone.
    /// </summary>
    public interface IDeliveryZone
    {
        /// <summary>
        /// Помечен ли удаленным
        /// </summary>
        bool IsDeleted { get; }

        /// <summary>
        /// Имя зоны
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Список привязок к улицам и номерам домов
        /// </summary>
        IReadOnlyList<IDeliveryZoneAddressBinding> Addresses { get; }

        /// <summary>
        /// Список координат вершин полигона зоны
        /// </summary>
        IReadOnlyList<IDeliveryZonePoint> Coordinates { get; }
    }
}
