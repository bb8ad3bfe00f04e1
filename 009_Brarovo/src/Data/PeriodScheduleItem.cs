using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("PeriodScheduleItem")]
    public class PeriodScheduleItem
    {
        private TimeSpan end;

        private ICollection<WeekDays> daysOfWeek = new HashSet<WeekDays>();

        private TimeSpan begin;

        public PeriodScheduleItem()
        {
        }

        public PeriodScheduleItem(TimeSpan begin, TimeSpan end, ICollection<WeekDays> daysOfWeek)
        {
            this.begin = begin;
            this.end = end;
            this.daysOfWeek = daysOfWeek;
        }

        public TimeSpan Begin
        {
            get { return begin; }
            set { begin = value; }
        }

        public ICollection<WeekDays> DaysOfWeek
        {
            get { return daysOfWeek; }
            set { daysOfWeek = value; }
        }

        public TimeSpan End
        {
            get { return end; }
            set { end = value; }
        }
    }
}
