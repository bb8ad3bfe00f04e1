using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [RootEntity, DataClass("ProductItemCategory")]
    public class ProductItemCategory : PersistedEntity
    {
        private bool system;

        private string shortName;

        private string name;

        private string code;

        public static List<ProductItemCategory> GetAllNotDeleted()
        {
            return EntityManager.INSTANCE.GetAllNotDeleted<ProductItemCategory>();
        }

        public static ProductItemCategory GetByProductType(object arg0)
        {
            return default(ProductItemCategory);
        }


        // Защищенный конструктор только для ORM.
        protected ProductItemCategory()
        {
        }

        public ProductItemCategory(Guid id)
            : base(id)
        {
        }

        public ProductItemCategory(Guid id, string code, string name, string shortName, bool system)
            : base(id)
        {
            this.code = code;
            this.name = name;
            this.shortName = shortName;
            this.system = system;
        }

        public string Code
        {
            get { return code; }
            set { code = value; }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public string ShortName
        {
            get { return shortName; }
            set { shortName = value; }
        }

        public bool System
        {
            get { return system; }
            set { system = value; }
        }
    }
}
