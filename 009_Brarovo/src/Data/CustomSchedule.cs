using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// A department's opening hours: the kind of schedule, the every-day interval and the week
    /// schedule. All three are kept whatever the kind, so switching kinds loses nothing.
    /// </summary>
    [DataClass("CustomSchedule")]
    public class CustomSchedule
    {
        private CustomScheduleType customScheduleType;

        private LocalTimeInterval localTimeInterval;

        private WeekScheduleInfo weekScheduleInfo;

        public CustomSchedule()
        {
        }

        public CustomSchedule(CustomScheduleType customScheduleType)
        {
            this.customScheduleType = customScheduleType;
        }

        public CustomScheduleType CustomScheduleType
        {
            get { return customScheduleType; }
            set { customScheduleType = value; }
        }

        public LocalTimeInterval LocalTimeInterval
        {
            get { return localTimeInterval; }
            set { localTimeInterval = value; }
        }

        public WeekScheduleInfo WeekScheduleInfo
        {
            get { return weekScheduleInfo; }
            set { weekScheduleInfo = value; }
        }
    }
}
