using System;

namespace Brarovo.Common
{
    /// <summary>
    /// Rounding of sums kept as double (budget values) the way the server stores them.
    /// </summary>
    public static class DoubleExtensions
    {
        /// <summary>The number of decimals the server keeps for a sum.</summary>
        public const int SumDecimals = 2;

        /// <summary>The sum rounded to the server's decimals, halves away from zero (e.g. 2.345 gives 2.35).</summary>
        public static double RoundSumAsServer(this double sum)
        {
            return Math.Round(sum, SumDecimals, MidpointRounding.AwayFromZero);
        }
    }
}
