using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// How an assembly chart treats product sizes: the default chart for every size, charts for
    /// specific sizes only, the same chart for all sizes, or checking the size specification of
    /// the ingredients' charts.
    /// </summary>
    [DataClass("ProductSizeAssemblyStrategy")]
    public class ProductSizeAssemblyStrategy
    {
        public static readonly ProductSizeAssemblyStrategy DEFAULT = new ProductSizeAssemblyStrategy("DEFAULT");
        public static readonly ProductSizeAssemblyStrategy SPECIFIC_ONLY = new ProductSizeAssemblyStrategy("SPECIFIC_ONLY");
        public static readonly ProductSizeAssemblyStrategy USE_SAME_CHART = new ProductSizeAssemblyStrategy("USE_SAME_CHART");
        public static readonly ProductSizeAssemblyStrategy CHECK_PRODUCT_SIZE_SPECIFICATION_OF_INGREDIENT_ASSEMBLY_CHART = new ProductSizeAssemblyStrategy("CHECK_PRODUCT_SIZE_SPECIFICATION_OF_INGREDIENT_ASSEMBLY_CHART");

        public static readonly List<ProductSizeAssemblyStrategy> VALUES = new List<ProductSizeAssemblyStrategy> { DEFAULT, SPECIFIC_ONLY, USE_SAME_CHART, CHECK_PRODUCT_SIZE_SPECIFICATION_OF_INGREDIENT_ASSEMBLY_CHART };

        private readonly string name;

        private ProductSizeAssemblyStrategy(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
