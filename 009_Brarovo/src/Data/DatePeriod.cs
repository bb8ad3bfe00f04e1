using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("DatePeriod")]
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
        public static readonly DatePeriod VALUES = new DatePeriod("VALUES");
        public static readonly DatePeriod YESTERDAY = new DatePeriod("YESTERDAY");
        public static readonly DatePeriod CurrentPeriod = new DatePeriod("CurrentPeriod");
        public static readonly DatePeriod CurrentDay = new DatePeriod("CurrentDay");
        public static readonly DatePeriod LastDay = new DatePeriod("LastDay");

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

        public DateInterval Interval
        {
            get { return interval; }
            set { interval = value; }
        }
    }
}
