using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("AccountingDocumentListRecord")]
    public class AccountingDocumentListRecord
    {
        private object type;

        private DateTime storeTo;

        private DateTime storeFrom;

        private string number;

        private string documentShortCaption;

        private object documentID;

        private decimal amount;

        public AccountingDocumentListRecord()
        {
        }

        public decimal Amount
        {
            get { return amount; }
            set { amount = value; }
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

        public string Number
        {
            get { return number; }
            set { number = value; }
        }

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

        public object Type
        {
            get { return type; }
            set { type = value; }
        }
    }
}
