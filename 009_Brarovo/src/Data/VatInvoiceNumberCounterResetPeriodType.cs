using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>When the VAT invoice number counter starts again from one.</summary>
    [DataClass("VatInvoiceNumberCounterResetPeriodType")]
    public class VatInvoiceNumberCounterResetPeriodType
    {
        public static readonly VatInvoiceNumberCounterResetPeriodType NEVER = new VatInvoiceNumberCounterResetPeriodType("NEVER");
        public static readonly VatInvoiceNumberCounterResetPeriodType MONTH = new VatInvoiceNumberCounterResetPeriodType("MONTH");
        public static readonly VatInvoiceNumberCounterResetPeriodType YEAR = new VatInvoiceNumberCounterResetPeriodType("YEAR");

        public static readonly VatInvoiceNumberCounterResetPeriodType[] VALUES = { NEVER, MONTH, YEAR };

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
