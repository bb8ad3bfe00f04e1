/*
 * Builds one nutrition row for a product. Per-100 values come from the product's nutrition for the
 * given size and department. Kilojoules are derived from kilocalories, and the full amounts are
 * scaled by the unit weight multiplier.
 */
using Brarovo.Common.Models.Helpers;
using Brarovo.Data;
using Brarovo.UI.PrintTemplates.Reports.ProductValues;

namespace Brarovo.UI.NomenclatureManagement
{
    public static class ProductValueRecord
    {
        public static ProductValuesTemplateItem Build(AssemblyChart chart, Product product, DepartmentEntity department, ProductSize productSize)
        {
            // Full amount is the per-100 value times UnitWeightMultiplier times 10. For example,
            // fat 5 with multiplier 0.25 gives 5 × 0.25 × 10 = 12.5. A chart with assembled amount
            // 0 gives 0 for every full amount and for productOut.
            decimal GetFullAmount(decimal valuePer100) =>
                chart.AssembledAmount != 0
                    ? valuePer100 * product.UnitWeightMultiplier * 10
                    : 0;

            var calories = product.GetNutritionValue(productSize, department);
            // Missing nutrient values become 0, so the row never carries nulls.
            var fat = calories.FatAmount ?? 0;
            var fiber = calories.FiberAmount ?? 0;
            var carbs = calories.CarbohydrateAmount ?? 0;
            var kcal = calories.EnergyAmount ?? 0;
            // Kilojoules are computed from the already-defaulted kcal, so missing energy gives 0
            // as the input.
            var kj = ProductValuesHelper.CalculateKJouleFromKCal(kcal);

            var record = new ProductValuesTemplateItem(
                name: product.NameLocal,
                productSizeName: productSize?.NameLocal,
                productOut: (chart.AssembledAmount != 0 ? product.UnitWeightMultiplier : 0),
                fat100: fat,
                fiber100: fiber,
                carbonhidrates100: carbs,
                calories100: kcal,
                fatFull: GetFullAmount(fat),
                fiberFull: GetFullAmount(fiber),
                carbonhidratesFull: GetFullAmount(carbs),
                caloriesFull: GetFullAmount(kcal),
                kJoules100: kj,
                kJoulesFull: GetFullAmount(kj)
            );
            return record;
        }
    }
}
