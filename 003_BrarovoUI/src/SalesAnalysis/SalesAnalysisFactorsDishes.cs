/*
 * Configures sales analysis for dishes by passing fixed lists of analysis factors to the
 * SalesAnalysisFactors base through overridden properties. Static AnalysisFactor fields set each
 * factor's type, value format and a few options. These fields are grouped into info factors, ABC
 * factors, core and default type lists, and a map from percent types to their absolute types. The
 * ABC list extends the base list rather than replacing it. The only per-instance state is a
 * recommendations flag, read once from server properties at construction and returned unchanged
 * afterwards.
 */
using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Common.Repository;

namespace Brarovo.UI.SalesAnalysis
{
    /// <summary>
    /// Dish variant: unlike the goods variant it allows mode changes, is not a foodcost report, and
    /// can enable recommendations.
    /// </summary>
    internal class SalesAnalysisFactorsDishes : SalesAnalysisFactors
    {
        /// <summary>
        /// Amount and the other ABC-group factors do not set AnalysisType to null, unlike the info
        /// factors below.
        /// </summary>
        private static readonly AnalysisFactor Amount = new AnalysisFactor(
            AnalysisFactorType.AMOUNT,
            AnalysisFactorValueType.Amount);

        /// <summary>
        /// AveragePrice is one of the info factors, all of which set AnalysisType to null.
        /// </summary>
        private static readonly AnalysisFactor AveragePrice = new AnalysisFactor(
            AnalysisFactorType.AVERAGE_PRICE,
            AnalysisFactorValueType.Money)
        {
            AnalysisType = null
        };

        /// <summary>
        /// Cost is the only entry in infoFactors that also sets ShowTotal.
        /// </summary>
        private static readonly AnalysisFactor Cost = new AnalysisFactor(
            AnalysisFactorType.COST,
            AnalysisFactorValueType.Money)
        {
            AnalysisType = null,
            ShowTotal = true
        };

        private static readonly AnalysisFactor CostPerOne = new AnalysisFactor(
            AnalysisFactorType.COST_PER_ONE,
            AnalysisFactorValueType.Money)
        {
            AnalysisType = null
        };

        private static readonly AnalysisFactor CostPercent = new AnalysisFactor(
            AnalysisFactorType.COST_PERCENT,
            AnalysisFactorValueType.Percent)
        {
            AnalysisType = null
        };

        /// <summary>
        /// Like Profit, this sets ShowTotal but keeps its constructor-set AnalysisType; both belong
        /// to abcFactors.
        /// </summary>
        private static readonly AnalysisFactor СhequeAmount = new AnalysisFactor(
            AnalysisFactorType.CHEQUE_AMOUNT,
            AnalysisFactorValueType.Integer)
        {
            ShowTotal = true
        };


        /// <summary>
        /// Each delta factor uses a Delta value type, and each measure pairs an absolute delta with
        /// a DeltaPercent variant.
        /// </summary>
        private static readonly AnalysisFactor DeltaAmount = new AnalysisFactor(
            AnalysisFactorType.DELTA_AMOUNT,
            AnalysisFactorValueType.DeltaAmount)
        {
            AnalysisType = null
        };

        private static readonly AnalysisFactor DeltaAmountPercent = new AnalysisFactor(
            AnalysisFactorType.DELTA_AMOUNT_PERCENT,
            AnalysisFactorValueType.DeltaPercent)
        {
            AnalysisType = null
        };

        private static readonly AnalysisFactor DeltaAveragePrice = new AnalysisFactor(
            AnalysisFactorType.DELTA_AVERAGE_PRICE,
            AnalysisFactorValueType.DeltaMoney)
        {
            AnalysisType = null
        };

        private static readonly AnalysisFactor DeltaAveragePricePercent = new AnalysisFactor(
            AnalysisFactorType.DELTA_AVERAGE_PRICE_PERCENT,
            AnalysisFactorValueType.DeltaPercent)
        {
            AnalysisType = null
        };

        private static readonly AnalysisFactor DeltaCostPerOne = new AnalysisFactor(
            AnalysisFactorType.DELTA_COST_PER_ONE,
            AnalysisFactorValueType.DeltaMoney)
        {
            AnalysisType = null
        };

        private static readonly AnalysisFactor DeltaCostPerOnePercent = new AnalysisFactor(
            AnalysisFactorType.DELTA_COST_PER_ONE_PERCENT,
            AnalysisFactorValueType.DeltaPercent)
        {
            AnalysisType = null
        };

        private static readonly AnalysisFactor DeltaFoodcostPercent = new AnalysisFactor(
            AnalysisFactorType.DELTA_FOODCOST_PERCENT,
            AnalysisFactorValueType.DeltaPercent)
        {
            AnalysisType = null
        };

        private static readonly AnalysisFactor DeltaProfit = new AnalysisFactor(
            AnalysisFactorType.DELTA_PROFIT,
            AnalysisFactorValueType.DeltaMoney)
        {
            AnalysisType = null
        };

        private static readonly AnalysisFactor DeltaProfitPercent = new AnalysisFactor(
            AnalysisFactorType.DELTA_PROFIT_PERCENT,
            AnalysisFactorValueType.DeltaPercent)
        {
            AnalysisType = null
        };

        private static readonly AnalysisFactor DeltaSum = new AnalysisFactor(
            AnalysisFactorType.DELTA_SUM,
            AnalysisFactorValueType.DeltaMoney)
        {
            AnalysisType = null
        };

