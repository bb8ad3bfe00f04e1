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

        /// <summary>A copy to edit apart from the original: its lists, sets and dictionaries are new ones (the item keeps no id).</summary>
        public object DeepClone(Guid id)
        {
            return Brarovo.Framework.Common.XmlSerialization.Serializer.CopyWithNewCollections(this);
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
