using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// An incoming payment the schedule repeats over the period from Start to End.
    /// </summary>
    [DataClass("ScheduledIncomingRequest")]
    public class ScheduledIncomingRequest : AbstractScheduledPaymentRequest
    {
        public ScheduledIncomingRequest()
        {
            PaymentType = ScheduledPaymentType.SCHEDULED_INCOMING_PAYMENT;
        }

        /// <param name="id">Id of the new request.</param>
        /// <param name="date">Day the request is made on; the schedule itself runs from start to end.</param>
        /// <param name="name">Name of the payment.</param>
        /// <param name="start">First day of the schedule.</param>
        /// <param name="end">Last day of the schedule.</param>
        /// <param name="sum">Sum of each payment.</param>
        public ScheduledIncomingRequest(Guid id, DateTime date, string name, DateTime start, DateTime end, decimal sum)
            : this()
        {
            Id = id;
            Name = name;
            Start = start;
            End = end;
            Sum = sum;
        }
    }
}
