using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// How a corporation counts weeks: the day a week starts on and how many days of the new
    /// year the first week must hold.
    /// </summary>
    [DataClass("DateFormatSettings")]
    public class DateFormatSettings
    {
        private WeekDays firstDayOfWeek = WeekDays.MONDAY;

        private int minimalDaysInFirstWeek = 1;

        public WeekDays FirstDayOfWeek
        {
            get { return firstDayOfWeek; }
            set { firstDayOfWeek = value; }
        }

        public int MinimalDaysInFirstWeek
        {
            get { return minimalDaysInFirstWeek; }
            set { minimalDaysInFirstWeek = value; }
        }
    }
}
