// Stand-in for a model of the shared delivery-restrictions library (not in this repository).
using System;

namespace Brarovo.Common.DeliveryRestrictions.Models
{
    /// <summary>
    /// Asks for every terminal that may take the order.
    /// </summary>
    public sealed class AssignDeliveryToTerminalRequest : DeliveryRestrictionsRequest
    {
        public AssignDeliveryToTerminalRequest(bool isCourierDelivery, RestrictionsAddress deliveryAddress, DateTime deliveryDate,
            RestrictionsOrderItem[] orderItems, decimal deliverySum, decimal discountSum, DeliveryRestrictions deliveryRestrictions,
            long selfServiceDeliveryDuration, OrderLocation orderLocation, bool isReplicationConfigured)
            : base(isCourierDelivery, deliveryAddress, deliveryDate, orderItems, deliverySum, discountSum, deliveryRestrictions,
                selfServiceDeliveryDuration, orderLocation, isReplicationConfigured)
        {
        }
    }
}
