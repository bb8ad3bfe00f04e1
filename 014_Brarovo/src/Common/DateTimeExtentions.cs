using System;
using System.Globalization;

namespace Brarovo.Common
{
    /// <summary>
    /// Calendar helpers for dates.
    /// </summary>
    public static class DateTimeExtentions
    {
        private static readonly DateTime UnixEpoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        public static DateTime StartOfDay(this DateTime date)
        {
            return date.Date;
        }

        /// <summary>
        /// The last second of the day (23:59:59).
        /// </summary>
        public static DateTime EndOfDay(this DateTime date)
        {
            return date.Date.AddDays(1).AddSeconds(-1);
        }

        public static DateTime MonthBegin(this DateTime date)
        {
            return new DateTime(date.Year, date.Month, 1, 0, 0, 0, date.Kind);
        }

        /// <summary>
        /// The last second of the month.
        /// </summary>
        public static DateTime MonthEnd(this DateTime date)
        {
            return date.MonthBegin().AddMonths(1).AddSeconds(-1);
        }

        /// <summary>
        /// The first day of the week that holds the date, by the current culture's first day of
        /// the week.
        /// </summary>
        public static DateTime FirstDayOfWeek(this DateTime date)
        {
            var first = CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek;
            var shift = (7 + (date.DayOfWeek - first)) % 7;
            return date.Date.AddDays(-shift);
        }

        /// <summary>
        /// Local time of a Unix time in seconds.
        /// </summary>
        public static DateTime FromUnixTime(long seconds)
        {
            return UnixEpoch.AddSeconds(seconds).ToLocalTime();
        }

        /// <summary>
        /// A time interval kept in a DateTime (as time after DateTime.MinValue).
        /// </summary>
        public static DateTime FromMinutes(this int minutes)
        {
            return DateTime.MinValue.AddMinutes(minutes);
        }

        /// <summary>
        /// A time interval of the given seconds kept in a DateTime (as time after DateTime.MinValue).
        /// </summary>
        public static DateTime FromSeconds(this int seconds)
        {
            return DateTime.MinValue.AddSeconds(seconds);
        }

        /// <summary>
        /// The whole seconds of a time interval kept in a DateTime (time after DateTime.MinValue).
        /// </summary>
        public static int ToSeconds(this DateTime interval)
        {
            return (int)(interval - DateTime.MinValue).TotalSeconds;
        }

        /// <summary>The time of day of the value in whole minutes (the inverse of FromMinutes within a day).</summary>
        public static int ToMinutes(this DateTime value)
        {
            return (int)value.TimeOfDay.TotalMinutes;
        }

        /// <summary>Whether the date lies within from..to, both ends included.</summary>
        public static bool Between(this DateTime date, DateTime from, DateTime to)
        {
            return date >= from && date <= to;
        }

        /// <summary>The last day of the date's week (weeks start on the culture's first day of week).</summary>
        public static DateTime LastDayOfWeek(this DateTime date)
        {
            var firstDay = CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek;
            var weekStart = date.Date.AddDays(-(((int)date.DayOfWeek - (int)firstDay + 7) % 7));
            return weekStart.AddDays(6);
        }

        /// <summary>The last day of the date's month (e.g. 10 Feb 2024 gives 29 Feb 2024).</summary>
        public static DateTime LastDayOfMonth(this DateTime date)
        {
            return new DateTime(date.Year, date.Month, 1).AddMonths(1).AddDays(-1);
        }

        /// <summary>The 31st of December of the date's year.</summary>
        public static DateTime LastDayOfYear(this DateTime date)
        {
            return new DateTime(date.Year, 12, 31);
        }

        /// <summary>The same day at the given time of day.</summary>
        public static DateTime ChangeTime(this DateTime date, TimeSpan timeOfDay)
        {
            return date.Date + timeOfDay;
        }
    }
}
