using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("IncomingInvoiceItem")]
    public class IncomingInvoiceItem : AbstractInvoiceItem
    {
        private bool isAdditionalExpense;

        private decimal? additionalExpensesNds;

        private decimal? additionalExpenses;

        public IncomingInvoiceItem()
        {
        }

        public decimal? AdditionalExpenses
        {
            get { return additionalExpenses; }
            set { additionalExpenses = value; }
        }

        public decimal? AdditionalExpensesNds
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

        /// <summary>Number of the line of the order the item was delivered against, if any.</summary>
        public int? OrderNum { get; set; }
    }
}
