using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("DeliverySmsSendingEventType")]
    public class DeliverySmsSendingEventType
    {
        public static readonly DeliverySmsSendingEventType CANCELLED = new DeliverySmsSendingEventType("CANCELLED");
        public static readonly DeliverySmsSendingEventType CLOSED = new DeliverySmsSendingEventType("CLOSED");
        public static readonly DeliverySmsSendingEventType COOKING_COMPLETED = new DeliverySmsSendingEventType("COOKING_COMPLETED");
        public static readonly DeliverySmsSendingEventType COOKING_STARTED = new DeliverySmsSendingEventType("COOKING_STARTED");
        public static readonly DeliverySmsSendingEventType DELAYED_COOKING_STARTED = new DeliverySmsSendingEventType("DELAYED_COOKING_STARTED");
        public static readonly DeliverySmsSendingEventType DELIVERED = new DeliverySmsSendingEventType("DELIVERED");
        public static readonly DeliverySmsSendingEventType NEW = new DeliverySmsSendingEventType("NEW");
        public static readonly DeliverySmsSendingEventType ON_THE_WAY = new DeliverySmsSendingEventType("ON_THE_WAY");
        public static readonly DeliverySmsSendingEventType UNCONFIRMED = new DeliverySmsSendingEventType("UNCONFIRMED");
        public static readonly DeliverySmsSendingEventType WAITING = new DeliverySmsSendingEventType("WAITING");

        private readonly string name;

        private DeliverySmsSendingEventType(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }

        public static readonly object Canceled = default(object);
        public static readonly object Completed = default(object);
        public static readonly object Cooking = default(object);
        public static readonly object Delayed = default(object);
        public static readonly object Delivering = default(object);
        public static readonly object DeliveryCancelled = default(object);
        public static readonly object DeliveryClosed = default(object);
        public static readonly object DeliveryCookingCompleted = default(object);
        public static readonly object DeliveryCookingStarted = default(object);
        public static readonly object DeliveryDelivered = default(object);
        public static readonly object DeliveryNew = default(object);
        public static readonly object DeliveryOnWay = default(object);
        public static readonly object DeliveryServiceChargeChanged = default(object);
        public static readonly object DeliveryUnconfirmed = default(object);
        public static readonly object DeliveryWaiting = default(object);
        public static readonly object OrderSumWasChanged = default(object);
        public static readonly object Problem = default(object);
        public static readonly object Ready = default(object);
        public static readonly object RequestedReceived = default(object);

        public bool In(object arg0, object arg1, object arg2)
        {
            return default(bool);
        }
    }
}
