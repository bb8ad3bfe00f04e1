/*
 * Configures sales analysis for goods by passing fixed factor lists to the SalesAnalysisFactors
 * base through overridden properties. Its ABC list replaces the base list instead of extending it.
 * It reports itself as a foodcost report, forbids mode changes and returns false for
 * recommendations. Unlike the dish variant, it holds no instance state and makes no server call.
 */
using System.Collections.Generic;
using Brarovo.Data;

namespace Brarovo.UI.SalesAnalysis
{
    internal class SalesAnalysisFactorsGoods : SalesAnalysisFactors
    {
        private static readonly AnalysisFactor Amount = new AnalysisFactor(
            AnalysisFactorType.AMOUNT,
            AnalysisFactorValueType.Amount);


        /// <summary>
        /// The info factors set AnalysisType to null; the ABC-group factors keep their
        /// constructor-set value.
        /// </summary>
        private static readonly AnalysisFactor MainDishesProfit = new AnalysisFactor(
            AnalysisFactorType.MAIN_DISHES_PROFIT,
            AnalysisFactorValueType.Money)
        {
            AnalysisType = null
        };

        private static readonly AnalysisFactor Markup = new AnalysisFactor(
            AnalysisFactorType.MARKUP,
            AnalysisFactorValueType.Money)
        {
            AnalysisType = null
        };

        private static readonly AnalysisFactor Reentrance = new AnalysisFactor(
            AnalysisFactorType.REENTRANCE,
            AnalysisFactorValueType.Integer)
        {
            AnalysisType = null
        };

        /// <summary>
        /// SalesCost is the only factor here that sets ShowTotal.
        /// </summary>
        private static readonly AnalysisFactor SalesCost = new AnalysisFactor(
            AnalysisFactorType.SALES_COST,
            AnalysisFactorValueType.Money)
        {
            ShowTotal = true
        };

        private static readonly AnalysisFactor SalesCostPercent = new AnalysisFactor(
            AnalysisFactorType.SALES_COST_PERCENT,
            AnalysisFactorValueType.Percent);

        private static readonly AnalysisFactor Significance = new AnalysisFactor(
            AnalysisFactorType.SIGNIFICANCE,
            AnalysisFactorValueType.Amount);

        /// <summary>
        /// Returned as is by AbcFactors, so the base class's ABC factors are not included for
        /// goods.
        /// </summary>
        private static readonly AnalysisFactor[] abcFactors =
        {
            SalesCost,
            SalesCostPercent,
            Amount
        };

        /// <summary>
        /// Core types for goods, yielded in this order; they mix ABC factors (SALES_COST, AMOUNT)
        /// and info factors.
        /// </summary>
        private static readonly IEnumerable<AnalysisFactorType> coreFactors = new[]
        {
            AnalysisFactorType.SALES_COST,
            AnalysisFactorType.AMOUNT,
            AnalysisFactorType.MAIN_DISHES_PROFIT,
            AnalysisFactorType.REENTRANCE,
            AnalysisFactorType.SUM
        };

        /// <summary>
        /// Initially selected types; AMOUNT_DEVIATION appears here only as a type.
        /// </summary>
        private static readonly AnalysisFactorType[] defaultFactors =
        {
            AnalysisFactorType.SALES_COST,
            AnalysisFactorType.AMOUNT,
            AnalysisFactorType.AMOUNT_DEVIATION,
            AnalysisFactorType.REENTRANCE
        };

        /// <summary>
        /// Only SALES_COST_PERCENT has a pair, and it maps to SALES_COST.
        /// </summary>
        private static readonly IDictionary<AnalysisFactorType, AnalysisFactorType> percentFactorMap = new Dictionary
            <AnalysisFactorType, AnalysisFactorType> {{ AnalysisFactorType.SALES_COST_PERCENT, AnalysisFactorType.SALES_COST }};

        private static readonly AnalysisFactor[] infoFactors =
        {
            MainDishesProfit,
            Markup,
            Reentrance
        };

        /// <summary>
        /// Does not call the base property, unlike the dish variant, which concatenates its list
        /// onto the base list.
        /// </summary>
        protected override AnalysisFactor[] AbcFactors => abcFactors;

        public override IEnumerable<AnalysisFactorType> CoreFactors => coreFactors;

        public override AnalysisFactorType[] DefaultFactors => defaultFactors;

        protected override AnalysisFactor[] InfoFactors => infoFactors;

        public override IDictionary<AnalysisFactorType, AnalysisFactorType> PercentFactorMap => percentFactorMap;

        /// <summary>
        /// Goods keep a fixed mode and are treated as a foodcost report, the reverse of the dish
        /// variant.
        /// </summary>
        public override bool AllowChangeMode => false;

        public override bool IsFoodcostReport => true;
        /// <summary>
        /// Constant false; no server property is read for goods.
        /// </summary>
        public override bool RecommendationsEnabled => false;

        public override string ToString()
        {
            // Fixed label, independent of any state.
            return "Goods";
        }
    }
}
