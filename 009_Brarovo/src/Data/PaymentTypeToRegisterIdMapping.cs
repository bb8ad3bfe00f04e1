using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("PaymentTypeToRegisterIdMapping")]
    public class PaymentTypeToRegisterIdMapping
    {
        private string registerId;

        private PaymentType paymentType;

        public PaymentTypeToRegisterIdMapping()
        {
        }

        public PaymentType PaymentType
        {
            get { return paymentType; }
            set { paymentType = value; }
        }

        public string RegisterId
        {
            get { return registerId; }
            set { registerId = value; }
        }
    }
}
