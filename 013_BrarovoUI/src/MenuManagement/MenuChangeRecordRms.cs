using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;

namespace Brarovo.UI.MenuManagement
{
    /// <summary>
    /// The row of a restaurant (or of a single department), whose grid shows and edits the prices
    /// itself: its value members are those of its department's price row.
    /// </summary>
    internal class MenuChangeRecordRms : MenuChangeRecordChain
    {
        public MenuChangeRecordRms(ProductSizeKey productSizeKey, ICategoryProvider categoryProvider)
            : base(productSizeKey, categoryProvider)
        {
        }

        public MenuChangeRecordRms(ProductSizeKey productSizeKey, ICollection<TreeMenuChangeDocumentItem> items, ICategoryProvider categoryProvider)
            : base(productSizeKey, items, categoryProvider)
        {
        }

        private DepartmentPriceRecord Own => DepartmentPriceList.FirstOrDefault(record => record.IsDepartmentable);

        public override void ApplyIncluded(bool newValue) => Own?.ApplyIncluded(newValue);
        public override void ApplyIncludedInCategory(bool? newValue) => Own?.ApplyIncludedInCategory(newValue);
        public override void ApplyPrice(decimal? newValue) => Own?.ApplyPrice(newValue);
        public override void ApplyCategoryPrice(decimal? newValue) => Own?.ApplyCategoryPrice(newValue);
        public override decimal? CategoryPriceBefore => Own?.CategoryPriceBefore;
        public override decimal? CategoryPrice => Own?.CategoryPrice;
        public override string CategoryPriceStr { get => Own?.CategoryPriceStr; set { if (Own != null) Own.CategoryPriceStr = value; } }
        public override string CostPercentStr => Own?.CostPercentStr;
        public override string CostPerUnitStr => Own?.CostPerUnitStr;
        public override bool Included { get => Own?.Included ?? false; set => ApplyIncluded(value); }
        public override bool? IncludedInCategory { get => Own?.IncludedInCategory; set => ApplyIncludedInCategory(value); }
        public override bool IncludedInCategoryChecked => Own?.IncludedInCategoryChecked ?? false;
        public override string IncludedInCategoryStr => Own?.IncludedInCategoryStr;
        public override bool IsDishOfDay { get => Own?.IsDishOfDay ?? false; set { if (Own != null) Own.IsDishOfDay = value; } }
        public override bool IsFlyerProgram { get => Own?.IsFlyerProgram ?? false; set { if (Own != null) Own.IsFlyerProgram = value; } }
        public override decimal? PlanMarkupPercent => Own?.PlanMarkupPercent;
        public override decimal? Price { get => Own?.Price; set => ApplyPrice(value); }
        public override decimal? PriceBefore { get => Own?.PriceBefore; set { if (Own != null) Own.PriceBefore = value; } }
        public override decimal? PriceChangeSum => Own?.PriceChangeSum;
        public override string PriceBeforeStr => Own?.PriceBeforeStr;
        public override bool PriceRecalculated { get => Own?.PriceRecalculated ?? false; set { if (Own != null) Own.PriceRecalculated = value; } }
        public override string PriceStr { get => Own?.PriceStr; set { if (Own != null) Own.PriceStr = value; } }
        public override string TheoryMarkupPercentStr => Own?.TheoryMarkupPercentStr;
        public override TaxCategory TaxCategory { get => Own?.TaxCategory; set { if (Own != null) Own.TaxCategory = value; } }
        public override TaxCategory TaxCategoryBefore { get => Own?.TaxCategoryBefore; set { if (Own != null) Own.TaxCategoryBefore = value; } }
        public override bool IsTaxCategoryEnabled { get => Own?.IsTaxCategoryEnabled ?? false; set { if (Own != null) Own.IsTaxCategoryEnabled = value; } }
    }
}
