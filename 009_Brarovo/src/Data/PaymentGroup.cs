using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("PaymentGroup")]
    public class PaymentGroup
    {
        private string localName;

        public static readonly PaymentGroup CARD = new PaymentGroup("CARD");
        public static readonly PaymentGroup CASH = new PaymentGroup("CASH");
        public static readonly PaymentGroup NON_CASH = new PaymentGroup("NON_CASH");
        public static readonly PaymentGroup WRITEOFF = new PaymentGroup("WRITEOFF");

        private readonly string name;

        private PaymentGroup(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }

        public string GetLocalName()
        {
            return localName ?? name;
        }

        public bool In(params PaymentGroup[] values)
        {
            return Array.IndexOf(values, this) >= 0;
        }

        public string LocalName
        {
            get { return GetLocalName(); }
            set { localName = value; }
        }
    }
}
