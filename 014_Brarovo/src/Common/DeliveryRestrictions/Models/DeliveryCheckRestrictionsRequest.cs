// Stand-in for a model of the shared delivery-restrictions library (not in this repository).
using System;

namespace Brarovo.Common.DeliveryRestrictions.Models
{
    /// <summary>
    /// Checks one order for a department and, when given, one terminal.
    /// </summary>
    public sealed class DeliveryCheckRestrictionsRequest : DeliveryRestrictionsRequest
    {
        public DeliveryCheckRestrictionsRequest(bool isCourierDelivery, RestrictionsAddress deliveryAddress, DateTime deliveryDate,
            RestrictionsOrderItem[] orderItems, decimal deliverySum, decimal discountSum, DeliveryRestrictions deliveryRestrictions,
            long selfServiceDeliveryDuration, OrderLocation orderLocation, bool isReplicationConfigured,
            Guid departmentId, Guid? deliveryTerminalId, bool disableCheckRestrictions)
            : base(isCourierDelivery, deliveryAddress, deliveryDate, orderItems, deliverySum, discountSum, deliveryRestrictions,
                selfServiceDeliveryDuration, orderLocation, isReplicationConfigured)
        {
            DepartmentId = departmentId;
            DeliveryTerminalId = deliveryTerminalId;
            DisableCheckRestrictions = disableCheckRestrictions;
        }

        public Guid DepartmentId { get; }

        public Guid? DeliveryTerminalId { get; }

        public bool DisableCheckRestrictions { get; }
    }
}
