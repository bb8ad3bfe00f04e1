using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("PaymentTypeToRegisterIdMapping")]
    public class PaymentTypeToRegisterIdMapping
    {
        private string registerName;

        private string registerId;

        private PaymentType paymentType;

        private bool isDefaultNonCash;

        public PaymentTypeToRegisterIdMapping()
        {
        }

        public bool IsDefaultNonCash
        {
            get { return isDefaultNonCash; }
            set { isDefaultNonCash = value; }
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

        public string RegisterName
        {
            get { return registerName; }
            set { registerName = value; }
        }
    }
}
