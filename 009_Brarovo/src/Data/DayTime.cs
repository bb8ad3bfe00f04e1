using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("DayTime")]
    public class DayTime
    {
        private int minutes;

        public DayTime()
        {
        }

        public DayTime(int minutes)
        {
            this.minutes = minutes;
        }

        public int Minutes
        {
            get { return minutes; }
            set { minutes = value; }
        }

        public TimeSpan ToTimeSpan()
        {
            return TimeSpan.FromMinutes(minutes);
        }
    }
}
