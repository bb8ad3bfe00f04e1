using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [RootEntity, DataClass("ProductCategory")]
    public class ProductCategory : PersistedEntity
    {
        private string nameLocal;

        private string name;

        public ProductCategory()
        {
        }

        public ProductCategory(Guid id)
            : base(id)
        {
        }

        /// <summary>A new category with its id and name.</summary>
        public ProductCategory(Guid id, LocalizableValue name)
            : base(id)
        {
            Name = name;
            NameLocal = name;
        }

        public ProductCategory(object arg0, object arg1, object arg2)
        {
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public string NameLocal
        {
            get { return nameLocal; }
            set { nameLocal = value; }
        }
    }
}
