using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>The repeat period of a scheduled payment: a count of period units.</summary>
    [DataClass("ScheduledPeriod")]
    public class ScheduledPeriod
    {
        public ScheduledPeriod()
        {
        }

        public ScheduledPeriod(ScheduledPeriodType periodType, int periodValue)
        {
            PeriodType = periodType;
            PeriodValue = periodValue;
        }

        public ScheduledPeriodType PeriodType { get; set; }

        public int PeriodValue { get; set; }
    }
}
