using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ShiftScheduleInfo")]
    public class ShiftScheduleInfo
    {
        private List<List<LocalTimeInterval>> days;

        public ShiftScheduleInfo()
        {
        }

        public ShiftScheduleInfo(object arg0, object arg1)
        {
        }

        public List<List<LocalTimeInterval>> Days
        {
            get { return days; }
            set { days = value; }
        }
    }
}
