using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Brarovo.Data;
using Brarovo.Framework.Common;

namespace Brarovo.Common
{
    /// <summary>
    /// Dates as the back office uses them: the business day (which may start after midnight), the
    /// start of the open accounting period, and the bounds of a date with no value.
    /// </summary>
    public static class DateTimeUtils
    {
        private const int DaysInMonth = 30;

        /// <summary>
        /// The earliest date the back office works with; a date at or before it counts as unset.
        /// </summary>
        public static readonly DateTime MinDate = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        /// <summary>
        /// The latest date the back office works with.
        /// </summary>
        public static readonly DateTime MaxDate = new DateTime(2100, 1, 1);

        /// <summary>
        /// The start of the business day that the moment belongs to: the date at the configured
        /// start time of the business day, or the day before when the moment is earlier.
        /// </summary>
        public static DateTime BusinessStartDateTime(this DateTime dateTime)
        {
            var start = dateTime.Date.AddMinutes(CafeSetup.INSTANCE.BusinessDateSettings.DayStartTime.Minutes);
            return start > dateTime ? start.AddDays(-1) : start;
        }

        /// <summary>
        /// The date is before the start of the open accounting period (it lies in a closed one).
        /// With no period start set nothing is before it.
        /// </summary>
        public static bool LessThanPeriodStart(this DateTime date)
        {
            return date < CafeSetup.INSTANCE.PeriodStartDate.GetValueOrDefault();
        }

        public static DateTime Max(DateTime first, DateTime second)
        {
            return first > second ? first : second;
        }

        public static DateTime Min(DateTime first, DateTime second)
        {
            return first < second ? first : second;
        }

        /// <summary>
        /// The date moved into [<see cref="MinDate"/>, <see cref="MaxDate"/>].
        /// </summary>
        public static DateTime CorrectDateTime(DateTime dateTime)
        {
            return Min(Max(dateTime, MinDate), MaxDate);
        }

        /// <summary>
        /// Whole days from the first date to the second.
        /// </summary>
        public static int DaysBetween(DateTime from, DateTime to)
        {
            return (to.Date - from.Date).Days;
        }

        public static string FormatDate(this DateTime date)
        {
            return date.ToString("d", CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// The number of the day in the week starting on Monday (Monday 0, Sunday 6).
        /// </summary>
        public static int GetDayOfWeekNumber(this DayOfWeek day)
        {
            return ((int)day + 6) % 7;
        }

        /// <summary>
        /// The names of the week days in the current culture, in the order of the week: from the
        /// culture's first day when <paramref name="fromFirstDayOfWeek"/> is set, from Sunday
        /// otherwise.
        /// </summary>
        public static IDictionary<DayOfWeek, string> GetDayNames(bool fromFirstDayOfWeek)
        {
            var format = CultureInfo.CurrentCulture.DateTimeFormat;
            var first = fromFirstDayOfWeek ? (int)format.FirstDayOfWeek : (int)DayOfWeek.Sunday;
            var names = new Dictionary<DayOfWeek, string>();
            foreach (var day in Enumerable.Range(0, 7).Select(i => (DayOfWeek)((first + i) % 7)))
            {
                names.Add(day, format.GetDayName(day));
            }

            return names;
        }

        /// <summary>
        /// The two numbers of a "first:second" text (for example months and days of a shelf
        /// life); a missing or unreadable part is 0.
        /// </summary>
        public static Pair<int, int> GetCustomIntervalValue(string text, char separator)
        {
            var parts = (text ?? string.Empty).Split(separator);
            return new Pair<int, int>(ParsePart(parts, 0), ParsePart(parts, 1));
        }

        /// <summary>
        /// A shelf life in milliseconds as whole months of 30 days and the rest.
        /// </summary>
        public static Tuple<int, TimeSpan> ExpirationDateFromMillisecondConverter(long milliseconds)
        {
            var span = TimeSpan.FromMilliseconds(milliseconds);
            var months = span.Days / DaysInMonth;
            return Tuple.Create(months, span - TimeSpan.FromDays(months * DaysInMonth));
        }

        private static int ParsePart(string[] parts, int index)
        {
            int value;
            return parts.Length > index && int.TryParse(parts[index].Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out value) ? value : 0;
        }
    
        /// <summary>The day as the server numbers the days of a quick menu: GetDayOfWeekNumber.</summary>
        public static int? ToJavaDate(this DayOfWeek day)
        {
            return GetDayOfWeekNumber(day);
        }
    }
}
