/*
 * Represents one product category as a row of sales analysis. It shows the inherited CategoryName
 * as its description and passes its category to the base through GetCategory. Equality and hashing
 * rest only on the category, so two records for the same category are interchangeable as keys, and
 * two null categories count as equal.
 */
using Brarovo.Data;

namespace Brarovo.UI.SalesAnalysis
{
    internal class AnalysisRecordCategory : AnalysisRecord
    {
        private readonly ProductCategory category;

        public AnalysisRecordCategory(ProductCategory category, SalesAnalysisFactors salesAnalysisFactors)
        {
            this.salesAnalysisFactors = salesAnalysisFactors;
            this.category = category;
        }

        public override string Description
        {
            get { return CategoryName; }
        }

        protected override ProductCategory GetCategory()
        {
            return category;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            var other = obj as AnalysisRecordCategory;
            return other != null && Equals(category, other.category);
        }

        public override int GetHashCode()
        {
            return category != null ? category.GetHashCode() : 0;
        }
    }
}
