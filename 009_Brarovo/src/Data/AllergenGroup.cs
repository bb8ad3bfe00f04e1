using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [RootEntity, DataClass("AllergenGroup")]
    public class AllergenGroup : PersistedEntity
    {
        private string nameLocal;

        private string code;

        // Защищенный конструктор только для ORM.
        protected AllergenGroup()
        {
        }

        public AllergenGroup(Guid id)
            : base(id)
        {
        }

        public AllergenGroup(Guid id, LocalizableValue name)
            : base(id)
        {
            nameLocal = name;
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

        public string Name => nameLocal;

        public override string ToString()
        {
            return NameLocal;
        }
    }
}
