using System.Collections.Generic;
using Brarovo.Data;

namespace Brarovo.Delivery.Services.Geocoding
{
    /// <summary>
    /// Type selects which fields apply. SpecificNumbers are string house numbers, while
    /// StartingNumber and MaxNumber bound a numeric range.
    /// </summary>
    public interface IHousesRange
    {
        /// <summary>
        /// Тип диапазона номеров домов для зоны
        /// </summary>
        HousesRangeType Type { get; }

        /// <summary>
        /// Конкретные номера домов
        /// </summary>
        IReadOnlyList<string> SpecificNumbers { get; }

        /// <summary>
        /// Начальный номер в диапазоне от StartingNumber до MaxNumber
        /// </summary>
        int StartingNumber { get; }

        /// <summary>
        /// Конечный номер в диапазоне от StartingNumber до MaxNumber
        /// </summary>
        int MaxNumber { get; }

        /// <summary>
        /// Не ограничен ли диапазон номеров домов для зоны
        /// </summary>
        bool IsUnlimitedRange { get; }
    }
}
