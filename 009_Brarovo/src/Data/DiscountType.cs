using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [RootEntity, DataClass("DiscountType")]
    public class DiscountType : PersistedEntity
    {
        private string nameLocal;

        private List<Department> departments;

        // Защищенный конструктор только для ORM.
        protected DiscountType()
        {
        }

        public DiscountType(Guid id)
            : base(id)
        {
        }

        public List<Department> Departments
        {
            get { return departments; }
            set { departments = value; }
        }

        public string NameLocal
        {
            get { return nameLocal; }
            set { nameLocal = value; }
        }

        /// <summary>The name of the discount's kind; the class name unless a subclass names it.</summary>
        public virtual string TypeName
        {
            get { return GetType().Name; }
        }
    }
}
