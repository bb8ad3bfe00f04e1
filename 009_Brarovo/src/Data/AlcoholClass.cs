using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [RootEntity, DataClass("AlcoholClass")]
    public class AlcoholClass : PersistedEntity
    {
        private string nameLocal;

        private string code;

        private AlcoholClassGroup alcoholClassGroup;

        // Защищенный конструктор только для ORM.
        protected AlcoholClass()
        {
        }

        public AlcoholClass(Guid id)
            : base(id)
        {
        }

        public AlcoholClassGroup AlcoholClassGroup
        {
            get { return alcoholClassGroup; }
            set { alcoholClassGroup = value; }
        }

        public string Code
        {
            get { return code; }
            set { code = value; }
        }

        public string NameLocal
        {
            get { return nameLocal; }
            set { nameLocal = value; }
        }
    }
}
