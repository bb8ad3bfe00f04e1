using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("WeekDays")]
    public class WeekDays
    {
        public static readonly WeekDays FRIDAY = new WeekDays("FRIDAY");
        public static readonly WeekDays MONDAY = new WeekDays("MONDAY");
        public static readonly WeekDays SATURDAY = new WeekDays("SATURDAY");
        public static readonly WeekDays SUNDAY = new WeekDays("SUNDAY");
        public static readonly WeekDays THURSDAY = new WeekDays("THURSDAY");
        public static readonly WeekDays TUESDAY = new WeekDays("TUESDAY");
        public static readonly WeekDays WEDNESDAY = new WeekDays("WEDNESDAY");

        /// <summary>
        /// All the days, Monday first.
        /// </summary>
        public static readonly IList<WeekDays> VALUES = new[] { MONDAY, TUESDAY, WEDNESDAY, THURSDAY, FRIDAY, SATURDAY, SUNDAY };

        private readonly string name;

        private WeekDays(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }

        /// <summary>
        /// The same day as the framework names it.
        /// </summary>
        public DayOfWeek ToDayOfWeek()
        {
            return (DayOfWeek)Enum.Parse(typeof(DayOfWeek), name, true);
        }
    }
}
