using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// An outgoing payment the schedule repeats over the period from Start to End.
    /// </summary>
    [DataClass("ScheduledPaymentRequest")]
    public class ScheduledPaymentRequest : AbstractScheduledPaymentRequest
    {
        public ScheduledPaymentRequest()
        {
            PaymentType = ScheduledPaymentType.SCHEDULED_OUTGOING_PAYMENT;
        }

        /// <param name="id">Id of the new request.</param>
        /// <param name="date">Day the request is made on; the schedule itself runs from start to end.</param>
        /// <param name="name">Name of the payment.</param>
        /// <param name="start">First day of the schedule.</param>
        /// <param name="end">Last day of the schedule.</param>
        /// <param name="sum">Sum of each payment.</param>
        public ScheduledPaymentRequest(Guid id, DateTime date, string name, DateTime start, DateTime end, decimal sum)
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
