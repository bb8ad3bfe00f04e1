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

        public ProductTagGroup(Guid id, LocalizableValue name)
            : base(id)
        {
            nameLocal = name;
        }

        public bool CanSelectMultipleTags
        {
            get { return canSelectMultipleTags; }
            set { canSelectMultipleTags = value; }
        }

        /// <summary>The tags of the entity cache that belong to this group, deleted ones included.</summary>
        public List<ProductTag> GetTags()
        {
            return EntityManager.INSTANCE.GetAll<ProductTag>(tag => Equals(tag.ProductTagGroup, this));
        }

        /// <summary>The tags of this group that are not deleted.</summary>
        public List<ProductTag> GetNotDeletedTags()
        {
            return EntityManager.INSTANCE.GetAllNotDeleted<ProductTag>(tag => Equals(tag.ProductTagGroup, this));
        }

        public string NameLocal
        {
            get { return nameLocal; }
            set { nameLocal = value; }
        }
    }
}
