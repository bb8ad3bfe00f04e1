using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ExternalPaymentType")]
    public class ExternalPaymentType
    {
        private int id;

        private string name;

        private int paymentTypeGroup;

        public ExternalPaymentType()
        {
        }

        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public int PaymentTypeGroup
        {
            get { return paymentTypeGroup; }
            set { paymentTypeGroup = value; }
        }
    }
}
