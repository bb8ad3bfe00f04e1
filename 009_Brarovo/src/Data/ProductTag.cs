using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [RootEntity, DataClass("ProductTag")]
    public class ProductTag : PersistedEntity
    {
        private ProductTagGroup productTagGroup;

        private string nameLocal;

        // Защищенный конструктор только для ORM.
        protected ProductTag()
        {
        }

        public ProductTag(Guid id)
            : base(id)
        {
        }

        public ProductTag(Guid id, LocalizableValue name, ProductTagGroup productTagGroup)
            : base(id)
        {
            nameLocal = name;
            this.productTagGroup = productTagGroup;
        }

        public string NameLocal
        {
            get { return nameLocal; }
            set { nameLocal = value; }
        }

        public ProductTagGroup ProductTagGroup
        {
            get { return productTagGroup; }
            set { productTagGroup = value; }
        }

        public override string ToString()
        {
            return NameLocal;
        }
    }
}
