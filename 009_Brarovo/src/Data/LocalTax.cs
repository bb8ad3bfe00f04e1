using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [RootEntity, DataClass("LocalTax")]
    public class LocalTax : PersistedEntity
    {
        private TaxCategory taxCategory;

        private Dictionary<DepartmentProductCategoryKey, decimal> percentByCategoryByDepartment = new Dictionary<DepartmentProductCategoryKey, decimal>();

        private IEnumerable<OrderType> orderTypes;

        private string nameLocal;

        private DateTime modified;

        private Dictionary<Department, bool> isActiveByDepartment = new Dictionary<Department, bool>();

        private Dictionary<LocalTax, bool> includedLocalTaxes = new Dictionary<LocalTax, bool>();

        private bool includedInPrice;

        private bool includeDishVatInCalculationBase;

        private DateTime created;

        private Account account;

        // Защищенный конструктор только для ORM.
        protected LocalTax()
        {
        }

        public LocalTax(Guid id)
            : base(id)
        {
        }

        /// <summary>A new tax with its name and account, as the tax editor creates it.</summary>
        public LocalTax(Guid id, LocalizableValue name, Account account)
            : base(id)
        {
            nameLocal = name;
            this.account = account;
        }

        public Account Account
        {
            get { return account; }
            set { account = value; }
        }

        public DateTime Created
        {
            get { return created; }
            set { created = value; }
        }

        /// <summary>
        /// The percent set for the department and product category, else the department-wide one
        /// (category null), else 0.
        /// </summary>
        public decimal GetEffectivePercent(DepartmentEntity department, ProductCategory category)
        {
            decimal percent;
            if (PercentByCategoryByDepartment == null)
                return 0m;
            if (PercentByCategoryByDepartment.TryGetValue(new DepartmentProductCategoryKey(department, category), out percent))
                return percent;
            return category != null && PercentByCategoryByDepartment.TryGetValue(new DepartmentProductCategoryKey(department, null), out percent) ? percent : 0m;
        }

        public bool IncludeDishVatInCalculationBase
        {
            get { return includeDishVatInCalculationBase; }
            set { includeDishVatInCalculationBase = value; }
        }

        public bool IncludedInPrice
        {
            get { return includedInPrice; }
            set { includedInPrice = value; }
        }

        public Dictionary<LocalTax, bool> IncludedLocalTaxes
        {
            get { return includedLocalTaxes; }
            set { includedLocalTaxes = value; }
        }

        public Dictionary<Department, bool> IsActiveByDepartment
        {
            get { return isActiveByDepartment; }
            set { isActiveByDepartment = value; }
        }

        public DateTime Modified
        {
            get { return modified; }
            set { modified = value; }
        }

        public string NameLocal
        {
            get { return nameLocal; }
            set { nameLocal = value; }
        }

        public IEnumerable<OrderType> OrderTypes
        {
            get { return orderTypes; }
            set { orderTypes = value; }
        }

        public Dictionary<DepartmentProductCategoryKey, decimal> PercentByCategoryByDepartment
        {
            get { return percentByCategoryByDepartment; }
            set { percentByCategoryByDepartment = value; }
        }

        public TaxCategory TaxCategory
        {
            get { return taxCategory; }
            set { taxCategory = value; }
        }
    }
}
