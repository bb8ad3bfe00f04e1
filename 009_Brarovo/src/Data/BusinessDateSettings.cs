using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("BusinessDateSettings")]
    public class BusinessDateSettings
    {
        private DayTime dayStartTime;

        public static object CreateDefault()
        {
            return default(object);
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
