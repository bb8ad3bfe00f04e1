using System;
using System.Collections.Generic;
using System.Linq;

namespace Brarovo.Common
{
    /// <summary>
    /// Arithmetic on sets of decimal amounts.
    /// </summary>
    public static class DecimalUtils
    {
        /// <summary>
        /// The amounts corrected so that, rounded to <paramref name="decimals"/>, they add up to exactly
        /// <paramref name="total"/>: the difference is spread one smallest step at a time over the amounts in turn
        /// (e.g. 33.33, 33.33, 33.33 to 100 at 2 decimals gives 33.34, 33.33, 33.33).
        /// </summary>
        public static IList<decimal> DistributeUniformly(IList<decimal> amounts, decimal total, int decimals)
        {
            var result = amounts.Select(a => Math.Round(a, decimals, MidpointRounding.AwayFromZero)).ToList();
            if (result.Count == 0)
                return result;
            var step = 1m;
            for (var i = 0; i < decimals; i++)
                step /= 10m;
            var difference = Math.Round(total, decimals, MidpointRounding.AwayFromZero) - result.Sum();
            var sign = Math.Sign(difference);
            var index = 0;
            while (difference != 0)
            {
                result[index] += sign * step;
                difference -= sign * step;
                index = (index + 1) % result.Count;
            }
            return result;
        }

        /// <summary>
        /// Reads a decimal typed with either a comma or a point as the decimal separator (spaces
        /// between thousands are allowed); false when the text is not a number.
        /// </summary>
        public static bool TryParseStr(this string text, out decimal value)
        {
            value = 0m;
            if (string.IsNullOrWhiteSpace(text))
                return false;
            var normalized = text.Trim().Replace(" ", string.Empty).Replace('\u00A0'.ToString(), string.Empty).Replace(',', '.');
            return decimal.TryParse(normalized, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out value);
        }

        /// <summary>
        /// Rounds a quantity to the precision amounts are kept in (three decimals by default, as
        /// amounts are shown), half away from zero.
        /// </summary>
        public static decimal WeightRound(decimal value, int decimals = 3)
        {
            return Math.Round(value, decimals, MidpointRounding.AwayFromZero);
        }

        /// <summary>The factor that adds a VAT of <paramref name="vatPercent"/> percent to a price (18 gives 1.18).</summary>
        public static decimal CalculateVatCoefficient(decimal vatPercent)
        {
            return 1 + vatPercent / 100;
        }
    }
}
