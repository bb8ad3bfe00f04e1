using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [RootEntity, DataClass("Role")]
    public class Role : PersistedEntity
    {
        private string nameLocal;

        private bool administrator;

        // Защищенный конструктор только для ORM.
        protected Role()
        {
        }

        public Role(Guid id)
            : base(id)
        {
        }

        public bool Administrator
        {
            get { return administrator; }
            set { administrator = value; }
        }

        public string NameLocal
        {
            get { return nameLocal; }
            set { nameLocal = value; }
        }

        private string code;

        public string Code
        {
            get { return code; }
            set { code = value; }
        }
    }
}
