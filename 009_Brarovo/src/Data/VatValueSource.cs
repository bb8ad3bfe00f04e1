using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("VatValueSource")]
    public class VatValueSource
    {
        private object hallItem;

        private object document;

        private object custom;

        private object card;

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

        public object Card
        {
            get { return card; }
            set { card = value; }
        }

        public object Custom
        {
            get { return custom; }
            set { custom = value; }
        }

        public object Document
        {
            get { return document; }
            set { document = value; }
        }

        public object HallItem
        {
            get { return hallItem; }
            set { hallItem = value; }
        }
    }
}
