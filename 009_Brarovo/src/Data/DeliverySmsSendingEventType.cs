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
        public static readonly DeliverySmsSendingEventType RequestedReceived = new DeliverySmsSendingEventType("RequestedReceived");
        public static readonly DeliverySmsSendingEventType Cooking = new DeliverySmsSendingEventType("Cooking");
        public static readonly DeliverySmsSendingEventType Ready = new DeliverySmsSendingEventType("Ready");
        public static readonly DeliverySmsSendingEventType Delivering = new DeliverySmsSendingEventType("Delivering");
        public static readonly DeliverySmsSendingEventType Completed = new DeliverySmsSendingEventType("Completed");
        public static readonly DeliverySmsSendingEventType DeliveryServiceChargeChanged = new DeliverySmsSendingEventType("DeliveryServiceChargeChanged");
        public static readonly DeliverySmsSendingEventType Canceled = new DeliverySmsSendingEventType("Canceled");
        public static readonly DeliverySmsSendingEventType Problem = new DeliverySmsSendingEventType("Problem");
        public static readonly DeliverySmsSendingEventType Delayed = new DeliverySmsSendingEventType("Delayed");
        public static readonly DeliverySmsSendingEventType DeliveryUnconfirmed = new DeliverySmsSendingEventType("DeliveryUnconfirmed");
        public static readonly DeliverySmsSendingEventType DeliveryNew = new DeliverySmsSendingEventType("DeliveryNew");
        public static readonly DeliverySmsSendingEventType DeliveryCookingStarted = new DeliverySmsSendingEventType("DeliveryCookingStarted");
        public static readonly DeliverySmsSendingEventType DeliveryCookingCompleted = new DeliverySmsSendingEventType("DeliveryCookingCompleted");
        public static readonly DeliverySmsSendingEventType DeliveryWaiting = new DeliverySmsSendingEventType("DeliveryWaiting");
        public static readonly DeliverySmsSendingEventType DeliveryOnWay = new DeliverySmsSendingEventType("DeliveryOnWay");
        public static readonly DeliverySmsSendingEventType DeliveryDelivered = new DeliverySmsSendingEventType("DeliveryDelivered");
        public static readonly DeliverySmsSendingEventType DeliveryClosed = new DeliverySmsSendingEventType("DeliveryClosed");
        public static readonly DeliverySmsSendingEventType DeliveryCancelled = new DeliverySmsSendingEventType("DeliveryCancelled");
        public static readonly DeliverySmsSendingEventType OrderSumWasChanged = new DeliverySmsSendingEventType("OrderSumWasChanged");

        private readonly string name;

        private DeliverySmsSendingEventType(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }

        public bool In(params DeliverySmsSendingEventType[] values)
        {
            return Array.IndexOf(values, this) >= 0;
        }
    }
}
