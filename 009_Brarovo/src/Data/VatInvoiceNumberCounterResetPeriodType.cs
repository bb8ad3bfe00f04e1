using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("VatInvoiceNumberCounterResetPeriodType")]
    public class VatInvoiceNumberCounterResetPeriodType
    {
        public static readonly VatInvoiceNumberCounterResetPeriodType VALUES = new VatInvoiceNumberCounterResetPeriodType("VALUES");

        private readonly string name;

        private VatInvoiceNumberCounterResetPeriodType(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
