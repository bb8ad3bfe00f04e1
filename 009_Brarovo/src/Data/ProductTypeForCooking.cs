using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [RootEntity, DataClass("ProductTypeForCooking")]
    public class ProductTypeForCooking : PersistedEntity
    {
        private bool def;

        // Защищенный конструктор только для ORM.
        protected ProductTypeForCooking()
        {
        }

        public ProductTypeForCooking(Guid id)
            : base(id)
        {
        }

        public bool Def
        {
            get { return def; }
            set { def = value; }
        }
    }
}
