using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [RootEntity, DataClass("Conception")]
    public class Conception : PersistedEntity
    {
        private List<ProductGroup> productGroups = new List<ProductGroup>();

        private static readonly Conception noConception = new Conception(PredefinedGuids.NO_CONCEPTION.Id) { Name = "No conception", NameLocal = "No conception", IsNoConception = true };

        private string nameLocal;

        private string name;

        private bool isNoConception;

        private string code;

        // Защищенный конструктор только для ORM.
        protected Conception()
        {
        }

        public Conception(Guid id)
            : base(id)
        {
        }

        /// <summary>A conception with its name and local name (the mapping screens' "not used" entry, a new one in the conception tab).</summary>
        public Conception(Guid id, LocalizableValue name, string nameLocal)
            : base(id)
        {
            this.name = name;
            this.nameLocal = nameLocal;
        }

        public string Code
        {
            get { return code; }
            set { code = value; }
        }

        public bool IsNoConception
        {
            get { return isNoConception; }
            set { isNoConception = value; }
        }

        /// <summary>The name; the stand-in keeps one text, so it is the local name too.</summary>
        public string Name
        {
            get { return name; }
            set { name = value; nameLocal = value; }
        }

        public string NameLocal
        {
            get { return nameLocal; }
            set { nameLocal = value; }
        }

        public static Conception NoConception
        {
            get { return noConception; }
        }

        public List<ProductGroup> ProductGroups
        {
            get { return productGroups; }
            set { productGroups = value; }
        }
    }
}
