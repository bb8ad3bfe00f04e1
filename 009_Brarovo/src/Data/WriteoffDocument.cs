using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("WriteoffDocument")]
    public class WriteoffDocument
    {
        private Store store;

        private List<object> items;

        private string documentNumber;

        private Store docStoreTo;

        private Store docStore;

        private object docItems;

        private Account docAccount;

        private DateTime dateIncoming;

        private string comment;

        public WriteoffDocument()
        {
        }

        public WriteoffDocument(object arg0, object arg1, object arg2, object arg3, object arg4, object arg5)
        {
        }

        public string Comment
        {
            get { return comment; }
            set { comment = value; }
        }

        public DateTime DateIncoming
        {
            get { return dateIncoming; }
            set { dateIncoming = value; }
        }

        public Account DocAccount
        {
            get { return docAccount; }
            set { docAccount = value; }
        }

        public object DocItems
        {
            get { return docItems; }
            set { docItems = value; }
        }

        public Store DocStore
        {
            get { return docStore; }
            set { docStore = value; }
        }

        public Store DocStoreTo
        {
            get { return docStoreTo; }
            set { docStoreTo = value; }
        }

        public string DocumentNumber
        {
            get { return documentNumber; }
            set { documentNumber = value; }
        }

        public List<object> Items
        {
            get { return items; }
            set { items = value; }
        }

        public Store Store
        {
            get { return store; }
            set { store = value; }
        }
    }
}
