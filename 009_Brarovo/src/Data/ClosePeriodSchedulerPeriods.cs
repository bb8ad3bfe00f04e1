using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ClosePeriodSchedulerPeriods")]
    public class ClosePeriodSchedulerPeriods
    {
        public static readonly ClosePeriodSchedulerPeriods NONE = new ClosePeriodSchedulerPeriods("NONE");
        public static readonly ClosePeriodSchedulerPeriods VALUES = new ClosePeriodSchedulerPeriods("VALUES");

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
