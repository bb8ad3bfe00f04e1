using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("WriteoffDocument")]
    public class WriteoffDocument : AbstractDocument
    {
        private List<WriteoffDocumentItem> items = new List<WriteoffDocumentItem>();

        // Защищенный конструктор только для ORM.
        protected WriteoffDocument()
        {
        }

        public WriteoffDocument(Guid id)
            : base(id)
        {
        }

        public WriteoffDocument(Guid id, DateTime dateIncoming, string documentNumber, DocumentStatus status, Store store, Account account)
            : base(id, dateIncoming, documentNumber, status, store, null)
        {
            DocAccount = account;
        }

        public List<WriteoffDocumentItem> Items
        {
            get { return items; }
            set { items = value; }
        }

        /// <summary>The store the goods are written off from (the document's store).</summary>
        public Store Store
        {
            get { return DocStore; }
            set { DocStore = value; }
        }
    }
}
