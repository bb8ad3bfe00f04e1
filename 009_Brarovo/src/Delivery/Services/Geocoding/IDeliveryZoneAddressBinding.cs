using System;

namespace Brarovo.Delivery.Services.Geocoding
{
    /// <summary>
    /// Binds a street, optionally narrowed by Index, to the houses in Houses.
    /// </summary>
    public interface IDeliveryZoneAddressBinding
    {
        /// <summary>
        /// Id улицы
        /// </summary>
        Guid StreetId { get; }

        /// <summary>
        /// Индекс адреса
        /// </summary>
        string Index { get; }

        /// <summary>
        /// Диапазон домов для привязки
        /// </summary>
        IHousesRange Houses { get; }
    }
}
