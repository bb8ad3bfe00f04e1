using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("DeliverySmsSendingEventType")]
    public class DeliverySmsSendingEventType
    {
        private object requestedReceived;

        private object ready;

        private object problem;

        private object orderSumWasChanged;

        private object deliveryWaiting;

        private object deliveryUnconfirmed;

        private object deliveryServiceChargeChanged;

        private object deliveryOnWay;

        private object deliveryNew;

        private object deliveryDelivered;

        private object deliveryCookingStarted;

        private object deliveryCookingCompleted;

        private object deliveryClosed;

        private object deliveryCancelled;

        private object delivering;

        private object delayed;

        private object cooking;

        private object completed;

        private object canceled;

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

        public object Canceled
        {
            get { return canceled; }
            set { canceled = value; }
        }

        public object Completed
        {
            get { return completed; }
            set { completed = value; }
        }

        public object Cooking
        {
            get { return cooking; }
            set { cooking = value; }
        }

        public object Delayed
        {
            get { return delayed; }
            set { delayed = value; }
        }

        public object Delivering
        {
            get { return delivering; }
            set { delivering = value; }
        }

        public object DeliveryCancelled
        {
            get { return deliveryCancelled; }
            set { deliveryCancelled = value; }
        }

        public object DeliveryClosed
        {
            get { return deliveryClosed; }
            set { deliveryClosed = value; }
        }

        public object DeliveryCookingCompleted
        {
            get { return deliveryCookingCompleted; }
            set { deliveryCookingCompleted = value; }
        }

        public object DeliveryCookingStarted
        {
            get { return deliveryCookingStarted; }
            set { deliveryCookingStarted = value; }
        }

        public object DeliveryDelivered
        {
            get { return deliveryDelivered; }
            set { deliveryDelivered = value; }
        }

        public object DeliveryNew
        {
            get { return deliveryNew; }
            set { deliveryNew = value; }
        }

        public object DeliveryOnWay
        {
            get { return deliveryOnWay; }
            set { deliveryOnWay = value; }
        }

        public object DeliveryServiceChargeChanged
        {
            get { return deliveryServiceChargeChanged; }
            set { deliveryServiceChargeChanged = value; }
        }

        public object DeliveryUnconfirmed
        {
            get { return deliveryUnconfirmed; }
            set { deliveryUnconfirmed = value; }
        }

        public object DeliveryWaiting
        {
            get { return deliveryWaiting; }
            set { deliveryWaiting = value; }
        }

        public bool In(object arg0, object arg1, object arg2)
        {
            return default(bool);
        }

        public object OrderSumWasChanged
        {
            get { return orderSumWasChanged; }
            set { orderSumWasChanged = value; }
        }

        public object Problem
        {
            get { return problem; }
            set { problem = value; }
        }

        public object Ready
        {
            get { return ready; }
            set { ready = value; }
        }

        public object RequestedReceived
        {
            get { return requestedReceived; }
            set { requestedReceived = value; }
        }
    }
}
