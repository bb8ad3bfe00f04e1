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

        /// <summary>A delivery region with its id and name.</summary>
        public Region(Guid id, string name)
            : base(id)
        {
            NameLocal = name;
        }

        public string NameLocal
        {
            get { return nameLocal; }
            set { nameLocal = value; }
        }
    }
}