        private static readonly AnalysisFactor DeltaSumPercent = new AnalysisFactor(
            AnalysisFactorType.DELTA_SUM_PERCENT,
            AnalysisFactorValueType.DeltaPercent)
        {
            AnalysisType = null
        };

        private static readonly AnalysisFactor FoodcostPercent = new AnalysisFactor(
            AnalysisFactorType.FOODCOST_PERCENT,
            AnalysisFactorValueType.Percent)
        {
            AnalysisType = null
        };

        private static readonly AnalysisFactor Profit = new AnalysisFactor(
            AnalysisFactorType.PROFIT,
            AnalysisFactorValueType.Money)
        {
            ShowTotal = true
        };

        private static readonly AnalysisFactor ProfitPercent = new AnalysisFactor(
            AnalysisFactorType.PROFIT_PERCENT,
            AnalysisFactorValueType.Percent);

        private static readonly AnalysisFactor SumPercent = new AnalysisFactor(
            AnalysisFactorType.SUM_PERCENT,
            AnalysisFactorValueType.Percent);

        /// <summary>
        /// Core factor types, yielded in this order.
        /// </summary>
        private static readonly IEnumerable<AnalysisFactorType> сoreFactors = new[]
        {
            AnalysisFactorType.AVERAGE_PRICE,
            AnalysisFactorType.SUM,
            AnalysisFactorType.AMOUNT,
            AnalysisFactorType.CHEQUE_AMOUNT,
            AnalysisFactorType.COST
        };

        /// <summary>
        /// Factor types selected initially; AMOUNT_DEVIATION appears here only as a type.
        /// </summary>
        private static readonly AnalysisFactorType[] defaultFactors =
        {
            AnalysisFactorType.AMOUNT,
            AnalysisFactorType.SUM,
            AnalysisFactorType.PROFIT,
            AnalysisFactorType.AMOUNT_DEVIATION
        };

        /// <summary>
        /// Keys are percent types and values are their absolute counterparts, so looking up
        /// PROFIT_PERCENT gives PROFIT. Percent types not in the keys, such as FOODCOST_PERCENT and
        /// COST_PER_ONE, have no pair here.
        /// </summary>
        private static readonly IDictionary<AnalysisFactorType, AnalysisFactorType> percentFactorMap = new Dictionary<AnalysisFactorType, AnalysisFactorType>
        {
            { AnalysisFactorType.SUM_PERCENT, AnalysisFactorType.SUM },
            { AnalysisFactorType.COST_PERCENT, AnalysisFactorType.COST },
            { AnalysisFactorType.PROFIT_PERCENT, AnalysisFactorType.PROFIT }
        };

        /// <summary>
        /// Blank lines group each measure with its delta and delta-percent variants. Every entry
        /// sets AnalysisType to null.
        /// </summary>
        private static readonly AnalysisFactor[] infoFactors =
        {
            AveragePrice,

            DeltaAveragePrice,
            DeltaAveragePricePercent,

            FoodcostPercent,
            DeltaFoodcostPercent,

            Cost,
            CostPercent,

            CostPerOne,
            DeltaCostPerOne,
            DeltaCostPerOnePercent,

            DeltaAmount,
            DeltaAmountPercent,

            DeltaProfit,
            DeltaProfitPercent,

            DeltaSum,
            DeltaSumPercent
        };

        /// <summary>
        /// Appended after the base class's ABC factors by the AbcFactors override. None of these
        /// entries sets AnalysisType to null.
        /// </summary>
        private readonly AnalysisFactor[] abcFactors = 
        {
            SumPercent,
            Amount,
            СhequeAmount,
            Profit,
            ProfitPercent
        };

        /// <summary>
        /// Assigned only during construction; false unless the server property says otherwise.
        /// </summary>
        private bool recommendationsEnabled;

        public SalesAnalysisFactorsDishes()
        {
            // Runs once per instance, so an existing instance does not see later changes to the
            // server property.
            GetRecommendationEnabledPropertyFromServer();
        }

        private void GetRecommendationEnabledPropertyFromServer()
        {
            // The first false is the default passed for the property named here.
            recommendationsEnabled = ServerPropertiesRepository.Instance
                .GetBooleanPropertyOrDefault("analysis-abc-recommendations-enabled", false, false);
        }

        /// <summary>
        /// Builds a new array on each read: the base factors first, then this class's five. A base
        /// list of three therefore yields eight entries.
        /// </summary>
        protected override AnalysisFactor[] AbcFactors => base.AbcFactors.Concat(abcFactors).ToArray();

        /// <summary>
        /// Returns the same static sequence to every instance.
        /// </summary>
        public override IEnumerable<AnalysisFactorType> CoreFactors => сoreFactors;

        public override AnalysisFactorType[] DefaultFactors => defaultFactors;

        protected override AnalysisFactor[] InfoFactors => infoFactors;

        public override IDictionary<AnalysisFactorType, AnalysisFactorType> PercentFactorMap => percentFactorMap;

        /// <summary>
        /// Dishes allow mode changes and are not treated as a foodcost report; the goods variant
        /// returns the opposite for both.
        /// </summary>
        public override bool AllowChangeMode => true;

        public override bool IsFoodcostReport => false;
        /// <summary>
        /// Returns the value cached by the constructor rather than querying the server again.
        /// </summary>
        public override bool RecommendationsEnabled => recommendationsEnabled;

        public override string ToString()
        {
            // Fixed label, independent of any state.
            return "Dishes";
        }
    }
}
