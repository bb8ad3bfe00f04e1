using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("InvoiceBillTemplateContainer")]
    public class InvoiceBillTemplateContainer
    {
        public InvoiceBillTemplateContainer()
        {
        }

        public InvoiceBillTemplateContainer(object arg0, object arg1, object arg2)
        {
        }
    }
}
