using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("OutgoingInvoiceItem")]
    public class OutgoingInvoiceItem : AbstractInvoiceItem
    {
        public OutgoingInvoiceItem()
        {
        }
    }
}
