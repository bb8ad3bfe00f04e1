using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// How delivery notices reach the customer: by SMS only, or through the push address (with
    /// SMS where the push fails).
    /// </summary>
    [DataClass("DeliverySmsSendingMode")]
    public class DeliverySmsSendingMode
    {
        public static readonly DeliverySmsSendingMode SMS_ONLY = new DeliverySmsSendingMode("SMS_ONLY");
        public static readonly DeliverySmsSendingMode PUSH_ONLY = new DeliverySmsSendingMode("PUSH_ONLY");
        public static readonly DeliverySmsSendingMode PUSH_THEN_SMS = new DeliverySmsSendingMode("PUSH_THEN_SMS");

        public static readonly DeliverySmsSendingMode[] VALUES = { SMS_ONLY, PUSH_ONLY, PUSH_THEN_SMS };

        private readonly string name;

        private DeliverySmsSendingMode(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
