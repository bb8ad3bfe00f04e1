using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("OrderPaymentTransaction")]
    public class OrderPaymentTransaction : BrarovoEvent
    {
        private TransactionType type;

        private decimal? sum;

        private PaymentType paymentType;

        private Guid? orderId;

        private string comment;

        public OrderPaymentTransaction()
        {
        }

        public string Comment
        {
            get { return comment; }
            set { comment = value; }
        }

        /// <summary>A copy of the transaction with the same values.</summary>
        public OrderPaymentTransaction DeepClone()
        {
            return (OrderPaymentTransaction)MemberwiseClone();
        }

        /// <summary>Where the money of the transaction goes: the counteragent's analytics.</summary>
        public AccountingTransactionAnalytics To { get; set; }

        public Guid? OrderId
        {
            get { return orderId; }
            set { orderId = value; }
        }

        public PaymentType PaymentType
        {
            get { return paymentType; }
            set { paymentType = value; }
        }

        public decimal? Sum
        {
            get { return sum; }
            set { sum = value; }
        }

        public TransactionType Type
        {
            get { return type; }
            set { type = value; }
        }
    }
}
