using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ReturnedInvoiceItem")]
    public class ReturnedInvoiceItem : AbstractInvoiceItem
    {
        private object producer;

        private decimal incomePrice;

        public ReturnedInvoiceItem()
        {
        }

        public ReturnedInvoiceItem(object arg0, object arg1, object arg2, object arg3, object arg4, object arg5, object arg6, object arg7, object arg8, object arg9, object arg10, object arg11)
        {
        }

        public decimal IncomePrice
        {
            get { return incomePrice; }
            set { incomePrice = value; }
        }

        public object Producer
        {
            get { return producer; }
            set { producer = value; }
        }
    }
}
