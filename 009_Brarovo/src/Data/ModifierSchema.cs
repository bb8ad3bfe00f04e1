using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [RootEntity, DataClass("ModifierSchema")]
    public class ModifierSchema : PersistedEntity
    {
        private Product splittableProduct;

        private ProductScale productScale;

        private string nameLocal;

        private object modifiers;

        // Защищенный конструктор только для ORM.
        protected ModifierSchema()
        {
        }

        public ModifierSchema(Guid id)
            : base(id)
        {
        }

        public ModifierSchema(object arg0, object arg1, object arg2)
        {
        }

        public ModifierSchema(object arg0, object arg1, object arg2, object arg3)
        {
        }

        public object DeepClone(object arg0)
        {
            return default(object);
        }

        public object Modifiers
        {
            get { return modifiers; }
            set { modifiers = value; }
        }

        public string NameLocal
        {
            get { return nameLocal; }
            set { nameLocal = value; }
        }

        public ProductScale ProductScale
        {
            get { return productScale; }
            set { productScale = value; }
        }

        public Product SplittableProduct
        {
            get { return splittableProduct; }
            set { splittableProduct = value; }
        }
    }
}
