using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("SalesDocumentItem")]
    public class SalesDocumentItem : AbstractInvoiceItem
    {
        public SalesDocumentItem()
        {
        }
    }
}
