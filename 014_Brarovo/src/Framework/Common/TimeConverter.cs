using System;
using System.Collections.Generic;
using System.Globalization;

namespace Brarovo.Framework.Common
{
    /// <summary>
    /// Time spans as text for messages ("2 d 3 h 15 min").
    /// </summary>
    public static class TimeConverter
    {
        /// <summary>
        /// The span as days, hours and minutes (zero parts left out, minutes shown when all are
        /// zero); with <paramref name="withSeconds"/> the seconds are added too.
        /// </summary>
        public static string TimeSpanFormat(TimeSpan span, bool withSeconds)
        {
            var negative = span < TimeSpan.Zero;
            if (negative)
                span = span.Negate();
            var parts = new List<string>();
            if (span.Days > 0)
                parts.Add(span.Days.ToString(CultureInfo.CurrentCulture) + " d");
            if (span.Hours > 0)
                parts.Add(span.Hours.ToString(CultureInfo.CurrentCulture) + " h");
            if (span.Minutes > 0 || (parts.Count == 0 && !withSeconds))
                parts.Add(span.Minutes.ToString(CultureInfo.CurrentCulture) + " min");
            if (withSeconds && (span.Seconds > 0 || parts.Count == 0))
                parts.Add(span.Seconds.ToString(CultureInfo.CurrentCulture) + " s");
            return (negative ? "-" : string.Empty) + string.Join(" ", parts);
        }
    }
}
