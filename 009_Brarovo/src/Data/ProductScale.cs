using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [RootEntity, DataClass("ProductScale")]
    public class ProductScale : PersistedEntity, IProductScaleTreeItem
    {
        private ProductScale scale;

        private Guid parentId;

        private string nameLocal;

        private bool isParentDeleted;

        private ProductSize defaultProductSize;

        // Защищенный конструктор только для ORM.
        protected ProductScale()
        {
        }

        public ProductScale(Guid id)
            : base(id)
        {
        }

        public ProductScale(object arg0, object arg1, object arg2)
        {
        }

        public ProductSize DefaultProductSize
        {
            get { return defaultProductSize; }
            set { defaultProductSize = value; }
        }

        public object GetSizes(object arg0)
        {
            return default(object);
        }

        public bool IsParentDeleted
        {
            get { return isParentDeleted; }
            set { isParentDeleted = value; }
        }

        public string NameLocal
        {
            get { return nameLocal; }
            set { nameLocal = value; }
        }

        public Guid ParentId
        {
            get { return parentId; }
            set { parentId = value; }
        }

        public ProductScale Scale
        {
            get { return scale; }
            set { scale = value; }
        }
    }
}
