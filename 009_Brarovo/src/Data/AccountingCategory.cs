using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [RootEntity, DataClass("AccountingCategory")]
    public class AccountingCategory : PersistedEntity
    {
        private bool system;

        private string name;

        private string code;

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

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        /// <summary>The name shown to the user.</summary>
        public string NameLocal
        {
            get { return name; }
        }

        public string Code
        {
            get { return code; }
            set { code = value; }
        }

        public override string ToString()
        {
            return NameLocal;
        }
    }
}
