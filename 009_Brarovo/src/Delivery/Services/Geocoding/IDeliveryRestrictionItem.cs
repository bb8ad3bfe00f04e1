using System;
using Brarovo.Data;

namespace Brarovo.Delivery.Services.Geocoding
{
    /// <summary>
    /// WeekMap is a bit mask indexed by day number. From and To are minutes of the day, where null
    /// or 0 means unbounded, and a To not after From wraps past midnight. A null MinSum rejects
    /// courier orders.
    /// </summary>
    public interface IDeliveryRestrictionItem
    {
        /// <summary>
        /// Минимальная сумма заказа
        /// </summary>
        decimal? MinSum { get; }

        /// <summary>
        /// Терминал доставки (сервер), по которому считается предполагаемая продолжительность доставки
        /// </summary>
        Guid? DeliveryTerminalId { get; }

        /// <summary>
        /// Подразделение доставки (подразделение, которое исполняет доставку)
        /// </summary>
        Guid? DepartmentId { get; }

        /// <summary>
        /// Название зоны доставки
        /// </summary>
        string Zone { get; }

        /// <summary>
        /// Карта дней недели доставки
        /// </summary>
        int WeekMap { get; }

        /// <summary>
        /// Время начала доставки
        /// </summary>
        DayTime From { get; }

        /// <summary>
        /// Время окончания доставки
        /// </summary>
        DayTime To { get; }

        /// <summary>
        /// Приоритет строки ограничений, определяющий порядок сортировки строк
        /// </summary>
        int Priority { get; }

        /// <summary>
        /// Продолжительность доставки в минутах
        /// </summary>
        long DeliveryDurationInMinutes { get; }

        /// <summary>
        /// Id позиции, которая будет добавлена при доставке по адресу
        /// </summary>
        Guid? DeliveryServiceProductId { get; set; }
    }
}
