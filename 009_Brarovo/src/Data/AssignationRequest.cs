using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("AssignationRequest")]
    public class AssignationRequest
    {
        private AssignationAddress deliveryAddress;

        private string deliveryDate;

        private decimal deliverySum;

        private decimal discountSum;

        private bool forVerifying;

        private bool isCourierDelivery;

        private List<AssignationOrderItem> orderItems = new List<AssignationOrderItem>();

        private Guid? selectedDeliveryTerminalId;

        public AssignationRequest()
        {
        }

        public AssignationRequest(bool isCourierDelivery, string deliveryDate, decimal deliverySum, decimal discountSum, bool forVerifying)
        {
            this.isCourierDelivery = isCourierDelivery;
            this.deliveryDate = deliveryDate;
            this.deliverySum = deliverySum;
            this.discountSum = discountSum;
            this.forVerifying = forVerifying;
            this.orderItems = new List<AssignationOrderItem>();
        }

        public AssignationAddress DeliveryAddress
        {
            get { return deliveryAddress; }
            set { deliveryAddress = value; }
        }

        public string DeliveryDate
        {
            get { return deliveryDate; }
            set { deliveryDate = value; }
        }

        public decimal DeliverySum
        {
            get { return deliverySum; }
            set { deliverySum = value; }
        }

        public decimal DiscountSum
        {
            get { return discountSum; }
            set { discountSum = value; }
        }

        public bool ForVerifying
        {
            get { return forVerifying; }
            set { forVerifying = value; }
        }

        public bool IsCourierDelivery
        {
            get { return isCourierDelivery; }
            set { isCourierDelivery = value; }
        }

        public List<AssignationOrderItem> OrderItems
        {
            get { return orderItems; }
            set { orderItems = value; }
        }

        public Guid? SelectedDeliveryTerminalId
        {
            get { return selectedDeliveryTerminalId; }
            set { selectedDeliveryTerminalId = value; }
        }
    }
}
