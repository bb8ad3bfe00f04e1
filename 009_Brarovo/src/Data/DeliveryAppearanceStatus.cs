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

        private readonly string name;

        private DeliveryAppearanceStatus(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }

        public static readonly object CancellationStarted = default(object);
        public static readonly object Cancelled = default(object);
        public static readonly object Closed = default(object);
        public static readonly object CreningToCooking = default(object);
        public static readonly object DiscussingPossibility = default(object);
        public static readonly object EnRoute = default(object);
        public static readonly object GotIt = default(object);
        public static readonly object NotManaged = default(object);
        public static readonly object Overdue = default(object);
        public static readonly object PreparingForShipment = default(object);
        public static readonly object ReadyForShipment = default(object);
    }
}
