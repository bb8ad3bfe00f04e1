using System;
using Brarovo.UI.Common.Utils.Time;
using Brarovo.UI.Foodcost;
using Xunit;

namespace Finance.Tests
{
    /// <summary>
    /// The standard periods of the foodcost price dynamics: the research period (current or last
    /// whole one) and the base period it is compared with (the same span one period earlier).
    /// </summary>
    public class FoodcostPeriodsTests
    {
        private static readonly DateTime Today = new DateTime(2026, 5, 15);

        private static Tuple<DateTime, DateTime> Span(DateTimeDimension length, PriceDynamicsStandardPeriodType type, PriceDynamicsStandardPeriod period)
        {
            return Tuple.Create(
                FoodcostStandardDatePeriodsCalculator.DateFrom(Today, length, type, period),
                FoodcostStandardDatePeriodsCalculator.DateTo(Today, length, type, period).Date);
        }

        private static Tuple<DateTime, DateTime> Days(int fromYear, int fromMonth, int fromDay, int toYear, int toMonth, int toDay)
        {
            return Tuple.Create(new DateTime(fromYear, fromMonth, fromDay), new DateTime(toYear, toMonth, toDay));
        }

        [Fact]
        public void MonthPeriodsRunToDateOrOverWholeMonths()
        {
            Assert.Equal(Days(2026, 5, 1, 2026, 5, 15), Span(DateTimeDimension.Month, PriceDynamicsStandardPeriodType.Research, PriceDynamicsStandardPeriod.Unfinished));
            Assert.Equal(Days(2026, 4, 1, 2026, 4, 15), Span(DateTimeDimension.Month, PriceDynamicsStandardPeriodType.Base, PriceDynamicsStandardPeriod.Unfinished));
            Assert.Equal(Days(2026, 4, 1, 2026, 4, 30), Span(DateTimeDimension.Month, PriceDynamicsStandardPeriodType.Research, PriceDynamicsStandardPeriod.Finished));
            Assert.Equal(Days(2026, 3, 1, 2026, 3, 31), Span(DateTimeDimension.Month, PriceDynamicsStandardPeriodType.Base, PriceDynamicsStandardPeriod.Finished));
        }

        [Fact]
        public void QuarterAndYearPeriodsStepBackAWholePeriod()
        {
            Assert.Equal(Days(2026, 1, 1, 2026, 3, 31), Span(DateTimeDimension.Quarter, PriceDynamicsStandardPeriodType.Research, PriceDynamicsStandardPeriod.Finished));
            Assert.Equal(Days(2025, 10, 1, 2025, 12, 31), Span(DateTimeDimension.Quarter, PriceDynamicsStandardPeriodType.Base, PriceDynamicsStandardPeriod.Finished));
            Assert.Equal(Days(2025, 1, 1, 2025, 5, 15), Span(DateTimeDimension.Year, PriceDynamicsStandardPeriodType.Base, PriceDynamicsStandardPeriod.Unfinished));
            Assert.Equal(Days(2024, 1, 1, 2024, 12, 31), Span(DateTimeDimension.Year, PriceDynamicsStandardPeriodType.Base, PriceDynamicsStandardPeriod.Finished));
        }
    }
}
