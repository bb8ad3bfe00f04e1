using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("InvoiceBillTemplateProperties")]
    public class InvoiceBillTemplateProperties
    {
        public InvoiceBillTemplateProperties()
        {
        }
    }
}
