using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("VatValueSource")]
    public class VatValueSource
    {
        public static readonly VatValueSource CAFE_PLACE_OR_PRODUCT = new VatValueSource("CAFE_PLACE_OR_PRODUCT");
        public static readonly VatValueSource DEFAULT = new VatValueSource("DEFAULT");
        public static readonly VatValueSource OUTGOING_INVOICE_DOCUMENT = new VatValueSource("OUTGOING_INVOICE_DOCUMENT");

        private readonly string name;

        private VatValueSource(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }

        public static readonly VatValueSource Card = new VatValueSource();
        public static readonly VatValueSource Custom = new VatValueSource();
        public static readonly VatValueSource Document = new VatValueSource();
        public static readonly VatValueSource HallItem = new VatValueSource();
    }
}
