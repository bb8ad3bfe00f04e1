// Stand-in for a model of the shared delivery-restrictions library (not in this repository).
using System;

namespace Brarovo.Common.DeliveryRestrictions.Models.DeliveryExternalAssignation
{
    /// <summary>
    /// The order as it is sent to the external assignation service. ForVerifying marks a check of an
    /// already chosen terminal (SelectedDeliveryTerminalId) instead of a new choice.
    /// </summary>
    public sealed class AssignationRequest
    {
        public AssignationRequest(bool isCourierDelivery, AssignationAddress deliveryAddress, DateTime? deliveryDate,
            AssignationOrderItem[] orderItems, decimal? deliverySum, decimal? discountSum, bool forVerifying, Guid? selectedDeliveryTerminalId)
        {
            IsCourierDelivery = isCourierDelivery;
            DeliveryAddress = deliveryAddress;
            DeliveryDate = deliveryDate;
            OrderItems = orderItems ?? new AssignationOrderItem[0];
            DeliverySum = deliverySum;
            DiscountSum = discountSum;
            ForVerifying = forVerifying;
            SelectedDeliveryTerminalId = selectedDeliveryTerminalId;
        }

        public bool IsCourierDelivery { get; }

        public AssignationAddress DeliveryAddress { get; }

        public DateTime? DeliveryDate { get; }

        public AssignationOrderItem[] OrderItems { get; }

        public decimal? DeliverySum { get; }

        public decimal? DiscountSum { get; }

        public bool ForVerifying { get; }

        public Guid? SelectedDeliveryTerminalId { get; }
    }
}
