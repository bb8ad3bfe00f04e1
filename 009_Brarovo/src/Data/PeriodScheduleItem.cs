using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("PeriodScheduleItem")]
    public class PeriodScheduleItem
    {
        private TimeSpan end;

        private object daysOfWeek;

        private object begin;

        public PeriodScheduleItem()
        {
        }

        public PeriodScheduleItem(object arg0, object arg1, object arg2)
        {
        }

        public object Begin
        {
            get { return begin; }
            set { begin = value; }
        }

        public object DaysOfWeek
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
