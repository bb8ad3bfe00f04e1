using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// Opening intervals for each week day; a day without a key is closed. Particular dates may
    /// have their own intervals.
    /// </summary>
    [DataClass("WeekScheduleInfo")]
    public class WeekScheduleInfo
    {
        private Dictionary<WeekDays, List<LocalTimeInterval>> days = new Dictionary<WeekDays, List<LocalTimeInterval>>();

        private Dictionary<DateTime, List<LocalTimeInterval>> specialDays = new Dictionary<DateTime, List<LocalTimeInterval>>();

        public WeekScheduleInfo()
        {
        }

        public WeekScheduleInfo(Dictionary<WeekDays, List<LocalTimeInterval>> days, Dictionary<DateTime, List<LocalTimeInterval>> specialDays)
        {
            this.days = days;
            this.specialDays = specialDays;
        }

        public Dictionary<WeekDays, List<LocalTimeInterval>> Days
        {
            get { return days; }
            set { days = value; }
        }

        public Dictionary<DateTime, List<LocalTimeInterval>> SpecialDays
        {
            get { return specialDays; }
            set { specialDays = value; }
        }
    }
}
