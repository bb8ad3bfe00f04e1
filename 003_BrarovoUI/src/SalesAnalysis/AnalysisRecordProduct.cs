/*
 * Holds one product's row in sales analysis, together with the recommendations worked out for it.
 * Group and category are read from the product itself, through its Parent and Category, so one
 * record answers for all three levels of the base record. Recommendations are keyed by
 * SalesAnalysisRecommendation, and each carries a map from product to detail text. Equality and
 * hashing follow the product.
 */
using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;
using Brarovo.Framework.Common;

namespace Brarovo.UI.SalesAnalysis
{
    internal class AnalysisRecordProduct : AnalysisRecord
    {
        private readonly Product product;
        private readonly IDictionary<SalesAnalysisRecommendation, IDictionary<Product, string>> recommendations =
            new Dictionary<SalesAnalysisRecommendation, IDictionary<Product, string>>();

        public AnalysisRecordProduct(Product product, SalesAnalysisFactors salesAnalysisFactors)
        {
            this.salesAnalysisFactors = salesAnalysisFactors;
            this.product = product;
        }

        public override string Description
        {
            get { return product.NameLocal; }
        }

        public IDictionary<SalesAnalysisRecommendation, IDictionary<Product, string>> Recommendations
        {
            get { return recommendations; }
        }

        public bool HasRecommendationDetails
        {
            get
            {
                // Only these three recommendations count here, so NeedStimulateSales and
                // NeedRemoveFromMenu never make this true on their own, whatever their details
                // hold. The result is true when at least one of the three has a non-empty detail
                // map.
                var recommendationsToCheck = new[]
                {
                    SalesAnalysisRecommendation.NeedChangeSupplier,
                    SalesAnalysisRecommendation.NeedLowCost,
                    SalesAnalysisRecommendation.NeedLowPrice
                };
                return Recommendations.Any(recommendation => recommendationsToCheck.Contains(recommendation.Key)
                    && recommendation.Value.Any());
            }
        }

        public override string RecommendationsText
        {
            // Lists only the recommendation names, taken from their ToString, and leaves out the
            // details.
            get { return recommendations.Keys.Select(recommendation => recommendation.ToString()).JoinWithComma(); }
        }

        public void SetRecommendation(SalesAnalysisRecommendation newRecommendation, IDictionary<Product, string> details = null)
        {
            // A null details argument is stored as an empty map, so entries set here never hold
            // null, which Any() in HasRecommendationDetails and IsEmpty() in the dialog rely on. A
            // second call with the same recommendation replaces the earlier map rather than
            // merging with it.
            recommendations[newRecommendation] = details ?? new Dictionary<Product, string>();
        }

        protected override Product GetProduct()
        {
            return product;
        }

        protected override ProductGroup GetGroup()
        {
            return product.Parent;
        }

        protected override ProductCategory GetCategory()
        {
            return product.Category;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            var other = obj as AnalysisRecordProduct;
            return other != null && Equals(product, other.product);
        }

        public override int GetHashCode()
        {
            return product.GetHashCode();
        }
    }
}
