using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("DeliveryStatus")]
    public class DeliveryStatus
    {
        public static readonly DeliveryStatus CANCELLED = new DeliveryStatus("CANCELLED");
        public static readonly DeliveryStatus CLOSED = new DeliveryStatus("CLOSED");
        public static readonly DeliveryStatus NEW = new DeliveryStatus("NEW");

        private readonly string name;

        private DeliveryStatus(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
