using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("FiscalRegisterPaymentItem")]
    public class FiscalRegisterPaymentItem
    {
        private string paymentName;

        private string paymentId;

        public FiscalRegisterPaymentItem()
        {
        }

        public string PaymentId
        {
            get { return paymentId; }
            set { paymentId = value; }
        }

        public string PaymentName
        {
            get { return paymentName; }
            set { paymentName = value; }
        }
    }
}
