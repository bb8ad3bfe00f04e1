using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("IncomingInvoiceItem")]
    public class IncomingInvoiceItem : AbstractInvoiceItem
    {
        private bool isAdditionalExpense;

        private decimal additionalExpensesNds;

        private object additionalExpenses;

        public IncomingInvoiceItem()
        {
        }

        public object AdditionalExpenses
        {
            get { return additionalExpenses; }
            set { additionalExpenses = value; }
        }

        public decimal AdditionalExpensesNds
        {
            get { return additionalExpensesNds; }
            set { additionalExpensesNds = value; }
        }

        public object DeepClone(object arg0)
        {
            return default(object);
        }

        public bool IsAdditionalExpense
        {
            get { return isAdditionalExpense; }
            set { isAdditionalExpense = value; }
        }
    }
}
