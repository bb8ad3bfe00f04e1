using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [RootEntity, DataClass("ProductTagGroup")]
    public class ProductTagGroup : PersistedEntity
    {
        private string nameLocal;

        private bool canSelectMultipleTags;

        // Защищенный конструктор только для ORM.
        protected ProductTagGroup()
        {
        }

        public ProductTagGroup(Guid id)
            : base(id)
        {
        }

        public ProductTagGroup(object arg0, object arg1)
        {
        }

        public bool CanSelectMultipleTags
        {
            get { return canSelectMultipleTags; }
            set { canSelectMultipleTags = value; }
        }

        public List<ProductTag> GetTags()
        {
            return default(List<ProductTag>);
        }

        public string NameLocal
        {
            get { return nameLocal; }
            set { nameLocal = value; }
        }
    }
}
