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

        private Guid? parentId;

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

        public ProductSize(Guid id, LocalizableValue name, ProductScale productScale, int priority, LocalizableValue shortName)
            : base(id)
        {
            nameLocal = name;
            this.productScale = productScale;
            this.priority = priority;
            this.shortName = shortName;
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

        public string Name => nameLocal;

        /// <summary>In the scales tree a size hangs under its scale.</summary>
        public Guid? ParentId
        {
            get { return parentId ?? (productScale == null ? (Guid?)null : productScale.Id); }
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
            get { return scale ?? productScale; }
            set { scale = value; }
        }

        public LocalizableValue ShortName
        {
            get { return shortName == null ? null : new LocalizableValue(shortName); }
            set { shortName = value; }
        }
    }
}
