using System;

namespace Brarovo.Framework.Common
{
    /// <summary>
    /// Rounding of money sums.
    /// </summary>
    public static class MoneyUtils
    {
        /// <summary>
        /// The sum rounded to the given number of decimals, halves away from zero (2.345 gives 2.35).
        /// </summary>
        public static decimal MoneyRound(decimal value, int decimals)
        {
            return Math.Round(value, decimals, MidpointRounding.AwayFromZero);
        }
    }
}
