using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [RootEntity, DataClass("CookingType")]
    public class CookingType : PersistedEntity
    {
        private bool def;

        // Защищенный конструктор только для ORM.
        protected CookingType()
        {
        }

        public CookingType(Guid id)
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
