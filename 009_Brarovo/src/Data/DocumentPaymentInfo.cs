using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("DocumentPaymentInfo")]
    public class DocumentPaymentInfo
    {
        private decimal sumToPay;

        private DateTime? lastTransactionDate;

        public DocumentPaymentInfo()
        {
        }

        public DocumentPaymentInfo(decimal sumToPay, DateTime? lastTransactionDate)
        {
            this.sumToPay = sumToPay;
            this.lastTransactionDate = lastTransactionDate;
        }

        public DateTime? LastTransactionDate
        {
            get { return lastTransactionDate; }
            set { lastTransactionDate = value; }
        }

        public decimal SumToPay
        {
            get { return sumToPay; }
            set { sumToPay = value; }
        }
    }
}
