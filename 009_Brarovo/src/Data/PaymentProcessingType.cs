using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("PaymentProcessingType")]
    public class PaymentProcessingType
    {
        public static readonly PaymentProcessingType INTERNAL = new PaymentProcessingType("INTERNAL");
        public static readonly PaymentProcessingType EXTERNAL = new PaymentProcessingType("EXTERNAL");

        private readonly string name;

        private PaymentProcessingType(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
