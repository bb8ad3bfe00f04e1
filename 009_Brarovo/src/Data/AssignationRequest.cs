using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("AssignationRequest")]
    public class AssignationRequest
    {
        private Guid selectedDeliveryTerminalId;

        private object orderItems;

        private string deliveryAddress;

        public AssignationRequest()
        {
        }

        public AssignationRequest(object arg0, object arg1, object arg2, object arg3, object arg4)
        {
        }

        public string DeliveryAddress
        {
            get { return deliveryAddress; }
            set { deliveryAddress = value; }
        }

        public object OrderItems
        {
            get { return orderItems; }
            set { orderItems = value; }
        }

        public Guid SelectedDeliveryTerminalId
        {
            get { return selectedDeliveryTerminalId; }
            set { selectedDeliveryTerminalId = value; }
        }
    }
}
