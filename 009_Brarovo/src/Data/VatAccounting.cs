using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("VatAccounting")]
    public class VatAccounting
    {
        public static readonly VatAccounting VAT_INCLUDED_IN_PRICE = new VatAccounting("VAT_INCLUDED_IN_PRICE");
        public static readonly VatAccounting VAT_NOT_INCLUDED_IN_PRICE = new VatAccounting("VAT_NOT_INCLUDED_IN_PRICE");

        public static readonly VatAccounting[] VALUES = { VAT_INCLUDED_IN_PRICE, VAT_NOT_INCLUDED_IN_PRICE };

        private readonly string name;

        private VatAccounting(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }

        public bool In(params VatAccounting[] values)
        {
            return Array.IndexOf(values, this) >= 0;
        }
    }
}
