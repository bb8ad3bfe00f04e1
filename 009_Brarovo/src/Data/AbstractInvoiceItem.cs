using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("AbstractInvoiceItem")]
    public class AbstractInvoiceItem
    {
        public AbstractInvoiceItem()
        {
        }
    }
}
