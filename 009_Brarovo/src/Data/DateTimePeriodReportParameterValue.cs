using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// The period a date-period parameter of a front report starts with.
    /// </summary>
    [DataClass("DateTimePeriodReportParameterValue")]
    public class DateTimePeriodReportParameterValue
    {
        public static readonly DateTimePeriodReportParameterValue CAFE_SESSION = new DateTimePeriodReportParameterValue("CAFE_SESSION");
        public static readonly DateTimePeriodReportParameterValue CURRENT_DAY = new DateTimePeriodReportParameterValue("CURRENT_DAY");
        public static readonly DateTimePeriodReportParameterValue CURRENT_WEEK = new DateTimePeriodReportParameterValue("CURRENT_WEEK");
        public static readonly DateTimePeriodReportParameterValue CURRENT_MONTH = new DateTimePeriodReportParameterValue("CURRENT_MONTH");

        public static readonly DateTimePeriodReportParameterValue[] VALUES = { CAFE_SESSION, CURRENT_DAY, CURRENT_WEEK, CURRENT_MONTH };

        private readonly string name;

        private DateTimePeriodReportParameterValue(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
