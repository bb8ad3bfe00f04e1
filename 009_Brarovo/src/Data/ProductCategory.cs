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

        public ProductCategory(object arg0, object arg1)
        {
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
