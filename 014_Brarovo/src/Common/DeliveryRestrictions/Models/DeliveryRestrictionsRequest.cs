// Stand-in for a model of the shared delivery-restrictions library (not in this repository).
using System;
using System.Collections.Generic;

namespace Brarovo.Common.DeliveryRestrictions.Models
{
    /// <summary>
    /// The order data both checks read.
    /// </summary>
    public abstract class DeliveryRestrictionsRequest
    {
        protected DeliveryRestrictionsRequest(bool isCourierDelivery, RestrictionsAddress deliveryAddress, DateTime deliveryDate,
            RestrictionsOrderItem[] orderItems, decimal deliverySum, decimal discountSum, DeliveryRestrictions deliveryRestrictions,
            long selfServiceDeliveryDuration, OrderLocation orderLocation, bool isReplicationConfigured)
        {
            IsCourierDelivery = isCourierDelivery;
            DeliveryAddress = deliveryAddress;
            DeliveryDate = deliveryDate;
            OrderItems = orderItems ?? new RestrictionsOrderItem[0];
            DeliverySum = deliverySum;
            DiscountSum = discountSum;
            DeliveryRestrictions = deliveryRestrictions;
            SelfServiceDeliveryDuration = selfServiceDeliveryDuration;
            OrderLocation = orderLocation;
            IsReplicationConfigured = isReplicationConfigured;
        }

        public bool IsCourierDelivery { get; }

        public RestrictionsAddress DeliveryAddress { get; }

        public DateTime DeliveryDate { get; }

        public IReadOnlyList<RestrictionsOrderItem> OrderItems { get; }

        public decimal DeliverySum { get; }

        public decimal DiscountSum { get; }

        public DeliveryRestrictions DeliveryRestrictions { get; }

        public long SelfServiceDeliveryDuration { get; }

        public OrderLocation OrderLocation { get; }

        public bool IsReplicationConfigured { get; }
    }
}
