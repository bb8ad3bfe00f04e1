/*
 * Represents the chain-level row of a menu change, which has no prices of its own. Every price,
 * inclusion and tax property reads null or false, and every setter and Apply method ignores its
 * input, while the data lives in a list of DepartmentPriceRecord rows. One DoInit fills the list
 * from the chain departments that pass IsAllowEditMenuFor and adds each department's parent
 * entities as extra rows. The other builds one row per such department of each document item. Both
 * add through AddDepartmentPriceRecord, which merges rows that share a section Id.
 */
using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;

namespace Brarovo.UI.MenuManagement
{
    internal class MenuChangeRecordChain : MenuChangeRecord
    {
        /// <summary>
        /// Backing list for DepartmentPriceList; the instance is kept for the object's lifetime,
        /// and the setter only replaces its contents.
        /// </summary>
        private readonly IList<DepartmentPriceRecord> departmentPriceList = new List<DepartmentPriceRecord>();

        /// <summary>
        /// Конструктор для добавления новой позиции в документ.
        /// </summary>
        public MenuChangeRecordChain(ProductSizeKey productSizeKey, ICategoryProvider categoryProvider)
            : base(productSizeKey, categoryProvider)
        {
        }

        /// <summary>
        /// Конструктор для документа.
        /// </summary>
        public MenuChangeRecordChain(ProductSizeKey productSizeKey, ICollection<TreeMenuChangeDocumentItem> items,
            ICategoryProvider categoryProvider)
            : base(productSizeKey, items, categoryProvider)
        {
        }

        /// <summary>
        /// Инициализирующая функция.
        /// </summary>
        protected override void DoInit(ProductSizeKey productSizeKey)
        {
            ProductSizeKey = productSizeKey.Copy();
            // Each department gets a fresh excluded row with no price, followed by rows for its
            // parent entities; a parent shared by several departments is added only once, because
            // AddCorporatedEntityToRecords skips Ids already present.
            foreach (var department in MultiDepartments.Instance.ChainDepartments.Where(BaseMenuChangesDocumentController.IsAllowEditMenuFor))
            {
                AddDepartmentPriceRecord(new DepartmentPriceRecord(ProductSizeKey, department, null, CategoryProvider));
                foreach (var entity in department.GetAllParents())
                {
                    AddCorporatedEntityToRecords(ProductSizeKey, entity, CategoryProvider);
                }
            }
        }

        /// <summary>
        /// Инициализирующая функция для документа.
        /// </summary>
        protected override void DoInit(ProductSizeKey productSizeKey, ICollection<TreeMenuChangeDocumentItem> items)
        {
            // Rows come from the stored items, one per department that passes the edit check, and
            // unlike the other DoInit no parent rows are added. A department listed in two items
            // ends up as one row holding the later item's prices and inclusion, since
            // AddDepartmentPriceRecord copies over a match.
            foreach (var item in items)
            {
                foreach (var department in item.Departments)
                {
                    if (BaseMenuChangesDocumentController.IsAllowEditMenuFor(department))
                    {
                        AddDepartmentPriceRecord(new DepartmentPriceRecord(item, department, CategoryProvider));
                    }
                }
            }
        }

        /// <summary>
        /// This and the members below ignore input and read null or false, so the chain row carries
        /// no values of its own.
        /// </summary>
        public override void ApplyIncluded(bool newValue)
        {
            // Для цепочки этого делать не нужно.
            return;
        }

        public override void ApplyIncludedInCategory(bool? newValue)
        {
            return;
        }

        public override void ApplyPrice(decimal? newValue)
        {
            return;
        }

        public override void ApplyCategoryPrice(decimal? newValue)
        {
        }

        public override decimal? CategoryPriceBefore
        {
            get { return null; }
        }

        public override decimal? CategoryPrice
        {
            get { return null; }
        }

        public override string CategoryPriceStr
        {
            get { return null; }
            set
            {
                return; //не надо нам для цепочек это
            }
        }

        public override string CostPercentStr
        {
            get { return null; }
        }

        public override string CostPerUnitStr
        {
            get { return null; }
        }

        public override IEnumerable<DepartmentPriceRecord> DepartmentPriceList
        {
            get { return departmentPriceList; }
            set
            {
                // Replaces the contents without the section Id merging that
                // AddDepartmentPriceRecord does.
                departmentPriceList.Clear();
                departmentPriceList.AddRange(value);
            }
        }

        public override bool Included
        {
            get { return false; }
            set { }
        }

        public override bool? IncludedInCategory
        {
            get { return null; }
            set
            {
                return;
            }
        }

        public override bool IncludedInCategoryChecked
        {
            get { return false; }
        }

        public override string IncludedInCategoryStr
        {
            get { return null; }
        }

        public override bool IsDishOfDay
        {
            get { return false; }
            set { }
        }

        public override bool IsFlyerProgram
        {
            get { return false; }
            set { }
        }

        public override decimal? PlanMarkupPercent
        {
            get { return null; }
        }

        public override decimal? Price
        {
            get { return null; }
            set
            {
                // в цепочку пуллинг не пихаем.
                return;
            }
        }

        public override decimal? PriceBefore
        {
            get { return null; }
            set { }
        }        

        public override decimal? PriceChangeSum { get { return null; } }

        public override string PriceBeforeStr
        {
            get { return null; }
        }

        public override bool PriceRecalculated
        {
            get { return false; }
            set { }
        }

        public override string PriceStr
        {
            get { return null; }
            set { }
        }


        public override string TheoryMarkupPercentStr
        {
            get { return null; }
        }

        public override TaxCategory TaxCategory
        {
            get { return null; }
            set { }
        }

        public override TaxCategory TaxCategoryBefore { get { return null; } set { } }

        public override bool IsTaxCategoryEnabled { get { return false; } set { } }

        #region Non-Public Methods

        /// <summary>
        /// Добавляет запись корпорированного предприятия в записи отделов.
        /// </summary>
        private void AddCorporatedEntityToRecords(ProductSizeKey newProductSizeKey, CorporatedEntity entity, ICategoryProvider categoryProvider)
        {
            // Adds a parent row only when no row already has this entity's Id; with a null entity
            // the check finds nothing, so a row is still added.
            if (!departmentPriceList.Any(rec =>
                rec.Section != null &&
                entity != null &&
                rec.Section.Id.Equals(entity.Id)))
            {
                AddDepartmentPriceRecord(new DepartmentPriceRecord(newProductSizeKey, entity, categoryProvider));
            }
        }

        private void AddDepartmentPriceRecord(DepartmentPriceRecord record)
        {
            // Matches by Section Id, so rows whose section is null never match and are always
            // appended. On a match, the existing object is updated in place through Copy, which
            // keeps references already held to it valid, and the passed record is not stored.
            var foundRecord = departmentPriceList.FirstOrDefault(rec =>
                rec.Section != null &&
                record.Section != null &&
                rec.Section.Id.Equals(record.Section.Id));
            if (foundRecord == null) departmentPriceList.Add(record);
            else foundRecord.Copy(record);
        }
        #endregion
    }
}
