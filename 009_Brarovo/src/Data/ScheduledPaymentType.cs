using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ScheduledPaymentType")]
    public class ScheduledPaymentType
    {
        public static readonly ScheduledPaymentType SCHEDULED_INCOMING_PAYMENT = new ScheduledPaymentType("SCHEDULED_INCOMING_PAYMENT");
        public static readonly ScheduledPaymentType SCHEDULED_OUTGOING_PAYMENT = new ScheduledPaymentType("SCHEDULED_OUTGOING_PAYMENT");
        public static readonly IList<ScheduledPaymentType> VALUES = new[] { SCHEDULED_INCOMING_PAYMENT, SCHEDULED_OUTGOING_PAYMENT };

        private readonly string name;

        private ScheduledPaymentType(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
