using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [RootEntity, DataClass("TaxCategory")]
    public class TaxCategory : PersistedEntity
    {
        private decimal vatPercent;

        private TaxCategory value;

        private string nameLocal;

        private string name;

        private bool isCalculated;

        private bool enabled;

        // Защищенный конструктор только для ORM.
        protected TaxCategory()
        {
        }

        public TaxCategory(Guid id)
            : base(id)
        {
        }

        public TaxCategory(Guid id, LocalizableValue name)
            : base(id)
        {
            this.name = name;
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; }
        }

        public bool IsCalculated
        {
            get { return isCalculated; }
            set { isCalculated = value; }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public string NameLocal
        {
            get { return string.IsNullOrEmpty(nameLocal) ? name : nameLocal; }
            set { nameLocal = value; }
        }

        public TaxCategory Value
        {
            get { return this.value; }
            set { this.value = value; }
        }

        public decimal VatPercent
        {
            get { return vatPercent; }
            set { vatPercent = value; }
        }
    }
}
