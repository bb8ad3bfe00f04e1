using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [RootEntity, DataClass("Region")]
    public class Region : PersistedEntity
    {
        private string nameLocal;

        // Защищенный конструктор только для ORM.
        protected Region()
        {
        }

        public Region(Guid id)
            : base(id)
        {
        }

        public Region(object arg0, object arg1)
        {
        }

        public string NameLocal
        {
            get { return nameLocal; }
            set { nameLocal = value; }
        }
    }
}
