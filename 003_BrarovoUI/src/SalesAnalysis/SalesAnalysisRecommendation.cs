/*
 * Defines a closed set of five sales recommendations as fixed instances with localized names, used
 * as dictionary keys on product analysis records. The constructor is private, so only these
 * instances exist. Equality, hashing and ToString all go through the name, which the dialog labels
 * and RecommendationsText display.
 */
using Brarovo.UI.Properties;

namespace Brarovo.UI.SalesAnalysis
{
    internal sealed class SalesAnalysisRecommendation
    {
        public static readonly SalesAnalysisRecommendation NeedLowPrice = new SalesAnalysisRecommendation(Resources.SalesAnalysisNeedLowPriceRecommendation);
        public static readonly SalesAnalysisRecommendation NeedLowCost = new SalesAnalysisRecommendation(Resources.SalesAnalysisNeedLowCostRecommendation);
        public static readonly SalesAnalysisRecommendation NeedStimulateSales = new SalesAnalysisRecommendation(Resources.SalesAnalysisNeedStimulateSalesRecommendation);
        public static readonly SalesAnalysisRecommendation NeedRemoveFromMenu = new SalesAnalysisRecommendation(Resources.SalesAnalysisNeedRemoveFromMenuRecommendation);
        public static readonly SalesAnalysisRecommendation NeedChangeSupplier = new SalesAnalysisRecommendation(Resources.SalesAnalysisNeedChangeSupplierRecommendation);
        private readonly string name;

        private SalesAnalysisRecommendation(string name)
        {
            this.name = name;
        }

        public static SalesAnalysisRecommendation[] GetValues()
        {
            // Returns a new array on each call, in declaration order.
            return new[] { NeedLowPrice, NeedLowCost, NeedStimulateSales, NeedRemoveFromMenu, NeedChangeSupplier };
        }

        /// <summary>
        /// Called only after Equals(object) has ruled out null and checked the type; two instances
        /// with identical resource text compare equal.
        /// </summary>
        private bool Equals(SalesAnalysisRecommendation other)
        {
            return string.Equals(name, other.name);
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }
            if (ReferenceEquals(this, obj))
            {
                return true;
            }
            return obj is SalesAnalysisRecommendation && Equals((SalesAnalysisRecommendation) obj);
        }

        public override int GetHashCode()
        {
            // Matches Equals: the hash of the name, or zero when it is null.
            return name != null ? name.GetHashCode() : 0;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
