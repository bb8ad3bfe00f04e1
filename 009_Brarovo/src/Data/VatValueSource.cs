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
        public static readonly VatValueSource Document = new VatValueSource("Document");
        public static readonly VatValueSource Card = new VatValueSource("Card");
        public static readonly VatValueSource Custom = new VatValueSource("Custom");
        public static readonly VatValueSource HallItem = new VatValueSource("HallItem");

        private readonly string name;

        private VatValueSource(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
