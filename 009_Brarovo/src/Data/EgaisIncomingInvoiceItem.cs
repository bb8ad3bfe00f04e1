using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>A row of an incoming waybill.</summary>
    [DataClass("EgaisIncomingInvoiceItem")]
    public class EgaisIncomingInvoiceItem : EgaisAbstractInvoiceItem
    {
        public EgaisIncomingInvoiceItem()
        {
        }
    }
}
