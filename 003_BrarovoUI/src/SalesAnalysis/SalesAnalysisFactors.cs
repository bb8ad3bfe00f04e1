/*
 * Describes which analysis factors a kind of sales report offers and how they are picked for
 * charts. Subclasses supply the core, default, info and percent-mapping parts. This base adds the
 * shared sum (ABC) and amount deviation (XYZ) factors, combines them all in GetAllFactors, and
 * offers two shared instances, Goods and Dishes.
 */
using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Discount;

namespace Brarovo.UI.SalesAnalysis
{
    internal abstract class SalesAnalysisFactors
    {
        /// <summary>
        /// Upper bound on the factors drawn in one chart; any extra ones are dropped in list order.
        /// </summary>
        private const int ChartFactorsLimit = 3;

        public abstract IEnumerable<AnalysisFactorType> CoreFactors { get; }
        public abstract AnalysisFactorType[] DefaultFactors { get; }
        protected abstract AnalysisFactor[] InfoFactors { get; }
        public abstract IDictionary<AnalysisFactorType, AnalysisFactorType> PercentFactorMap { get; }
        public readonly IDictionary<AnalysisFactorType, AnalysisFactorType> DeviationFactorMap = new Dictionary<AnalysisFactorType, AnalysisFactorType>
        {
            {AnalysisFactorType.AMOUNT_DEVIATION, AnalysisFactorType.AMOUNT },
        };

        public abstract bool AllowChangeMode { get; }
        public abstract bool IsFoodcostReport { get; }
        public abstract bool RecommendationsEnabled { get; }

        public AnalysisFactor[] XyzFactors { get { return new[] { AmountDeviation }; } }

        protected virtual AnalysisFactor[] AbcFactors
        {
            get { return new[] { Sum }; }
        }

        public AnalysisFactor[] GetAllFactors()
        {
            return AbcFactors.Concat(XyzFactors).Concat(InfoFactors).ToArray();
        }

        public AnalysisFactor GetFactor(AnalysisFactorType factorType)
        {
            // Single throws unless exactly one factor in the combined list has this type.
            return GetAllFactors().Single(f => f.Factor == factorType);
        }

        public AnalysisFactorType GetValueFactorByPercentFactor(AnalysisFactorType factor)
        {
            AnalysisFactorType valueFactor;
            // Types missing from PercentFactorMap come back unchanged, so value factors pass
            // straight through.
            return PercentFactorMap.TryGetValue(factor, out valueFactor) ? valueFactor : factor;
        }

        public AnalysisFactor[] GetFactorsForChart(AnalysisType analysisType, IEnumerable<AnalysisFactor> factors)
        {
            // Keeps the factors of the requested analysis type, replaces each percent factor with
            // its value factor, collapses equal results and keeps the first three. A percent
            // factor and its own value factor can therefore take a single slot.
            return factors
                .Where(factor => factor.AnalysisType == analysisType)
                .Select(factor => GetFactor(GetValueFactorByPercentFactor(factor.Factor)))
                .Distinct()
                .Take(ChartFactorsLimit)
                .ToArray();
        }

        public static readonly SalesAnalysisFactors Goods = new SalesAnalysisFactorsGoods();
        public static readonly SalesAnalysisFactors Dishes = new SalesAnalysisFactorsDishes();

        protected static readonly AnalysisFactor Sum = new AnalysisFactor(AnalysisFactorType.SUM, AnalysisFactorValueType.Money) { ShowTotal = true };
        private static readonly AnalysisFactor AmountDeviation = new AnalysisFactor(AnalysisFactorType.AMOUNT_DEVIATION, AnalysisFactorValueType.Percent)
        {
            AnalysisType = AnalysisType.Xyz,
            SortAscending = true,
        };
    }
}
