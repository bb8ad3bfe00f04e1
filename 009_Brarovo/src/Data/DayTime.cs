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

        public DayTime(object arg0)
        {
        }

        public int Minutes
        {
            get { return minutes; }
            set { minutes = value; }
        }

        public object ToTimeSpan()
        {
            return default(object);
        }
    }
}
