using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [RootEntity, DataClass("ProductSize")]
    public class ProductSize : PersistedEntity, IProductScaleTreeItem
    {
        private string shortName;

        private ProductScale scale;

        private ProductScale productScale;

        private int priority;

        private Guid parentId;

        private string nameLocal;

        private bool isParentDeleted;

        // Защищенный конструктор только для ORM.
        protected ProductSize()
        {
        }

        public ProductSize(Guid id)
            : base(id)
        {
        }

        public ProductSize(object arg0, object arg1, object arg2, object arg3, object arg4)
        {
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

        public int Priority
        {
            get { return priority; }
            set { priority = value; }
        }

        public ProductScale ProductScale
        {
            get { return productScale; }
            set { productScale = value; }
        }

        public ProductScale Scale
        {
            get { return scale; }
            set { scale = value; }
        }

        public string ShortName
        {
            get { return shortName; }
            set { shortName = value; }
        }
    }
}
