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
    }
}
