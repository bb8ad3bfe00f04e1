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
        public static readonly WeekDays VALUES = new WeekDays("VALUES");
        public static readonly WeekDays WEDNESDAY = new WeekDays("WEDNESDAY");

        private readonly string name;

        private WeekDays(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
