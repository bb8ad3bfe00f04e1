using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("OperationalDaySettings")]
    public class OperationalDaySettings
    {
        private DayTime dayCloseTime;

        /// <summary>
        /// The day runs from midnight to midnight.
        /// </summary>
        public static OperationalDaySettings CreateDefault()
        {
            return new OperationalDaySettings { dayCloseTime = new DayTime(0) };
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
