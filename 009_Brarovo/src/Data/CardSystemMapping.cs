using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>Payment types bound to the card systems a card processing device reports, with an optional default payment type.</summary>
    [DataClass("CardSystemMapping")]
    public class CardSystemMapping
    {
        private Dictionary<string, PaymentType> paymentTypes = new Dictionary<string, PaymentType>();

        public bool UseDefaultPaymentType { get; set; }

        public PaymentType DefaultPaymentType { get; set; }

        public Dictionary<string, PaymentType> PaymentTypes
        {
            get { return paymentTypes; }
            set { paymentTypes = value; }
        }
    }
}
