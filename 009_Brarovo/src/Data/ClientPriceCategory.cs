using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [RootEntity, DataClass("ClientPriceCategory")]
    public class ClientPriceCategory : PersistedEntity
    {
        private string nameLocal;

        // Защищенный конструктор только для ORM.
        protected ClientPriceCategory()
        {
        }

        public ClientPriceCategory(Guid id)
            : base(id)
        {
        }

        public string NameLocal
        {
            get { return nameLocal; }
            set { nameLocal = value; }
        }
    }
}
