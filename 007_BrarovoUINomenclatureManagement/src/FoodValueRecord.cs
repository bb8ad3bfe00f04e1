/*
 * Computes the fat, fiber, carbohydrate and calorie amounts one chart item contributes, and the
 * values left after cooking. The constructor first derives raw values from the product's nutrition
 * data and the item amount. It then looks for a cooking-expense entry that matches both the
 * product's cooking type and the given cooking type, falling back to the default cooking type.
 * GetOutValues applies the loss percentages of each matching entry, and without a match the out
 * values equal the raw ones.
 */
using Brarovo.Common.Models;
using Brarovo.Data;
using Brarovo.Framework.Data;

namespace Brarovo.UI.NomenclatureManagement
{
    /// <summary>
    /// Результат хранения ингредиента с учетом вида кулинарной обработки на выходе.
    /// </summary>
    internal class FoodValueRecord : IFoodValueRecord
    {
        public Product Product { get; }

        public string MeasureUnit => Product.MainUnit.NameLocal;

        public decimal Amount { get; }

        public decimal Fat { get { return _fat; } }

        public decimal Fiber { get { return _fiber; } }

        public decimal Calories { get { return _calories; } }

        public decimal Carbonhidrates { get { return _carbonhidrates; } }

        public decimal FatOut { get; private set; }

        public decimal FiberOut { get; private set; }

        public decimal CarbonhidratesOut { get; private set; }

        public decimal CaloriesOut { get; private set; }

        private readonly decimal _fat;
        private readonly decimal _fiber;
        private readonly decimal _calories;
        private readonly decimal _carbonhidrates;

        public FoodValueRecord(AbstractProductChartItem item, CookingType cookingType, ProductSize productSize, DepartmentEntity departmentEntity)
        {
            Product = item.Product;
            // A missing or default cooking type uses the output amount; any other uses the middle
            // amount.
            var amountTemp = (cookingType == null || cookingType.Def) ? item.AmountOut : item.AmountMiddle;

            if (Product != null)
            {
                var nutritionValue = Product.GetNutritionValue(productSize, departmentEntity);
                // Each raw value is the nutrition amount × converted amount × 10. Example:
                // FatAmount 5 and Amount 0.2 give _fat = 5 × 0.2 × 10 = 10. A missing nutrition
                // amount counts as 0.
                Amount = amountTemp * Product.UnitWeightMultiplier;
                _fat = (nutritionValue.FatAmount ?? 0) * Amount * 10;
                _fiber = (nutritionValue.FiberAmount ?? 0) * Amount * 10;
                _carbonhidrates = (nutritionValue.CarbohydrateAmount ?? 0) * Amount * 10;
                _calories = (nutritionValue.EnergyAmount ?? 0) * Amount * 10;
            }
            else
            {
                // An item without a product has Amount 1 and contributes no nutrients.
                Amount = 1;
                _fat = 0;
                _fiber = 0;
                _carbonhidrates = 0;
                _calories = 0;
            }

            // Out values start equal to the raw ones, so they stay correct when no cooking-expense
            // entry matches.
            FatOut = Fat;
            FiberOut = Fiber;
            CarbonhidratesOut = Carbonhidrates;
            CaloriesOut = Calories;

            bool isOutFound = false;

            // Every matching entry is applied in turn and overwrites the previous out values, so
            // the last match wins.
            foreach (var cookingExpense in EntityManager.INSTANCE.GetAllNotDeleted<ProductCookingExpenses>())
            {
                // item.Product may be null here, so a product-less item matches no expense
                // in this loop.
                if (item.Product != null && Equals(cookingExpense.ProductType, item.Product.ProductTypeForCooking) && Equals(cookingExpense.CookingType, cookingType))
                {
                    isOutFound = true;
                    GetOutValues(cookingExpense);
                }
            }

            if (!isOutFound)
            {
                // The fallback is the last cooking type marked Def, or the first in the list when
                // none is marked; indexing [0] requires at least one cooking type that is not
                // deleted.
                var defaultTTC = EntityManager.INSTANCE.GetAllNotDeleted<ProductTypeForCooking>()[0];

                foreach (ProductTypeForCooking ttc in EntityManager.INSTANCE.GetAllNotDeleted<ProductTypeForCooking>())
                {
                    if (ttc.Def)
                    {
                        defaultTTC = ttc;
                    }
                }

                foreach (var cookingExpense in EntityManager.INSTANCE.GetAllNotDeleted<ProductCookingExpenses>())
                {
                    // When cookingType is null, only entries whose cooking type is also null
                    // match.
                    if (Equals(cookingExpense.ProductType, defaultTTC) && Equals(cookingExpense.CookingType, cookingType))
                    {
                        GetOutValues(cookingExpense);
                    }
                }
            }
        }

        private void GetOutValues(ProductCookingExpenses expenses)
        {
            var foodValueNutritionComponents = expenses.NutritionComponents;

            var fatLoss = NutritionValue.GetNutritionComponentValueOrZero(foodValueNutritionComponents, PredefinedGuids.NUTRITION_COMPONENT_FAT.Id);
            var fiberLoss = NutritionValue.GetNutritionComponentValueOrZero(foodValueNutritionComponents, PredefinedGuids.NUTRITION_COMPONENT_PROTEIN.Id);
            var carbohydratesLoss = NutritionValue.GetNutritionComponentValueOrZero(foodValueNutritionComponents, PredefinedGuids.NUTRITION_COMPONENT_CARBOHYDRATE.Id);

            // Each loss is a percentage: Fat 10 with fatLoss 20 gives FatOut = 10 × 80 / 100 = 8.
            FatOut = Fat * (100 - fatLoss) / 100;
            FiberOut = Fiber * (100 - fiberLoss) / 100;
            CarbonhidratesOut = Carbonhidrates * (100 - carbohydratesLoss) / 100;

            // Calories are recomputed from the out values only when at least one raw component is
            // non-zero; otherwise the raw Calories value is kept.
            var allFoodComponentData = !(Fat == decimal.Zero && Fiber == decimal.Zero && Carbonhidrates == decimal.Zero);
            CaloriesOut = allFoodComponentData ? AssemblyChartsRecalcHelper.GetMagicCalories(FiberOut, FatOut, CarbonhidratesOut) : Calories;
        }
    }
}
