using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// A field of the product card that cannot be edited for a product (e.g. one that the chain
    /// office owns); the card disables the editors of the product's disabled fields.
    /// </summary>
    [DataClass("ProductDisabledField")]
    public class ProductDisabledField
    {
        public static readonly ProductDisabledField NAME = new ProductDisabledField("NAME");
        public static readonly ProductDisabledField CODE = new ProductDisabledField("CODE");
        public static readonly ProductDisabledField GROUP = new ProductDisabledField("GROUP");
        public static readonly ProductDisabledField PRODUCT_TYPE = new ProductDisabledField("PRODUCT_TYPE");
        public static readonly ProductDisabledField CATEGORY = new ProductDisabledField("CATEGORY");
        public static readonly ProductDisabledField ACCOUNTING_CATEGORY = new ProductDisabledField("ACCOUNTING_CATEGORY");
        public static readonly ProductDisabledField COOKING_PLACE_TYPE = new ProductDisabledField("COOKING_PLACE_TYPE");
        public static readonly ProductDisabledField VAT = new ProductDisabledField("VAT");
        public static readonly ProductDisabledField MEASURE_UNIT = new ProductDisabledField("MEASURE_UNIT");
        public static readonly ProductDisabledField CONTAINERS = new ProductDisabledField("CONTAINERS");
        public static readonly ProductDisabledField MODIFIERS = new ProductDisabledField("MODIFIERS");
        public static readonly ProductDisabledField ASSEMBLY_CHART = new ProductDisabledField("ASSEMBLY_CHART");
        public static readonly ProductDisabledField ENERGY = new ProductDisabledField("ENERGY");
        public static readonly ProductDisabledField SCALE_AND_SIZES = new ProductDisabledField("SCALE_AND_SIZES");

        private readonly string name;

        private ProductDisabledField(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
