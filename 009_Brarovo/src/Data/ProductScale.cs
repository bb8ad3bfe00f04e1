using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [RootEntity, DataClass("ProductScale")]
    public class ProductScale : PersistedEntity, IProductScaleTreeItem
    {
        private ProductScale scale;

        private Guid? parentId;

        private string nameLocal;

        private bool isParentDeleted;

        private ProductSize defaultProductSize;

        public ProductScale()
        {
        }

        public ProductScale(Guid id)
            : base(id)
        {
        }

        public ProductScale(Guid id, LocalizableValue name, ProductSize defaultProductSize)
            : base(id)
        {
            nameLocal = name;
            this.defaultProductSize = defaultProductSize;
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

        /// <summary>A scale is a root of the scales tree: no parent unless one is set.</summary>
        public Guid? ParentId
        {
            get { return parentId; }
            set { parentId = value; }
        }

        /// <summary>The scale a tree item belongs to: a scale is its own.</summary>
        public ProductScale Scale
        {
            get { return scale ?? this; }
            set { scale = value; }
        }
    }
}
