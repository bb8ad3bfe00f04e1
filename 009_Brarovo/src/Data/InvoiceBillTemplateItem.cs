using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("InvoiceBillTemplateItem")]
    public class InvoiceBillTemplateItem
    {
        public InvoiceBillTemplateItem()
        {
        }

        public InvoiceBillTemplateItem(object arg0)
        {
        }

        public void SetPriceAndNdsPercent(object arg0, object arg1)
        {
        }
    }
}
