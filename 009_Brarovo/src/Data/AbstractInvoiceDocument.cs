using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("AbstractInvoiceDocument")]
    public class AbstractInvoiceDocument : AbstractDocument
    {
        private object suppressedWarnings;

        private User supplier;

        private DateTime? manualPaymentDate;

        private List<AbstractInvoiceItem> items;

        private string invoice;

        private DateTime? dueDate;

        private string documentShortCaption;

        private object documentID;

        private Store defaultStore;

        private decimal? sum;

        // Защищенный конструктор только для ORM.
        protected AbstractInvoiceDocument()
        {
        }

        public AbstractInvoiceDocument(Guid id)
            : base(id)
        {
        }

        public Store DefaultStore
        {
            get { return defaultStore; }
            set { defaultStore = value; }
        }

        public object DocumentID
        {
            get { return documentID; }
            set { documentID = value; }
        }

        public string DocumentShortCaption
        {
            get { return documentShortCaption; }
            set { documentShortCaption = value; }
        }

        public DateTime? DueDate
        {
            get { return dueDate; }
            set { dueDate = value; }
        }

        public string Invoice
        {
            get { return invoice; }
            set { invoice = value; }
        }

        public List<AbstractInvoiceItem> Items
        {
            get { return items ?? (items = new List<AbstractInvoiceItem>()); }
            set { items = value; }
        }

        public DateTime? ManualPaymentDate
        {
            get { return manualPaymentDate; }
            set { manualPaymentDate = value; }
        }

        public User Supplier
        {
            get { return supplier; }
            set { supplier = value; }
        }

        public object SuppressedWarnings
        {
            get { return suppressedWarnings; }
            set { suppressedWarnings = value; }
        }

        /// <summary>The sum of the document: the sum set, else the sums of its items.</summary>
        public decimal Sum
        {
            set { sum = value; }
            get
            {
                if (sum.HasValue)
                    return sum.Value;
                var result = 0m;
                if (items != null)
                {
                    foreach (var item in items)
                        result += item.Sum ?? 0m;
                }
                return result;
            }
        }

        /// <summary>The VAT of the document: item sums less their sums without VAT.</summary>
        public decimal NdsSum
        {
            get
            {
                var result = 0m;
                if (items != null)
                {
                    foreach (var item in items)
                        result += (item.Sum ?? 0m) - (item.SumWithoutNds ?? item.Sum ?? 0m);
                }
                return result;
            }
        }
    }
}
