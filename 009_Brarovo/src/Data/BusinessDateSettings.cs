using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("BusinessDateSettings")]
    public class BusinessDateSettings
    {
        private DayTime dayStartTime;

        /// <summary>
        /// The day runs from midnight to midnight.
        /// </summary>
        public static BusinessDateSettings CreateDefault()
        {
            return new BusinessDateSettings { dayStartTime = new DayTime(0) };
        }


        public BusinessDateSettings()
        {
        }

        public DayTime DayStartTime
        {
            get { return dayStartTime; }
            set { dayStartTime = value; }
        }
    }
}
