using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;
using Newtonsoft.Json;

namespace Brarovo.Data
{
    [DataClass("DatePeriod"), JsonObject(MemberSerialization.OptIn), JsonConverter(typeof(NamedInstanceConverter))]
    public class DatePeriod
    {
        private DateInterval interval;

        private object custom;

        private object currentMonth;

        public static readonly DatePeriod CURRENT_MONTH = new DatePeriod("CURRENT_MONTH");
        public static readonly DatePeriod CURRENT_WEEK = new DatePeriod("CURRENT_WEEK");
        public static readonly DatePeriod CURRENT_YEAR = new DatePeriod("CURRENT_YEAR");
        public static readonly DatePeriod CUSTOM = new DatePeriod("CUSTOM");
        public static readonly DatePeriod LAST_MONTH = new DatePeriod("LAST_MONTH");
        public static readonly DatePeriod LAST_WEEK = new DatePeriod("LAST_WEEK");
        public static readonly DatePeriod LAST_YEAR = new DatePeriod("LAST_YEAR");
        public static readonly DatePeriod OPEN_PERIOD = new DatePeriod("OPEN_PERIOD");
        public static readonly DatePeriod TODAY = new DatePeriod("TODAY");
        public static readonly DatePeriod YESTERDAY = new DatePeriod("YESTERDAY");
        public static readonly DatePeriod CurrentPeriod = new DatePeriod("CurrentPeriod");
        public static readonly DatePeriod CurrentDay = new DatePeriod("CurrentDay");
        public static readonly DatePeriod LastDay = new DatePeriod("LastDay");
        /// <summary>The periods a user picks from, in the order shown.</summary>
        public static readonly DatePeriod[] VALUES = { TODAY, YESTERDAY, CURRENT_WEEK, LAST_WEEK, CURRENT_MONTH, LAST_MONTH, CURRENT_YEAR, LAST_YEAR, CUSTOM, OPEN_PERIOD };

        [JsonProperty]
        private readonly string name;

        private DatePeriod(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }

        public object CurrentMonth
        {
            get { return currentMonth; }
            set { currentMonth = value; }
        }

        public object Custom
        {
            get { return custom; }
            set { custom = value; }
        }

        /// <summary>
        /// The days of the period counted from today, both ends included (the end is the last
        /// day); an open or custom period has no bounds.
        /// </summary>
        public DateInterval Interval
        {
            get { return interval ?? ComputeInterval(DateTime.Today); }
            set { interval = value; }
        }

        private DateInterval ComputeInterval(DateTime today)
        {
            var weekStart = today.AddDays(-(((int)today.DayOfWeek - (int)System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek + 7) % 7));
            var monthStart = new DateTime(today.Year, today.Month, 1);
            var yearStart = new DateTime(today.Year, 1, 1);
            if (this == TODAY || this == CurrentDay || this == CurrentPeriod)
                return new DateInterval(today, today);
            if (this == YESTERDAY || this == LastDay)
                return new DateInterval(today.AddDays(-1), today.AddDays(-1));
            if (this == CURRENT_WEEK)
                return new DateInterval(weekStart, weekStart.AddDays(6));
            if (this == LAST_WEEK)
                return new DateInterval(weekStart.AddDays(-7), weekStart.AddDays(-1));
            if (this == CURRENT_MONTH)
                return new DateInterval(monthStart, monthStart.AddMonths(1).AddDays(-1));
            if (this == LAST_MONTH)
                return new DateInterval(monthStart.AddMonths(-1), monthStart.AddDays(-1));
            if (this == CURRENT_YEAR)
                return new DateInterval(yearStart, yearStart.AddYears(1).AddDays(-1));
            if (this == LAST_YEAR)
                return new DateInterval(yearStart.AddYears(-1), yearStart.AddDays(-1));
            return new DateInterval(null, null);
        }
    }
}
