using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("OperationalDaySettings")]
    public class OperationalDaySettings
    {
        private DayTime dayCloseTime;

        public static object CreateDefault()
        {
            return default(object);
        }


        public OperationalDaySettings()
        {
        }

        public DayTime DayCloseTime
        {
            get { return dayCloseTime; }
            set { dayCloseTime = value; }
        }
    }
}
