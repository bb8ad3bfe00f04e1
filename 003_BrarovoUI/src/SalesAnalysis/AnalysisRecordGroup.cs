/*
 * Represents one product group as a row of sales analysis. It shows the inherited GroupName as its
 * description and passes its group to the base through GetGroup. Two records are equal exactly
 * when their groups are equal, two null groups included, and the hash follows the group, zero when
 * it is null.
 */
using Brarovo.Data;

namespace Brarovo.UI.SalesAnalysis
{
    internal class AnalysisRecordGroup : AnalysisRecord
    {
        private readonly ProductGroup group;

        public AnalysisRecordGroup(ProductGroup group, SalesAnalysisFactors salesAnalysisFactors)
        {
            this.salesAnalysisFactors = salesAnalysisFactors;
            this.group = group;
        }

        public override string Description
        {
            get { return GroupName; }
        }

        protected override ProductGroup GetGroup()
        {
            return group;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            var other = obj as AnalysisRecordGroup;
            return other != null && Equals(group, other.group);
        }

        public override int GetHashCode()
        {
            return group != null ? group.GetHashCode() : 0;
        }
    }
}
