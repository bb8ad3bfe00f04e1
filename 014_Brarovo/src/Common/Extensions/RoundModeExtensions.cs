using System;
using Brarovo.Data;

namespace Brarovo.Common.Extensions
{
    public static class RoundModeExtensions
    {
        /// <summary>
        /// Rounds the value to a multiple of the precision: MATH to the nearest multiple, UP to the next one above.
        /// </summary>
        public static decimal Round(this decimal value, RoundMode roundMode, decimal precision)
        {
            if (precision <= 0)
            {
                return value;
            }
            var steps = value / precision;
            steps = roundMode == RoundMode.UP ? Math.Ceiling(steps) : Math.Round(steps, MidpointRounding.AwayFromZero);
            return steps * precision;
        }
    }
}
