using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("WriteoffDocument")]
    public class WriteoffDocument : AbstractDocument
    {
        private Store store;

        private List<object> items;

        // Защищенный конструктор только для ORM.
        protected WriteoffDocument()
        {
        }

        public WriteoffDocument(Guid id)
            : base(id)
        {
        }

        public WriteoffDocument(object arg0, object arg1, object arg2, object arg3, object arg4, object arg5)
        {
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
