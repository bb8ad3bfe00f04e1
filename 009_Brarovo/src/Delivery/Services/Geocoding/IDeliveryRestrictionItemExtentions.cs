using System;
using Brarovo.Common.Extensions;

namespace Brarovo.Delivery.Services.Geocoding {
    public static class IDeliveryRestrictionItemExtentions
    {
        /// <summary>
        /// Данный метод проверяет на попадание в данное ограничение
        /// </summary>
        /// <param name="departmentId">ID подразделения (для которого определяется проверка)</param>
        /// <param name="deliveryTerminalId">ID терминала (для которого определяется проверка)</param>
        public static bool Restrict(this IDeliveryRestrictionItem item, Guid departmentId, Guid? deliveryTerminalId) {
            if (!deliveryTerminalId.HasValue) {
                // A null item department is compared through GetValueOrFakeDefault, so whether it
                // matches depends on that helper.
                return item.DepartmentId.GetValueOrFakeDefault().Equals(departmentId);
            }
            else {
                return item.DepartmentId.GetValueOrFakeDefault() == departmentId && (!item.DeliveryTerminalId.HasValue || item.DeliveryTerminalId.Value.Equals(deliveryTerminalId));
            }
        }
    }
}
