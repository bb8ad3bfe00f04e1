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

        /// <summary>
        /// The not deleted sizes of this scale by priority; with a product, without the sizes the
        /// product has disabled.
        /// </summary>
        public IEnumerable<ProductSize> GetSizes(Product product)
        {
            var disabled = product == null ? null : product.DisabledProductSizes;
            var sizes = new List<ProductSize>();
            foreach (var size in EntityManager.INSTANCE.GetAllNotDeleted<ProductSize>())
            {
                var sizeScale = size.Scale ?? size.ProductScale;
                if (sizeScale != null && sizeScale.Id == Id && (disabled == null || !disabled.Contains(size.Id)))
                    sizes.Add(size);
            }
            sizes.Sort((a, b) => a.Priority.CompareTo(b.Priority));
            return sizes;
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
