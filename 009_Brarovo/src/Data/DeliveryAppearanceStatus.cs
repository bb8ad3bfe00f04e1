using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("DeliveryAppearanceStatus")]
    public class DeliveryAppearanceStatus
    {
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
        public static readonly DeliveryAppearanceStatus NotManaged = new DeliveryAppearanceStatus("NotManaged");
        public static readonly DeliveryAppearanceStatus DiscussingPossibility = new DeliveryAppearanceStatus("DiscussingPossibility");
        public static readonly DeliveryAppearanceStatus Overdue = new DeliveryAppearanceStatus("Overdue");
        public static readonly DeliveryAppearanceStatus CreningToCooking = new DeliveryAppearanceStatus("CreningToCooking");
        public static readonly DeliveryAppearanceStatus PreparingForShipment = new DeliveryAppearanceStatus("PreparingForShipment");
        public static readonly DeliveryAppearanceStatus CancellationStarted = new DeliveryAppearanceStatus("CancellationStarted");
        public static readonly DeliveryAppearanceStatus ReadyForShipment = new DeliveryAppearanceStatus("ReadyForShipment");
        public static readonly DeliveryAppearanceStatus EnRoute = new DeliveryAppearanceStatus("EnRoute");
        public static readonly DeliveryAppearanceStatus GotIt = new DeliveryAppearanceStatus("GotIt");

        private readonly string name;

        private DeliveryAppearanceStatus(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
