using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("AccountingDocumentListRecord")]
    public class AccountingDocumentListRecord : AbstractDocumentListRecord
    {
        private DateTime storeTo;

        private DateTime storeFrom;

        private User counteragent;

        private decimal? amount;

        public AccountingDocumentListRecord()
        {
        }

        public decimal? Amount
        {
            get { return amount; }
            set { amount = value; }
        }

        public User Counteragent
        {
            get { return counteragent; }
            set { counteragent = value; }
        }

        /// <summary>The counteragent's name, as the lists' supplier column shows it.</summary>
        public string Name => Counteragent?.NameLocal;

        /// <summary>The stores the document takes goods from, as the lists' store column shows them.</summary>
        public string StoreFromAsString => StoreInfoField;

        public DateTime StoreFrom
        {
            get { return storeFrom; }
            set { storeFrom = value; }
        }

        public DateTime StoreTo
        {
            get { return storeTo; }
            set { storeTo = value; }
        }
    }
}
