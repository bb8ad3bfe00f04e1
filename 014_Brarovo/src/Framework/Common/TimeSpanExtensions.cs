using System;

namespace Brarovo.Framework.Common
{
    /// <summary>
    /// Helpers for time spans.
    /// </summary>
    public static class TimeSpanExtensions
    {
        /// <summary>
        /// The span rounded to the nearest whole number of days (half a day rounds away from zero).
        /// </summary>
        public static TimeSpan RoundToDays(this TimeSpan value)
        {
            return TimeSpan.FromDays(Math.Round(value.TotalDays, MidpointRounding.AwayFromZero));
        }
    }
}
