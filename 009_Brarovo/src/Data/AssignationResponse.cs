using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("AssignationResponse")]
    public class AssignationResponse
    {
        private string addressId;

        private long deliveryDurationInMinutes;

        private Guid? deliveryTerminalId;

        private bool isAllowed;

        private decimal? latitude;

        private decimal? longitude;

        private string rejectCause;

        public AssignationResponse()
        {
        }

        public string AddressId
        {
            get { return addressId; }
            set { addressId = value; }
        }

        public long DeliveryDurationInMinutes
        {
            get { return deliveryDurationInMinutes; }
            set { deliveryDurationInMinutes = value; }
        }

        public Guid? DeliveryTerminalId
        {
            get { return deliveryTerminalId; }
            set { deliveryTerminalId = value; }
        }

        public bool IsAllowed
        {
            get { return isAllowed; }
            set { isAllowed = value; }
        }

        public decimal? Latitude
        {
            get { return latitude; }
            set { latitude = value; }
        }

        public decimal? Longitude
        {
            get { return longitude; }
            set { longitude = value; }
        }

        public string RejectCause
        {
            get { return rejectCause; }
            set { rejectCause = value; }
        }
    }
}
