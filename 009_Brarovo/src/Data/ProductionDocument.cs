using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ProductionDocument")]
    public class ProductionDocument : AbstractDocument
    {
        private Store storeTo;

        private DateTime storeFrom;

        private List<object> items;

        private string documentNumber;

        private Store docStoreTo;

        private Store docStore;

        private object docItems;

        private DateTime dateIncoming;

        // Защищенный конструктор только для ORM.
        protected ProductionDocument()
        {
        }

        public ProductionDocument(Guid id)
            : base(id)
        {
        }

        public ProductionDocument(object arg0, object arg1, object arg2, object arg3, object arg4, object arg5)
        {
        }

        public DateTime DateIncoming
        {
            get { return dateIncoming; }
            set { dateIncoming = value; }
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

        public DateTime StoreFrom
        {
            get { return storeFrom; }
            set { storeFrom = value; }
        }

        public Store StoreTo
        {
            get { return storeTo; }
            set { storeTo = value; }
        }
    }
}
