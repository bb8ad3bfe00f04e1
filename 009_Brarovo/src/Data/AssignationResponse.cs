using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("AssignationResponse")]
    public class AssignationResponse
    {
        private object rejectCause;

        private object longitude;

        private object latitude;

        private bool isAllowed;

        private Guid deliveryTerminalId;

        private int deliveryDurationInMinutes;

        private Guid addressId;

        public AssignationResponse()
        {
        }

        public Guid AddressId
        {
            get { return addressId; }
            set { addressId = value; }
        }

        public int DeliveryDurationInMinutes
        {
            get { return deliveryDurationInMinutes; }
            set { deliveryDurationInMinutes = value; }
        }

        public Guid DeliveryTerminalId
        {
            get { return deliveryTerminalId; }
            set { deliveryTerminalId = value; }
        }

        public bool IsAllowed
        {
            get { return isAllowed; }
            set { isAllowed = value; }
        }

        public object Latitude
        {
            get { return latitude; }
            set { latitude = value; }
        }

        public object Longitude
        {
            get { return longitude; }
            set { longitude = value; }
        }

        public object RejectCause
        {
            get { return rejectCause; }
            set { rejectCause = value; }
        }
    }
}
