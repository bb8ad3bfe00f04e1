using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("SalesDocument")]
    public class SalesDocument : AbstractDocument
    {
        private object supplier;

        private Guid sessionId;

        private Account revenueDebitAccount;

        private Account revenueAccount;

        private List<object> items;

        private bool isAutomatic;

        private Store defaultStore;

        private Account accountTo;

        // Защищенный конструктор только для ORM.
        protected SalesDocument()
        {
        }

        public SalesDocument(Guid id)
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

        public bool IsAutomatic
        {
            get { return isAutomatic; }
            set { isAutomatic = value; }
        }

        public List<object> Items
        {
            get { return items; }
            set { items = value; }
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

        public Guid SessionId
        {
            get { return sessionId; }
            set { sessionId = value; }
        }

        public object Supplier
        {
            get { return supplier; }
            set { supplier = value; }
        }
    }
}
