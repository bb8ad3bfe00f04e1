using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [RootEntity, DataClass("ModifierSchema")]
    public class ModifierSchema : PersistedEntity
    {
        private bool splittableProduct;

        private ProductScale productScale;

        private string nameLocal;

        private List<ChoiceBinding> modifiers = new List<ChoiceBinding>();

        // Защищенный конструктор только для ORM.
        protected ModifierSchema()
        {
        }

        public ModifierSchema(Guid id)
            : base(id)
        {
        }

        public ModifierSchema(Guid id, LocalizableValue name, bool splittableProduct)
            : this(id, name, splittableProduct, new List<ChoiceBinding>())
        {
        }

        public ModifierSchema(Guid id, LocalizableValue name, bool splittableProduct, List<ChoiceBinding> modifiers)
            : base(id)
        {
            nameLocal = name;
            this.splittableProduct = splittableProduct;
            this.modifiers = modifiers;
        }

        /// <summary>
        /// A copy under the given id; the bindings list is a new list holding the same bindings.
        /// </summary>
        public object DeepClone(Guid id)
        {
            return new ModifierSchema(id, new LocalizableValue(nameLocal), splittableProduct,
                modifiers == null ? null : new List<ChoiceBinding>(modifiers))
            {
                ProductScale = productScale,
                Deleted = Deleted
            };
        }

        public List<ChoiceBinding> Modifiers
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

        public bool SplittableProduct
        {
            get { return splittableProduct; }
            set { splittableProduct = value; }
        }
    }
}
