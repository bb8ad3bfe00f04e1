// Stand-in: a numbered department category (grouping slot) with a localizable name, built from its callers.
using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [RootEntity, DataClass("DepartmentCategory")]
    public class DepartmentCategory : LocalizableNamePersistedEntity
    {
        private int number;

        // Защищенный конструктор только для ORM.
        protected DepartmentCategory()
        {
        }

        public DepartmentCategory(Guid id, LocalizableValue name, int number)
            : base(id)
        {
            Name = name;
            this.number = number;
        }

        /// <summary>Callers set the name as a localizable value; it is kept as the base string name.</summary>
        public new LocalizableValue Name
        {
            get { return base.Name == null ? null : new LocalizableValue(base.Name); }
            set { base.Name = value == null ? null : value.ToString(); }
        }

        /// <summary>0-based slot of the category among a department's categories.</summary>
        public int Number
        {
            get { return number; }
            set { number = value; }
        }
    }
}
