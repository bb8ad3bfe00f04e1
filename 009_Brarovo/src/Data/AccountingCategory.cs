using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [RootEntity, DataClass("AccountingCategory")]
    public class AccountingCategory : PersistedEntity
    {
        private bool system;

        // Защищенный конструктор только для ORM.
        protected AccountingCategory()
        {
        }

        public AccountingCategory(Guid id)
            : base(id)
        {
        }

        public bool System
        {
            get { return system; }
            set { system = value; }
        }
    }
}
