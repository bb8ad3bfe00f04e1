using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [RootEntity, DataClass("ProductScale")]
    public class ProductScale : PersistedEntity, IProductScaleTreeItem
    {
        private string nameLocal;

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

        public string NameLocal
        {
            get { return nameLocal; }
            set { nameLocal = value; }
        }
    }
}
