/*
 * Combines the recommendations that several methodics gave for one product record into a single
 * recommendation. Callers store one recommendation per methodic with SetRecommendation.
 * GetRecommendationToSet then tries removal first, then a lower cost, then sales stimulation, and
 * returns null when none applies.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;

namespace Brarovo.UI.SalesAnalysis
{
    internal class AnalysisComplexRecommendationRecord
    {
        /// <summary>
        /// Number of methodics that must give the same recommendation before NeedLowCost or
        /// NeedStimulateSales is chosen.
        /// </summary>
        private const int MinRecommendationCount = 2;

        private readonly int weekCount;
        /// <summary>
        /// Keyed by methodic, so each methodic adds at most one vote to the counts below.
        /// </summary>
        private readonly IDictionary<SalesAnalysisRecommendationMethodic, SalesAnalysisRecommendation> recommendations = new Dictionary<SalesAnalysisRecommendationMethodic, SalesAnalysisRecommendation>();

        public AnalysisComplexRecommendationRecord(AnalysisRecordProduct record, int weekCount)
        {
            Record = record;
            this.weekCount = weekCount;
        }

        public AnalysisRecordProduct Record { get; private set; }

        public void SetRecommendation(SalesAnalysisRecommendationMethodic methodic, SalesAnalysisRecommendation recommendation)
        {
            // A second call for the same methodic replaces its earlier vote rather than adding
            // another one.
            recommendations[methodic] = recommendation;
        }

        public SalesAnalysisRecommendation GetRecommendationToSet()
        {
            // The order of checks sets priority: when low cost and stimulate sales both reach two
            // votes, NeedLowCost is returned.
            if (CanSetNeedRemove)
                return SalesAnalysisRecommendation.NeedRemoveFromMenu;

            if (CanSetLowCost)
                return SalesAnalysisRecommendation.NeedLowCost;

            if (CanSetStimulateSales)
                return SalesAnalysisRecommendation.NeedStimulateSales;

            return null;
        }

        private bool CanSetNeedRemove
        {
            get
            {
                // Needs the Abc methodic to have recommended removal, an average amount per week
                // of at most 1, and a profit percent of at most 0.001. For example, an amount of 4
                // over 4 weeks gives 1, which passes. A weekCount of 0 yields 0, which always
                // passes the amount test.
                return ContainsRemoveFromMenu(SalesAnalysisRecommendationMethodic.Abc) &&
                       (weekCount == 0 ? 0 : Record.GetValue(AnalysisFactorType.AMOUNT) / weekCount) <= 1 &&
                       Record.GetValue(AnalysisFactorType.PROFIT_PERCENT) <= 0.001m;
            }
        }

        private bool CanSetStimulateSales
        {
            get { return recommendations.Values.Count(recommendation => Equals(recommendation, SalesAnalysisRecommendation.NeedStimulateSales)) >= MinRecommendationCount; }
        }

        private bool CanSetLowCost
        {
            get { return recommendations.Values.Count(recommendation => Equals(recommendation, SalesAnalysisRecommendation.NeedLowCost)) >= MinRecommendationCount; }
        }

        private bool ContainsRemoveFromMenu(SalesAnalysisRecommendationMethodic methodic)
        {
            return recommendations.ContainsKey(methodic) && recommendations[methodic].Equals(SalesAnalysisRecommendation.NeedRemoveFromMenu);
        }
    }
}
