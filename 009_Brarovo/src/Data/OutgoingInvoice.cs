using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("OutgoingInvoice")]
    public class OutgoingInvoice : AbstractDocument
    {
        private object supplier;

        private Account revenueDebitAccount;

        private Account revenueAccount;

        private decimal recalculateSumByCost;

        private DateTime? manualPaymentDate;

        private bool manualDueDate;

        private List<object> items;

        private Guid internalIncomingInvoiceId;

        private DateTime? dueDate;

        private Store defaultStore;

        private Account accountTo;

        // Защищенный конструктор только для ORM.
        protected OutgoingInvoice()
        {
        }

        public OutgoingInvoice(Guid id)
            : base(id)
        {
        }

        public Account AccountTo
        {
            get { return accountTo; }
            set { accountTo = value; }
        }

        public Store DefaultStore
        {
            get { return defaultStore; }
            set { defaultStore = value; }
        }

        public DateTime? DueDate
        {
            get { return dueDate; }
            set { dueDate = value; }
        }

        public string GetDeliveryAddress()
        {
            return default(string);
        }

        public Guid InternalIncomingInvoiceId
        {
            get { return internalIncomingInvoiceId; }
            set { internalIncomingInvoiceId = value; }
        }

        public List<object> Items
        {
            get { return items; }
            set { items = value; }
        }

        public bool ManualDueDate
        {
            get { return manualDueDate; }
            set { manualDueDate = value; }
        }

        public DateTime? ManualPaymentDate
        {
            get { return manualPaymentDate; }
            set { manualPaymentDate = value; }
        }

        public decimal RecalculateSumByCost
        {
            get { return recalculateSumByCost; }
            set { recalculateSumByCost = value; }
        }

        public Account RevenueAccount
        {
            get { return revenueAccount; }
            set { revenueAccount = value; }
        }

        public Account RevenueDebitAccount
        {
            get { return revenueDebitAccount; }
            set { revenueDebitAccount = value; }
        }

        public object Supplier
        {
            get { return supplier; }
            set { supplier = value; }
        }
    }
}
