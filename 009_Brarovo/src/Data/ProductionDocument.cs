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
