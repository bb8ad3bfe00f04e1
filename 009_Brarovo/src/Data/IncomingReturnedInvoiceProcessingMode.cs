using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("IncomingReturnedInvoiceProcessingMode")]
    public class IncomingReturnedInvoiceProcessingMode
    {
        public static readonly IncomingReturnedInvoiceProcessingMode DO_NOT_RETURN = new IncomingReturnedInvoiceProcessingMode("DO_NOT_RETURN");
        public static readonly IncomingReturnedInvoiceProcessingMode RETURN_DISH = new IncomingReturnedInvoiceProcessingMode("RETURN_DISH");
        public static readonly IncomingReturnedInvoiceProcessingMode RETURN_GOOD = new IncomingReturnedInvoiceProcessingMode("RETURN_GOOD");

        private readonly string name;

        private IncomingReturnedInvoiceProcessingMode(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
