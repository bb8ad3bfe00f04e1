using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("DeliveryAppearanceStatus")]
    public class DeliveryAppearanceStatus
    {
        private object readyForShipment;

        private object preparingForShipment;

        private object overdue;

        private object notManaged;

        private object gotIt;

        private object enRoute;

        private object discussingPossibility;

        private object creningToCooking;

        private object closed;

        private object cancelled;

        private object cancellationStarted;

        public static readonly DeliveryAppearanceStatus CANCELLED = new DeliveryAppearanceStatus("CANCELLED");
        public static readonly DeliveryAppearanceStatus CLOSED = new DeliveryAppearanceStatus("CLOSED");
        public static readonly DeliveryAppearanceStatus COOKING_COMPLETED = new DeliveryAppearanceStatus("COOKING_COMPLETED");
        public static readonly DeliveryAppearanceStatus COOKING_STARTED = new DeliveryAppearanceStatus("COOKING_STARTED");
        public static readonly DeliveryAppearanceStatus DELIVERED = new DeliveryAppearanceStatus("DELIVERED");
        public static readonly DeliveryAppearanceStatus ON_WAY = new DeliveryAppearanceStatus("ON_WAY");
        public static readonly DeliveryAppearanceStatus READY_FOR_COOKING = new DeliveryAppearanceStatus("READY_FOR_COOKING");
        public static readonly DeliveryAppearanceStatus UNCONFIRMED = new DeliveryAppearanceStatus("UNCONFIRMED");
        public static readonly DeliveryAppearanceStatus UNPROCESSED = new DeliveryAppearanceStatus("UNPROCESSED");
        public static readonly DeliveryAppearanceStatus WAITING = new DeliveryAppearanceStatus("WAITING");
        public static readonly DeliveryAppearanceStatus WAIT_COOKING = new DeliveryAppearanceStatus("WAIT_COOKING");

        private readonly string name;

        private DeliveryAppearanceStatus(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }

        public object CancellationStarted
        {
            get { return cancellationStarted; }
            set { cancellationStarted = value; }
        }

        public object Cancelled
        {
            get { return cancelled; }
            set { cancelled = value; }
        }

        public object Closed
        {
            get { return closed; }
            set { closed = value; }
        }

        public object CreningToCooking
        {
            get { return creningToCooking; }
            set { creningToCooking = value; }
        }

        public object DiscussingPossibility
        {
            get { return discussingPossibility; }
            set { discussingPossibility = value; }
        }

        public object EnRoute
        {
            get { return enRoute; }
            set { enRoute = value; }
        }

        public object GotIt
        {
            get { return gotIt; }
            set { gotIt = value; }
        }

        public object NotManaged
        {
            get { return notManaged; }
            set { notManaged = value; }
        }

        public object Overdue
        {
            get { return overdue; }
            set { overdue = value; }
        }

        public object PreparingForShipment
        {
            get { return preparingForShipment; }
            set { preparingForShipment = value; }
        }

        public object ReadyForShipment
        {
            get { return readyForShipment; }
            set { readyForShipment = value; }
        }
    }
}
