using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("InvoicePaymentItem")]
    public class InvoicePaymentItem
    {
        public InvoicePaymentItem()
        {
        }

        public InvoicePaymentItem(object arg0, object arg1, object arg2, object arg3, object arg4)
        {
        }
    }
}
