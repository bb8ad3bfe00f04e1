using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("PaymentAuthorizationType")]
    public class PaymentAuthorizationType
    {
        public static readonly PaymentAuthorizationType EMPLOYEE = new PaymentAuthorizationType("EMPLOYEE");
        public static readonly IList<PaymentAuthorizationType> VALUES = new[] { EMPLOYEE };

        private readonly string name;

        private PaymentAuthorizationType(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }

        public string GetLocalName()
        {
            return name;
        }
    }
}
