using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("CheckConditionResult")]
    public class CheckConditionResult
    {
        private object location;

        private object error;

        private Guid deliveryTerminalId;

        private object deliveryRestrictionsRequestHash;

        private int deliveryDurationInMinutes;

        private int defaultTerminalDeliveryDurationInMinutes;

        private object attention;

        private object allowedItem;

        private object allow;

        private Guid addressExternalId;

        public static CheckConditionResult CreateAllow()
        {
            return default(CheckConditionResult);
        }

        public static CheckConditionResult Reject(object arg0, object arg1)
        {
            return default(CheckConditionResult);
        }


        public CheckConditionResult()
        {
        }

        public CheckConditionResult(object arg0, object arg1, object arg2, object arg3, object arg4, object arg5, object arg6, object arg7, object arg8)
        {
        }

        public Guid AddressExternalId
        {
            get { return addressExternalId; }
            set { addressExternalId = value; }
        }

        public object Allow
        {
            get { return allow; }
            set { allow = value; }
        }

        public object AllowedItem
        {
            get { return allowedItem; }
            set { allowedItem = value; }
        }

        public object Attention
        {
            get { return attention; }
            set { attention = value; }
        }

        public int DefaultTerminalDeliveryDurationInMinutes
        {
            get { return defaultTerminalDeliveryDurationInMinutes; }
            set { defaultTerminalDeliveryDurationInMinutes = value; }
        }

        public int DeliveryDurationInMinutes
        {
            get { return deliveryDurationInMinutes; }
            set { deliveryDurationInMinutes = value; }
        }

        public object DeliveryRestrictionsRequestHash
        {
            get { return deliveryRestrictionsRequestHash; }
            set { deliveryRestrictionsRequestHash = value; }
        }

        public Guid DeliveryTerminalId
        {
            get { return deliveryTerminalId; }
            set { deliveryTerminalId = value; }
        }

        public object Error
        {
            get { return error; }
            set { error = value; }
        }

        public object Location
        {
            get { return location; }
            set { location = value; }
        }
    }
}
