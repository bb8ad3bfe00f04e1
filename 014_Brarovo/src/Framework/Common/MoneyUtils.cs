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

        /// <summary>
        /// The sum rounded to the given number of decimals, then, when a precision above zero is
        /// given, to a multiple of it: the next one above when <paramref name="roundUp"/> is set,
        /// else the nearest (halves away from zero).
        /// </summary>
        public static decimal MoneyRound(decimal value, int decimals, decimal precision, bool roundUp)
        {
            var result = MoneyRound(value, decimals);
            if (precision <= 0)
            {
                return result;
            }
            var steps = result / precision;
            steps = roundUp ? Math.Ceiling(steps) : Math.Round(steps, MidpointRounding.AwayFromZero);
            return steps * precision;
        }
    }
}
