/*
 * Holds one row of nutrition values for the product values report: name, size, output, and fat,
 * fiber, carbohydrate, calorie and kilojoule figures, each in a 100 variant and a Full variant.
 * Every number is fixed by the constructor. Each RuGOST property turns its number into text
 * through ProductValuesHelper: fat, fiber and carbohydrates use FormatMacrosByGOST, while calories
 * and kilojoules use FormatEnergyByGOST.
 */
namespace Brarovo.UI.PrintTemplates.Reports.ProductValues
{
    public class ProductValuesTemplateItem
    {
        /// <summary>
        /// This is the only settable member, and the constructor never assigns it, so it reads 0
        /// until a caller sets it.
        /// </summary>
        public int Num { get; set; }

        /// <summary>
        /// Values are stored exactly as given; nothing checks signs or derives the Full figures
        /// from the 100 figures, so the caller supplies both sets.
        /// </summary>
        public ProductValuesTemplateItem(string name, string productSizeName, decimal productOut,
            decimal fat100, decimal fiber100, decimal carbonhidrates100, decimal calories100,
            decimal fatFull, decimal fiberFull, decimal carbonhidratesFull, decimal caloriesFull,
            decimal kJoules100, decimal kJoulesFull)
        {
            Name = name;
            ProductSizeName = productSizeName;
            ProductOut = productOut;
            Fat100 = fat100;
            Fiber100 = fiber100;
            Carbonhidrates100 = carbonhidrates100;
            Calories100 = calories100;
            FatFull = fatFull;
            FiberFull = fiberFull;
            CarbonhidratesFull = carbonhidratesFull;
            CaloriesFull = caloriesFull;
            KJoules100 = kJoules100;
            KJoulesFull = kJoulesFull;
        }

        public string Name { get; }

        public string ProductSizeName { get; }

        public decimal ProductOut { get; }

        public decimal Fat100 { get; }

        /// <summary>
        /// Computed on every read rather than cached, so the report always gets the helper's text
        /// for the stored decimal.
        /// </summary>
        public string Fat100RuGOST => Brarovo.Common.Models.Helpers.ProductValuesHelper.FormatMacrosByGOST(Fat100);

        public decimal Fiber100 { get; }

        public string Fiber100RuGOST => Brarovo.Common.Models.Helpers.ProductValuesHelper.FormatMacrosByGOST(Fiber100);

        public decimal Carbonhidrates100 { get; }

        public string Carbonhidrates100RuGOST => Brarovo.Common.Models.Helpers.ProductValuesHelper.FormatMacrosByGOST(Carbonhidrates100);

        public decimal Calories100 { get; }

        public string Calories100RuGOST => Brarovo.Common.Models.Helpers.ProductValuesHelper.FormatEnergyByGOST(Calories100);

        public decimal KJoules100 { get; }

        public string KJoules100RuGOST => Brarovo.Common.Models.Helpers.ProductValuesHelper.FormatEnergyByGOST(KJoules100);

        public decimal FatFull { get; }

        public string FatFullRuGOST => Brarovo.Common.Models.Helpers.ProductValuesHelper.FormatMacrosByGOST(FatFull);

        public decimal FiberFull { get; }

        public string FiberFullRuGOST => Brarovo.Common.Models.Helpers.ProductValuesHelper.FormatMacrosByGOST(FiberFull);

        public decimal CarbonhidratesFull { get; }

        public string CarbonhidratesFullRuGOST => Brarovo.Common.Models.Helpers.ProductValuesHelper.FormatMacrosByGOST(CarbonhidratesFull);

        public decimal CaloriesFull { get; }

        public string CaloriesFullRuGOST => Brarovo.Common.Models.Helpers.ProductValuesHelper.FormatEnergyByGOST(CaloriesFull);

        public decimal KJoulesFull { get; }

        public string KJoulesFullRuGOST => Brarovo.Common.Models.Helpers.ProductValuesHelper.FormatEnergyByGOST(KJoulesFull);

    }
}
