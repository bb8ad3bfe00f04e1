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

        public InternalTransfer(object arg0, object arg1, object arg2)
        {
        }

        public InternalTransfer(object arg0, object arg1, object arg2, object arg3, object arg4, object arg5)
        {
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
