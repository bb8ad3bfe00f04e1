using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("DeliveryInvoiceFormat")]
    public class DeliveryInvoiceFormat
    {
        public static readonly DeliveryInvoiceFormat STANDARD = new DeliveryInvoiceFormat("STANDARD");
        public static readonly DeliveryInvoiceFormat EXTENDED = new DeliveryInvoiceFormat("EXTENDED");

        public static readonly DeliveryInvoiceFormat[] VALUES = { STANDARD, EXTENDED };

        private readonly string name;

        private DeliveryInvoiceFormat(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
