using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ExternalOrderPayment")]
    public class ExternalOrderPayment
    {
        private decimal? sum;

        private string reason;

        private int paymentTypeId;

        private int paymentGroupId;

        public ExternalOrderPayment()
        {
        }

        public int PaymentGroupId
        {
            get { return paymentGroupId; }
            set { paymentGroupId = value; }
        }

        public int PaymentTypeId
        {
            get { return paymentTypeId; }
            set { paymentTypeId = value; }
        }

        public string Reason
        {
            get { return reason; }
            set { reason = value; }
        }

        public decimal? Sum
        {
            get { return sum; }
            set { sum = value; }
        }

        /// <summary>True for the payment of a returned cheque.</summary>
        public bool IsRefund { get; set; }
    }
}
