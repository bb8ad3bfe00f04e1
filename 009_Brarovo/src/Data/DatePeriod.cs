using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("DatePeriod")]
    public class DatePeriod
    {
        private object lastYear;

        private DateInterval interval;

        private object currentPeriod;

        public static readonly DatePeriod CURRENT_MONTH = new DatePeriod("CURRENT_MONTH");
        public static readonly DatePeriod CURRENT_WEEK = new DatePeriod("CURRENT_WEEK");
        public static readonly DatePeriod CURRENT_YEAR = new DatePeriod("CURRENT_YEAR");
        public static readonly DatePeriod CUSTOM = new DatePeriod("CUSTOM");
        public static readonly DatePeriod LAST_MONTH = new DatePeriod("LAST_MONTH");
        public static readonly DatePeriod LAST_WEEK = new DatePeriod("LAST_WEEK");
        public static readonly DatePeriod LAST_YEAR = new DatePeriod("LAST_YEAR");
        public static readonly DatePeriod OPEN_PERIOD = new DatePeriod("OPEN_PERIOD");
        public static readonly DatePeriod TODAY = new DatePeriod("TODAY");
        public static readonly DatePeriod VALUES = new DatePeriod("VALUES");
        public static readonly DatePeriod YESTERDAY = new DatePeriod("YESTERDAY");

        private readonly string name;

        private DatePeriod(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }

        public static readonly DatePeriod CurrentDay = new DatePeriod();
        public static readonly DatePeriod CurrentMonth = new DatePeriod();
        public static readonly DatePeriod CurrentWeek = new DatePeriod();
        public static readonly DatePeriod CurrentYear = new DatePeriod();
        public static readonly DatePeriod Custom = new DatePeriod();
        public static readonly object LastDay = default(object);
        public static readonly DatePeriod LastMonth = new DatePeriod();
        public static readonly object LastWeek = default(object);

        public object CurrentPeriod
        {
            get { return currentPeriod; }
            set { currentPeriod = value; }
        }

        public DateInterval Interval
        {
            get { return interval; }
            set { interval = value; }
        }

        public object LastYear
        {
            get { return lastYear; }
            set { lastYear = value; }
        }
    }
}
