using System;
using System.Collections.Generic;
using Brarovo.Common.Services.DeliveryServices.Restrictions;
using Brarovo.Delivery.Services.Geocoding;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("CheckConditionResult")]
    public class CheckConditionResult
    {
        private string addressExternalId;

        private bool allow;

        private IDeliveryRestrictionItem allowedItem;

        private string attention;

        private long defaultTerminalDeliveryDurationInMinutes;

        private long deliveryDurationInMinutes;

        private string deliveryRestrictionsRequestHash;

        private Guid? deliveryTerminalId;

        private string error;

        private OrderLocation location;

        public CheckConditionResult()
        {
        }

        public CheckConditionResult(bool allow, string error, string attention, long deliveryDurationInMinutes, OrderLocation location,
            IDeliveryRestrictionItem allowedItem, Guid? deliveryTerminalId, string deliveryRestrictionsRequestHash, long defaultTerminalDeliveryDurationInMinutes = 0,
            string addressExternalId = null)
        {
            this.allow = allow;
            this.error = error;
            this.attention = attention;
            this.deliveryDurationInMinutes = deliveryDurationInMinutes;
            this.location = location;
            this.allowedItem = allowedItem;
            this.deliveryTerminalId = deliveryTerminalId;
            this.deliveryRestrictionsRequestHash = deliveryRestrictionsRequestHash;
            this.defaultTerminalDeliveryDurationInMinutes = defaultTerminalDeliveryDurationInMinutes;
            this.addressExternalId = addressExternalId;
        }

        public static CheckConditionResult CreateAllow()
        {
            return new CheckConditionResult { allow = true };
        }

        public static CheckConditionResult Reject(string error, long deliveryDurationInMinutes)
        {
            return new CheckConditionResult { allow = false, error = error, deliveryDurationInMinutes = deliveryDurationInMinutes };
        }

        public string AddressExternalId
        {
            get { return addressExternalId; }
            set { addressExternalId = value; }
        }

        public bool Allow
        {
            get { return allow; }
            set { allow = value; }
        }

        public IDeliveryRestrictionItem AllowedItem
        {
            get { return allowedItem; }
            set { allowedItem = value; }
        }

        public string Attention
        {
            get { return attention; }
            set { attention = value; }
        }

        public long DefaultTerminalDeliveryDurationInMinutes
        {
            get { return defaultTerminalDeliveryDurationInMinutes; }
            set { defaultTerminalDeliveryDurationInMinutes = value; }
        }

        public long DeliveryDurationInMinutes
        {
            get { return deliveryDurationInMinutes; }
            set { deliveryDurationInMinutes = value; }
        }

        public string DeliveryRestrictionsRequestHash
        {
            get { return deliveryRestrictionsRequestHash; }
            set { deliveryRestrictionsRequestHash = value; }
        }

        public Guid? DeliveryTerminalId
        {
            get { return deliveryTerminalId; }
            set { deliveryTerminalId = value; }
        }

        public string Error
        {
            get { return error; }
            set { error = value; }
        }

        public OrderLocation Location
        {
            get { return location; }
            set { location = value; }
        }
    }
}
