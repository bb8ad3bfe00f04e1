using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ProductionDocument")]
    public class ProductionDocument : AbstractDocument
    {
        private Store storeTo;

        private Store storeFrom;

        private List<AbstractProductWithUnitDocumentItem> items;

        // Защищенный конструктор только для ORM.
        protected ProductionDocument()
        {
        }

        public ProductionDocument(Guid id)
            : base(id)
        {
        }

        public ProductionDocument(Guid id, DateTime dateIncoming, string documentNumber, DocumentStatus status, Store store, Account account)
            : base(id, dateIncoming, documentNumber, status, store, null)
        {
            DocAccount = account;
        }

        public List<AbstractProductWithUnitDocumentItem> Items
        {
            // The editor keeps the produced lines in DocItems.
            get { return items ?? DocItems.Select(item => new AbstractProductWithUnitDocumentItem { Num = item.Number, Product = item.Product, ContainerId = item.ContainerId, Amount = item.Amount }).ToList(); }
            set { items = value; }
        }

        public Store StoreFrom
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
