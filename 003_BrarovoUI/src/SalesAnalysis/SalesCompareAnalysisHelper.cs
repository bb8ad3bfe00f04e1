/*
 * Fills the comparison columns of current-period analysis records against a base period. Each
 * current record is matched to an equal base record. For five factors it then stores the absolute
 * delta (current minus base) and the relative change (delta divided by base). Foodcost gets only
 * an absolute delta. The maps chain each percent column to its delta column and each delta column
 * to its raw value column.
 */
using System.Collections.Generic;
using System.Linq;

using Brarovo.Data;

namespace Brarovo.UI.SalesAnalysis
{
    class SalesCompareAnalysisHelper
    {
        /// <summary>
        /// Keys are percent columns and values are delta columns, which DeltaFactorMap resolves to
        /// raw columns, for example DELTA_SUM_PERCENT → DELTA_SUM → SUM.
        /// </summary>
        public static readonly IDictionary<AnalysisFactorType, AnalysisFactorType> PercentFactorMap = new Dictionary<AnalysisFactorType, AnalysisFactorType>
        {
            {AnalysisFactorType.DELTA_AMOUNT_PERCENT, AnalysisFactorType.DELTA_AMOUNT},
            {AnalysisFactorType.DELTA_AVERAGE_PRICE_PERCENT, AnalysisFactorType.DELTA_AVERAGE_PRICE},
            {AnalysisFactorType.DELTA_COST_PER_ONE_PERCENT, AnalysisFactorType.DELTA_COST_PER_ONE},
            {AnalysisFactorType.DELTA_PROFIT_PERCENT, AnalysisFactorType.DELTA_PROFIT},
            {AnalysisFactorType.DELTA_SUM_PERCENT, AnalysisFactorType.DELTA_SUM}
        };

        public static readonly IDictionary<AnalysisFactorType, AnalysisFactorType> DeltaFactorMap = new Dictionary<AnalysisFactorType, AnalysisFactorType>
        {
            {AnalysisFactorType.DELTA_AMOUNT, AnalysisFactorType.AMOUNT},
            {AnalysisFactorType.DELTA_AVERAGE_PRICE, AnalysisFactorType.AVERAGE_PRICE},
            {AnalysisFactorType.DELTA_COST_PER_ONE, AnalysisFactorType.COST_PER_ONE},
            {AnalysisFactorType.DELTA_PROFIT, AnalysisFactorType.PROFIT},
            {AnalysisFactorType.DELTA_SUM, AnalysisFactorType.SUM}
        };

        public static readonly IDictionary<AnalysisFactorType, AnalysisFactorType> FoodcostFactorMap = new Dictionary<AnalysisFactorType, AnalysisFactorType>
        {
            {AnalysisFactorType.DELTA_FOODCOST_PERCENT, AnalysisFactorType.FOODCOST_PERCENT},
        };

        public static void CalculateCompareAnalysisValues(IEnumerable<AnalysisRecord> currentPeriodSource, IReadOnlyCollection<AnalysisRecord> basePeriodSource)
        {
            foreach (var analysisRecord in currentPeriodSource)
            {
                // Matching uses AnalysisRecord equality with a linear scan per record.
                // SingleOrDefault throws when two base records match, and gives null when none
                // does.
                var baseRecord = basePeriodSource.SingleOrDefault(record => Equals(analysisRecord, record));
                foreach (var factorPair in PercentFactorMap)
                {
                    // Without a base record both the percent and the delta columns are set to zero
                    // for every factor.
                    if (baseRecord == null)
                    {
                        analysisRecord.SetValue(factorPair.Key, 0);
                        analysisRecord.SetValue(factorPair.Value, 0);
                        continue;
                    }
                    // The argument order is raw factor, then delta column, then percent column.
                    SetCompareAnalysisValues(analysisRecord, baseRecord, DeltaFactorMap[factorPair.Value], factorPair.Value, factorPair.Key);
                }
                SetFoodcostCompareAnalysisValue(analysisRecord, baseRecord, FoodcostFactorMap);
            }
        }

        private static void SetCompareAnalysisValues(AnalysisRecord analysisRecord, AnalysisRecord baseRecord, AnalysisFactorType factor, AnalysisFactorType deltaFactor, AnalysisFactorType percentFactor)
        {
            var baseValue = baseRecord.GetValue(factor);
            var baseFactor = analysisRecord.GetValue(factor) - baseValue;
            // The change is a plain ratio, not times 100: base SUM 200 and current 250 give a
            // delta of 50 and a percent of 0.25. A zero base yields 0 instead of a division error.
            var basePercent = baseValue == 0 ? 0 : baseFactor / baseValue;
            analysisRecord.SetValue(deltaFactor, baseFactor);
            analysisRecord.SetValue(percentFactor, basePercent);
        }

        /// <summary>
        /// Foodcost is already a percentage, so only the difference is stored, for example 30
        /// against 28 gives 2.
        /// </summary>
        private static void SetFoodcostCompareAnalysisValue(AnalysisRecord analysisRecord, AnalysisRecord baseRecord, IDictionary<AnalysisFactorType, AnalysisFactorType> foodcostFactors)
        {
            foreach (var factorPair in foodcostFactors)
            {
                var deltaFactor = factorPair.Key;
                var factor = factorPair.Value;
                if (baseRecord == null)
                {
                    analysisRecord.SetValue(deltaFactor, 0);
                    // The return ends the whole loop; with the single pair in FoodcostFactorMap
                    // this zeroes that one delta.
                    return;
                }

                var baseValue = baseRecord.GetValue(factor);
                var baseFactor = analysisRecord.GetValue(factor) - baseValue;

                analysisRecord.SetValue(deltaFactor, baseFactor);
            }
        }
    }
}
