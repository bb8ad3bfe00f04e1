using System;
using System.Globalization;

namespace Brarovo.Common.Models.Helpers
{
    /// <summary>
    /// Nutrition values as the food labels print them: proteins, fats and carbohydrates to one
    /// decimal, energy (kcal, kJ) in whole units.
    /// </summary>
    public static class ProductValuesHelper
    {
        public static string FormatMacrosByGOST(decimal value)
        {
            return Math.Round(value, 1, MidpointRounding.AwayFromZero).ToString("0.0", CultureInfo.CurrentCulture);
        }

        public static string FormatEnergyByGOST(decimal value)
        {
            return Math.Round(value, 0, MidpointRounding.AwayFromZero).ToString("0", CultureInfo.CurrentCulture);
        }

        /// <summary>The energy in kilojoules for the energy in kilocalories (1 kcal = 4.184 kJ).</summary>
        public static decimal CalculateKJouleFromKCal(decimal kcal)
        {
            return kcal * 4.184m;
        }
    }
}
