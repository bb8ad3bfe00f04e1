using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ClosePeriodSchedulerPeriods")]
    public class ClosePeriodSchedulerPeriods
    {
        public static readonly ClosePeriodSchedulerPeriods NONE = new ClosePeriodSchedulerPeriods("NONE");
        public static readonly ClosePeriodSchedulerPeriods DAY = new ClosePeriodSchedulerPeriods("DAY");
        public static readonly ClosePeriodSchedulerPeriods WEEK = new ClosePeriodSchedulerPeriods("WEEK");
        public static readonly ClosePeriodSchedulerPeriods MONTH = new ClosePeriodSchedulerPeriods("MONTH");

        public static readonly ClosePeriodSchedulerPeriods[] VALUES = { NONE, DAY, WEEK, MONTH };

        private readonly string name;

        private ClosePeriodSchedulerPeriods(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
