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

        /// <summary>A new category as the menu import makes it: id, name and its number in the outside program.</summary>
        public ProductCategory(Guid id, string name, long localId)
            : base(id)
        {
            Name = name;
            NameLocal = name;
            LocalId = localId;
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
