/*
 * Keeps an assembly chart item's amounts and loss percentages consistent after one of them is
 * edited in the grid. UpdateAssemblyCharts maps the edited column to a source field and picks the
 * rule row that starts with that field from the table for the current direction. It then
 * recalculates the remaining fields in row order, so each step reads values already set by the
 * earlier ones. The direction is the only instance state: SwitchRecalculationDirection toggles it,
 * and it chooses both the rule table and which formulas the update methods apply. The static
 * MakeElaboration fills three randomized in/out sample amounts around the per-unit averages, and
 * other static helpers compute calories and food value records.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Common.Extensions;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using DevExpress.XtraGrid.Columns;

namespace Brarovo.UI.NomenclatureManagement
{
    internal class AssemblyChartsRecalcHelper
    {
        /// <summary>
        /// Loss percentages use a 0–100 scale; this value is both the clamp limit and the scale in
        /// every formula.
        /// </summary>
        private const int PERCENT100 = 100;
        private readonly ProductEditorAssemblyCharts control;
        /// <summary>
        /// Read by every update method, so switching direction between calls changes both the rule
        /// table and which formulas run.
        /// </summary>
        private ACRecaltulationDirection recalculationDirection;

        /// <summary>
        /// The chart fields in processing order: input amount, cold loss, middle amount, hot loss,
        /// output amount.
        /// </summary>
        private enum FieldsToCalculate
        {
            AmountIn = 0,
            ColdLossPercent = 1,
            AmountMiddle = 2,
            HotLossPercent = 3,
            AmountOut = 4
        }

        /// <summary>
        /// Each row begins with the edited field, which keeps its value, and lists the fields to
        /// recalculate in order. For example, if cold loss is edited, the middle amount is
        /// recomputed first, then the output amount, then the hot loss.
        /// </summary>
        private static readonly FieldsToCalculate[][] recalculateFromAmountInToAmountOutRules = new[]
        {
            new[]{FieldsToCalculate.AmountIn, FieldsToCalculate.AmountMiddle, FieldsToCalculate.AmountOut, FieldsToCalculate.ColdLossPercent, FieldsToCalculate.HotLossPercent},
            new[]{FieldsToCalculate.ColdLossPercent, FieldsToCalculate.AmountMiddle, FieldsToCalculate.AmountOut, FieldsToCalculate.HotLossPercent},
            new[]{FieldsToCalculate.AmountMiddle, FieldsToCalculate.ColdLossPercent, FieldsToCalculate.AmountOut, FieldsToCalculate.HotLossPercent},
            new[]{FieldsToCalculate.HotLossPercent, FieldsToCalculate.AmountOut},
            new[]{FieldsToCalculate.AmountOut, FieldsToCalculate.HotLossPercent}
        };

        /// <summary>
        /// This is the backward mirror of the forward table. Every field starts exactly one row in
        /// each table, so the First lookup always finds a row.
        /// </summary>
        private static readonly FieldsToCalculate[][] recalculateFromAmountOutToAmountInRules = new[]
        {
            new[]{FieldsToCalculate.AmountOut, FieldsToCalculate.AmountMiddle, FieldsToCalculate.AmountIn, FieldsToCalculate.HotLossPercent, FieldsToCalculate.ColdLossPercent},
            new[]{FieldsToCalculate.HotLossPercent, FieldsToCalculate.AmountMiddle, FieldsToCalculate.AmountIn, FieldsToCalculate.ColdLossPercent},
            new[]{FieldsToCalculate.AmountMiddle, FieldsToCalculate.HotLossPercent, FieldsToCalculate.AmountIn, FieldsToCalculate.ColdLossPercent},
            new[]{FieldsToCalculate.ColdLossPercent, FieldsToCalculate.AmountIn},
            new[]{FieldsToCalculate.AmountIn, FieldsToCalculate.ColdLossPercent}
        };

        public AssemblyChartsRecalcHelper(ProductEditorAssemblyCharts control)
        {
            this.control = control;
        }

        public void SwitchRecalculationDirection()
        {
            if (recalculationDirection == ACRecaltulationDirection.FromAmountInToAmountOut)
                recalculationDirection = ACRecaltulationDirection.FromAmountOutToAmountIn;
            else
                recalculationDirection = ACRecaltulationDirection.FromAmountInToAmountOut;
        }

        public ACRecaltulationDirection RecalculationDirection { get { return recalculationDirection; } }

        private FieldsToCalculate[][] GetFielsRecalculationRules()
        {
            return recalculationDirection == ACRecaltulationDirection.FromAmountInToAmountOut ? 
                recalculateFromAmountInToAmountOutRules : 
                recalculateFromAmountOutToAmountInRules;
        }

        /// <summary>
        /// When no listed column matches fixedColumn, recalculation starts from the direction's own
        /// start field: AmountIn when going forward, AmountOut when going backward.
        /// </summary>
        public void UpdateAssemblyCharts(List<AssemblyChartItem> assemblyItems, GridColumn fixedColumn)
        {
            foreach (var item in assemblyItems)
            {
                // Clamping keeps (100 − percent) from going negative in the formulas below.
                if (item.ColdLossPercent > PERCENT100)
                    item.ColdLossPercent = PERCENT100;
                if (item.HotLossPercent > PERCENT100)
                    item.HotLossPercent = PERCENT100;
                var recalcRuleSet = GetFielsRecalculationRules();
                var sourceField = recalcRuleSet[0][0];
                if (fixedColumn == control.gridColumnPackageCount || fixedColumn == control.gridColumnAmmountIn || fixedColumn == control.gridColumnAmmountInMU || fixedColumn == control.gridColumnAmountInMU1)
                    sourceField = FieldsToCalculate.AmountIn;
                else if (fixedColumn == control.gridColumnColdLossPercent)
                    sourceField = FieldsToCalculate.ColdLossPercent;
                else if (fixedColumn == control.gridColumnAmmountMiddle || fixedColumn == control.gridColumnAmountMiddleMU1)
                    sourceField = FieldsToCalculate.AmountMiddle;
                else if (fixedColumn == control.gridColumnHotLossPercent)
                    sourceField = FieldsToCalculate.HotLossPercent;
                else if (fixedColumn == control.gridColumnAmmountOut)
                    sourceField = FieldsToCalculate.AmountOut;
                var recalcRow = recalcRuleSet.First(row => row[0] == sourceField);
                // Index 0 is the field the user edited, so it is skipped and left as entered.
                for (int i = 1; i < recalcRow.Length; i++)
                {
                    switch (recalcRow[i])
                    {
                        case FieldsToCalculate.AmountIn:
                            UpdateFieldAmountIn(item);
                            break;
                        case FieldsToCalculate.ColdLossPercent:
                            UpdateFieldColdLossPercent(item);
                            break;
                        case FieldsToCalculate.AmountMiddle:
                            UpdateFieldAmountMiddle(item);
                            break;
                        case FieldsToCalculate.HotLossPercent:
                            UpdateFieldHotLossPercent(item);
                            break;
                        case FieldsToCalculate.AmountOut:
                            UpdateFieldAmountOut(item);
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Hot loss = 100 − out×100/middle. For example, middle 8 and out 6 give 25. A zero middle
        /// amount gives 0 instead of dividing by zero.
        /// </summary>
        private void UpdateFieldHotLossPercent(AssemblyChartItem item)
        {
            if (item.AmountMiddle != 0)
                item.HotLossPercent = PERCENT100 - item.AmountOut * PERCENT100 / item.AmountMiddle;
            else
                item.HotLossPercent = 0;
        }

        /// <summary>
        /// Cold loss = 100 − middle×100/in. For example, in 10 and middle 8 give 20. A zero input
        /// amount gives 0.
        /// </summary>
        private void UpdateFieldColdLossPercent(AssemblyChartItem item)
        {
            if (item.AmountIn != 0)
                item.ColdLossPercent = PERCENT100 - item.AmountMiddle * PERCENT100 / item.AmountIn;
            else
                item.ColdLossPercent = 0;
        }

        /// <summary>
        /// Runs only forward: out = middle×(100 − hot)/100, so middle 8 with hot loss 25 gives 6.
        /// The backward rows list AmountOut only as their first field.
        /// </summary>
        private void UpdateFieldAmountOut(AssemblyChartItem item)
        {
            if (recalculationDirection == ACRecaltulationDirection.FromAmountInToAmountOut)
                item.AmountOut = item.AmountMiddle * (PERCENT100 - item.HotLossPercent) / PERCENT100;
        }

        /// <summary>
        /// Forward: middle = in×(100 − cold)/100, so in 10 with cold loss 20 gives 8. Backward:
        /// middle = out×100/(100 − hot), so out 6 with hot loss 25 gives 8. At 100% hot loss the
        /// output amount is copied to avoid dividing by zero.
        /// </summary>
        private void UpdateFieldAmountMiddle(AssemblyChartItem item)
        {
            if (recalculationDirection == ACRecaltulationDirection.FromAmountInToAmountOut)
                item.AmountMiddle = item.AmountIn * (PERCENT100 - item.ColdLossPercent) / PERCENT100;
            else
            {
                if (item.HotLossPercent != PERCENT100)
                    item.AmountMiddle = item.AmountOut * PERCENT100 / (PERCENT100 - item.HotLossPercent);
                else
                    item.AmountMiddle = item.AmountOut;
            }
        }

        /// <summary>
        /// Runs only backward: in = middle×100/(100 − cold), so middle 8 with cold loss 20 gives
        /// 10. At 100% cold loss the middle amount is copied. The forward rows list AmountIn only
        /// as their first field.
        /// </summary>
        private void UpdateFieldAmountIn(AssemblyChartItem item)
        {
            if (recalculationDirection == ACRecaltulationDirection.FromAmountOutToAmountIn)
            {
                if (item.ColdLossPercent != PERCENT100)
                    item.AmountIn = item.AmountMiddle * PERCENT100 / (PERCENT100 - item.ColdLossPercent);
                else
                    item.AmountIn = item.AmountMiddle;
            }
        }

        /// <summary>
        /// Input samples 1 and 2 vary around AmountInMU, and sample 3 takes the remainder so the
        /// three average exactly AmountInMU. For example, with AmountInMU 2 and factors 0.95 and
        /// 1.07: In1 1.9, In2 2.14, In3 6 − 1.9 − 2.14 = 1.96. The output samples follow the same
        /// pattern around AmountMiddleMU.
        /// </summary>
        internal static void MakeElaboration(AssemblyChartItem item)
        {
            // When the two per-unit amounts sum to zero, all six samples are zeroed and no random
            // values are drawn.
            if (item.AmountInMU + item.AmountMiddleMU == 0)
            {
                item.AmountIn1 = item.AmountIn2 = item.AmountIn3 =
                item.AmountOut1 = item.AmountOut2 = item.AmountOut3 = 0m;
                return;
            }

            var rnd = new Random();
            item.AmountIn1 = GetRndDeviatedValue(item.AmountInMU, rnd);
            item.AmountIn2 = GetRndDeviatedValue(item.AmountInMU, rnd);
            item.AmountIn3 = 3 * item.AmountInMU - item.AmountIn1.GetValueOrFakeDefault() - item.AmountIn2.GetValueOrFakeDefault();
            // If input and middle amounts are equal after weight rounding, there is no loss, so
            // the outputs mirror the inputs.
            if (DecimalUtils.WeightRound(item.AmountInMU - item.AmountMiddleMU) == 0)
            {
                item.AmountOut1 = item.AmountIn1.GetValueOrFakeDefault();
                item.AmountOut2 = item.AmountIn2.GetValueOrFakeDefault();
                item.AmountOut3 = item.AmountIn3.GetValueOrFakeDefault();
                return;
            }
            // This is the target output/input ratio. For example, cold loss 20 gives 0.8, and a
            // value below 1 means the amount shrinks.
            decimal requiredAmountOut3 = 1 - item.ColdLossPercent / 100m;
            decimal factAmountOut3;
            var tryCount = 0;
            // The loop retries Out1 until 3×AmountMiddleMU − Out1 falls below In2 + In3 when
            // shrinking, or above it when growing. Without that, samples 2 and 3 could not keep
            // the same direction of change.
            do
            {
                item.AmountOut1 = DecimalUtils.WeightRound(item.AmountIn1.GetValueOrFakeDefault() * GetRndRateForDevAkt(requiredAmountOut3, rnd));
                factAmountOut3 = 3m * item.AmountMiddleMU - item.AmountIn2.GetValueOrFakeDefault() - item.AmountIn3.GetValueOrFakeDefault();
                tryCount++;
                if (tryCount >= MaxElaborationTriesCount)
                    break;
            }
            while (!(requiredAmountOut3 < 1 ? item.AmountOut1.GetValueOrFakeDefault() > factAmountOut3 : item.AmountOut1.GetValueOrFakeDefault() < factAmountOut3));
            // The second draw runs only if the first loop succeeded within the try limit.
            if (tryCount < MaxElaborationTriesCount)
            {
                tryCount = 0;
                do
                {
                    item.AmountOut2 = DecimalUtils.WeightRound(item.AmountIn2.GetValueOrFakeDefault() * GetRndRateForDevAkt(requiredAmountOut3, rnd));
                    // Out3 takes the remainder so the three outputs average AmountMiddleMU. The
                    // loop accepts it only when Out3/In3 stays on the same side of 1 as the target
                    // ratio.
                    item.AmountOut3 = DecimalUtils.WeightRound(3m * item.AmountMiddleMU - item.AmountOut1.GetValueOrFakeDefault() - item.AmountOut2.GetValueOrFakeDefault());
                    // A zero In3 gives no ratio to test, so the method goes straight to the
                    // fallback.
                    if (item.AmountIn3.GetValueOrFakeDefault() == 0)
                    {
                        tryCount = MaxElaborationTriesCount;
                        break;
                    }
                    factAmountOut3 = item.AmountOut3.GetValueOrFakeDefault() / item.AmountIn3.GetValueOrFakeDefault();
                    tryCount++;
                    if (tryCount >= MaxElaborationTriesCount)
                        break;
                }
                while (!(requiredAmountOut3 < 1 ? factAmountOut3 < 1 : factAmountOut3 > 1));
            }
            // When either loop runs out of tries, the method falls back to samples equal to the
            // averages, with no variation.
            if (tryCount >= MaxElaborationTriesCount)
            {
                item.AmountIn1 = item.AmountIn2 = item.AmountIn3 = item.AmountInMU;
                item.AmountOut1 = item.AmountOut2 = item.AmountOut3 = item.AmountMiddleMU;
            }
        }

        private const int MaxElaborationTriesCount = 10;
        private const int DeviationPercent = 10;

        /// <summary>
        /// rnd.Next excludes its upper bound, so the factor ranges from 0.90 to 1.09 in 0.01 steps.
        /// The result is rounded to three decimals.
        /// </summary>
        private static decimal GetRndDeviatedValue(decimal source, Random rnd)
        {
            var deviationMax = 100 + DeviationPercent;
            var deviationMin = 100 - DeviationPercent;
            decimal rndPercent = rnd.Next(deviationMin, deviationMax) / 100m;
            var result = source * rndPercent;
            return Math.Round(result, 3);
        }

        /// <summary>
        /// The rate is scaled by the same random factor, then clamped so it never crosses 1. For
        /// example, 0.8×1.09 gives 0.872 and is kept, while 0.95×1.09 gives 1.0355 and is capped at
        /// 1. A rate of exactly 1 is returned unchanged.
        /// </summary>
        private static decimal GetRndRateForDevAkt(decimal sourceRate, Random rnd)
        {
            if (sourceRate == 1)
                return 1;
            var deviationMax = 100 + DeviationPercent;
            var deviationMin = 100 - DeviationPercent;
            decimal rndPercent = rnd.Next(deviationMin, deviationMax) / 100m;
            decimal result = sourceRate * rndPercent;
            if (sourceRate < 1)
                result = Math.Min(1, result);
            else
                result = Math.Max(1, result);
            return result;
        }

        /// <summary>
        /// The first and third inputs are weighted by 4 and fat by 9. For example, 10, 5 and 20
        /// give 40 + 45 + 80 = 165.
        /// </summary>
        public static decimal GetMagicCalories(decimal fiber, decimal fat, decimal carbonHidrates)
        {
            return fiber * 4 + fat * 9 + carbonHidrates * 4;
        }

        /// <summary>
        /// Returns an empty sequence for other product types or a null chart. Otherwise it yields
        /// one record per item that has a product, matches productSize and is visible for the
        /// department. Items are read only when the result is enumerated.
        /// </summary>
        public static IEnumerable<FoodValueRecord> GetFoodValueRecords(Product product, AssemblyChart assemblyChart, CookingType cookingType, DepartmentEntity department, bool isAllDepartments, bool isMainDepartment, ProductSize productSize)
        {
            if (!product.Type.In(ProductType.DISH, ProductType.MODIFIER, ProductType.PREPARED) || assemblyChart == null)
                return Enumerable.Empty<FoodValueRecord>();
            return assemblyChart.Items
                .Where(item => item.ProductNullable != null
                    && Equals(item.ProductSizeSpecification, productSize)
                    && Data.StoreSpecification.IsAssemblyChartItemVisible(item.StoreSpecification,
                        department, isAllDepartments, isMainDepartment))
                .Select(item => new FoodValueRecord(item, cookingType, productSize, department));
        }
    }
}
