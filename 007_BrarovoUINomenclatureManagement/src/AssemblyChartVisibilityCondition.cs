/*
 * Decides whether an item of an ingredient's assembly chart is shown under a root product size.
 * With no root size, only items with no size specification pass. With a root size and the
 * size-check strategy, only items whose specification equals that size pass. With any other
 * strategy, every item passes.
 */
using Brarovo.Data;

namespace Brarovo.UI.NomenclatureManagement
{
    public class AssemblyChartVisibilityCondition
    {
        private readonly ProductSize rootProductSize;
        private readonly AssemblyChart ingredientAssemblyChart;

        public AssemblyChartVisibilityCondition(ProductSize rootProductSize, AssemblyChart ingredientAssemblyChart)
        {
            this.rootProductSize = rootProductSize;
            this.ingredientAssemblyChart = ingredientAssemblyChart;
        }

        public bool Satisfies(AssemblyChartItem ingredientAssemblyChartItem)
        {
            ProductSize requiredProductSizeInIngredientChart = null;
            if (rootProductSize != null)
            {
                // Если используется ТТК на конкретный вариант, то ингридиентные ТТК показываются только для соответствующего варианта 
                if (ingredientAssemblyChart.ProductSizeAssemblyStrategy == ProductSizeAssemblyStrategy.CHECK_PRODUCT_SIZE_SPECIFICATION_OF_INGREDIENT_ASSEMBLY_CHART)
                    requiredProductSizeInIngredientChart = rootProductSize;
                // Если используется ТТК на сумму вариантов, весь объём отображается один
                else
                    return true;
            }

            // The static Equals treats two nulls as equal. So with no root size, an item with no
            // specification matches, and one with any specification does not.
            return Equals(ingredientAssemblyChartItem.ProductSizeSpecification, requiredProductSizeInIngredientChart);
        }
    }
}
