using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("SupplierPriceList")]
    public class SupplierPriceList
    {
        private object supplier;

        private Guid id;

        public SupplierPriceList()
        {
        }

        public SupplierPriceList(object arg0, object arg1, object arg2, object arg3)
        {
        }

        public void AddPriceItem(object arg0)
        {
        }

        public object AllNotDeletedItems()
        {
            return default(object);
        }

        public bool ContainsDate(object arg0)
        {
            return default(bool);
        }

        public Guid Id
        {
            get { return id; }
            set { id = value; }
        }

        public object Supplier
        {
            get { return supplier; }
            set { supplier = value; }
        }
    }
}
