using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("InternalTransfer")]
    public class InternalTransfer : AbstractDocument
    {
        private Store storeTo;

        private Store storeFrom;

        // Защищенный конструктор только для ORM.
        protected InternalTransfer()
        {
        }

        public InternalTransfer(Guid id)
            : base(id)
        {
        }

        public InternalTransfer(Guid id, DateTime dateIncoming, string documentNumber)
            : this(id, dateIncoming, documentNumber, DocumentStatus.NEW, null, null)
        {
        }

        public InternalTransfer(Guid id, DateTime dateIncoming, string documentNumber, DocumentStatus status, Store store, Store storeTo)
            : base(id, dateIncoming, documentNumber, status, store, storeTo)
        {
        }

        public Store StoreFrom
        {
            get { return DocStore; }
            set { DocStore = value; }
        }

        public Store StoreTo
        {
            get { return DocStoreTo; }
            set { DocStoreTo = value; }
        }

        /// <summary>The products moved, with their amounts.</summary>
        public List<AbstractProductWithUnitDocumentItem> Items { get; set; } = new List<AbstractProductWithUnitDocumentItem>();
    }
}
