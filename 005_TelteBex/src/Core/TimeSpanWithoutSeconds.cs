using System;

namespace TelteBex.Core
{
    /// <summary>A span of hours and minutes (a time sheet's worked time); the seconds are dropped.</summary>
    public struct TimeSpanWithoutSeconds
    {
        private readonly TimeSpan value;

        public TimeSpanWithoutSeconds(TimeSpan span)
        {
            value = new TimeSpan(span.Days, span.Hours, span.Minutes, 0);
        }

        public static explicit operator TimeSpan(TimeSpanWithoutSeconds span)
        {
            return span.value;
        }

        public static explicit operator TimeSpanWithoutSeconds(TimeSpan span)
        {
            return new TimeSpanWithoutSeconds(span);
        }

        /// <summary>Hours (all of them, days included) and minutes, e.g. 27:05.</summary>
        public override string ToString()
        {
            return string.Format("{0:00}:{1:00}", (int)value.TotalHours, value.Minutes);
        }
    }
}
