using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// The accounting transaction that paid a scheduled payment, with the conception and cash flow
    /// category of the payment.
    /// </summary>
    [DataClass("ScheduledPaymentTransaction")]
    public class ScheduledPaymentTransaction : AccountingTransaction
    {
        public Conception Conception { get; set; }

        public CashFlowCategory CashFlowCategory { get; set; }
    }
}
