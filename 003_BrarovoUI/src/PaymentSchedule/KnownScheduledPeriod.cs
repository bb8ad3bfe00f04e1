using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;

namespace Brarovo.UI.PaymentSchedule
{
    /// <summary>
    /// The repeat periods the payment request dialog offers (weekly, monthly, quarterly, yearly),
    /// and the one-off "no period"; a stored period is mapped back to one of them.
    /// </summary>
    public class KnownScheduledPeriod
    {
        public static readonly KnownScheduledPeriod NoPeriod = new KnownScheduledPeriod(ScheduledPeriodType.NONE, 0);

        public static readonly IList<KnownScheduledPeriod> KnownPeriods = new List<KnownScheduledPeriod>
        {
            new KnownScheduledPeriod(ScheduledPeriodType.MONTH, 1),
            new KnownScheduledPeriod(ScheduledPeriodType.WEEK, 1),
            new KnownScheduledPeriod(ScheduledPeriodType.MONTH, 3),
            new KnownScheduledPeriod(ScheduledPeriodType.YEAR, 1)
        }.AsReadOnly();

        private KnownScheduledPeriod(ScheduledPeriodType periodType, int periodValue)
        {
            PeriodType = periodType;
            PeriodValue = periodValue;
        }

        public ScheduledPeriodType PeriodType { get; private set; }

        public int PeriodValue { get; private set; }

        public bool IsPeriodic
        {
            get { return PeriodType != ScheduledPeriodType.NONE; }
        }

        /// <summary>The known period equal to the stored one; NoPeriod for none or a one-off.</summary>
        public static KnownScheduledPeriod Get(ScheduledPeriod period)
        {
            if (period == null || period.PeriodType == ScheduledPeriodType.NONE)
                return NoPeriod;
            return KnownPeriods.FirstOrDefault(known => known.PeriodType == period.PeriodType && known.PeriodValue == period.PeriodValue)
                   ?? new KnownScheduledPeriod(period.PeriodType, period.PeriodValue);
        }

        public override string ToString()
        {
            return IsPeriodic ? string.Format("{0} {1}", PeriodValue, PeriodType) : string.Empty;
        }
    }
}
