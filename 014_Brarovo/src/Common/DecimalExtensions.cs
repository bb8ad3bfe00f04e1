using System;

namespace Brarovo.Common
{
    /// <summary>
    /// Rounding of amounts the way the server stores them.
    /// </summary>
    public static class DecimalExtensions
    {
        /// <summary>The number of decimals the server keeps for an amount.</summary>
        public const int AmountDecimals = 3;

        /// <summary>The amount rounded to the server's decimals, halves away from zero (e.g. 1.2345 gives 1.235).</summary>
        public static decimal RoundAmountAsServer(this decimal amount)
        {
            return Math.Round(amount, AmountDecimals, MidpointRounding.AwayFromZero);
        }
    
        /// <summary>The value rounded to four decimals, halves away from zero.</summary>
        public static decimal RoundToFourDigits(this decimal value)
        {
            return Math.Round(value, 4, MidpointRounding.AwayFromZero);
        }

        /// <summary>The number of decimals the server keeps for a money sum.</summary>
        public const int SumDecimals = 2;

        /// <summary>Whether the value is zero within the precision of a stored amount.</summary>
        public static bool IsZero(this double value)
        {
            return Math.Abs(value) < 0.0000001;
        }

        /// <summary>The amount rounded to the server's decimals, halves away from zero.</summary>
        public static double RoundAmountAsServer(this double amount)
        {
            return Math.Round(amount, AmountDecimals, MidpointRounding.AwayFromZero);
        }

        /// <summary>The sum rounded to the server's money decimals, halves away from zero (e.g. 1.005 gives 1.01).</summary>
        public static double RoundSumAsServer(this double sum)
        {
            return Math.Round(sum, SumDecimals, MidpointRounding.AwayFromZero);
        }

        /// <summary>Whether two values are equal within the precision of a stored amount.</summary>
        public static bool EqualsEx(this double value, double other)
        {
            return (value - other).IsZero();
        }

        public static double? ToNullableDouble(this decimal? value)
        {
            return value.HasValue ? (double)value.Value : (double?)null;
        }

        public static decimal? ToNullableDecimal(this double? value)
        {
            return value.HasValue ? (decimal)value.Value : (decimal?)null;
        }

        /// <summary>The quotient, or null when the divisor is zero or missing.</summary>
        public static decimal? SafeDivide(this decimal value, decimal? divisor)
        {
            return divisor.HasValue && divisor.Value != 0 ? value / divisor.Value : (decimal?)null;
        }

        /// <summary>The quotient, or null when either value is missing or the divisor is zero.</summary>
        public static decimal? SafeDivide(this decimal? value, decimal? divisor)
        {
            return value.HasValue ? value.Value.SafeDivide(divisor) : null;
        }

        /// <summary>The value as text for the logs ("null" when there is none).</summary>
        public static string GetStringValue(this decimal? value)
        {
            return value.HasValue ? value.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) : "null";
        }

        /// <summary>
        /// The colour of a change: green for a gain, red for a loss, the default colour for none or zero;
        /// inverted, a positive value is the loss (e.g. a price that went up).
        /// </summary>
        public static System.Drawing.Color ValueForeColor(this decimal? value, bool inverted = false)
        {
            if (!value.HasValue || value.Value == 0)
                return System.Drawing.Color.Empty;
            return (value.Value > 0) != inverted ? System.Drawing.Color.Green : System.Drawing.Color.Red;
        }
    }
}
