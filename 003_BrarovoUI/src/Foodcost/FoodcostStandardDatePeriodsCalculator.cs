/*
 * Computes the first and last day of the research and base periods of the price dynamics report
 * from a reference date. The research period is either the unfinished period that holds the date
 * and ends at it, or the last finished one. The base period is the same kind of span one period
 * earlier. Week, month, quarter and year lengths are handled; any other enum value throws
 * UnsupportedEnumValueException. Several branches reuse other branches by recursion.
 */
using System;
using Brarovo.Common;
using Brarovo.UI.Common.Utils.Time;

namespace Brarovo.UI.Foodcost
{
	public static class FoodcostStandardDatePeriodsCalculator
	{
		/// <summary>
		/// Returns the first day of the requested period. In every length the base start is one
		/// period before the research start of the same kind. For a finished research period it is
		/// the start of the period before the one holding the date.
		/// </summary>
		public static DateTime DateFrom(DateTime date, DateTimeDimension periodLength, PriceDynamicsStandardPeriodType periodType, PriceDynamicsStandardPeriod period)
		{
			switch(periodLength)
			{
				case DateTimeDimension.Week:
					{
						switch (periodType)
						{
							case PriceDynamicsStandardPeriodType.Research:
								{
									switch(period)
									{
										case PriceDynamicsStandardPeriod.Unfinished:
											var firstDayOfWeek = date.FirstDayOfWeek();
											// If the week start found lies after the date, step
											// back a week so the result never exceeds the date.
											return firstDayOfWeek > date ? firstDayOfWeek.AddDays(-7) : firstDayOfWeek;
										case PriceDynamicsStandardPeriod.Finished:
											// The finished week starts seven days before the
											// current week.
											return DateFrom(date, periodLength, periodType, PriceDynamicsStandardPeriod.Unfinished).AddDays(-7);
										default:
											throw new UnsupportedEnumValueException<PriceDynamicsStandardPeriod>(period);
									}
								}
							case PriceDynamicsStandardPeriodType.Base:
								{
									switch(period)
									{
										case PriceDynamicsStandardPeriod.Unfinished:
											// Both base week cases are the research start of the
											// same kind moved back seven days.
											return DateFrom(date, periodLength, PriceDynamicsStandardPeriodType.Research, period).AddDays(-7);
										case PriceDynamicsStandardPeriod.Finished:
											return DateFrom(date, periodLength, PriceDynamicsStandardPeriodType.Research, period).AddDays(-7);
										default:
											throw new UnsupportedEnumValueException<PriceDynamicsStandardPeriod>(period);
									}
								}
							default:
								throw new UnsupportedEnumValueException<PriceDynamicsStandardPeriodType>(periodType);
						}
					}
				case DateTimeDimension.Month:
					{
						switch (periodType)
						{
							case PriceDynamicsStandardPeriodType.Research:
								{
									switch (period)
									{
										case PriceDynamicsStandardPeriod.Unfinished:
											return date.MonthBegin();
										case PriceDynamicsStandardPeriod.Finished:
											// One day before this month's start lands in the
											// previous month, whose first day starts the finished
											// month. In month 3 this steps to the last day of
											// month 2, then to its first day.
											return date.MonthBegin().AddDays(-1).MonthBegin();
										default:
											throw new UnsupportedEnumValueException<PriceDynamicsStandardPeriod>(period);
									}
								}
							case PriceDynamicsStandardPeriodType.Base:
								{
									switch (period)
									{
										case PriceDynamicsStandardPeriod.Unfinished:
											// One month, and for the finished case two months,
											// before this month's start.
											return date.MonthBegin().AddMonths(-1);
										case PriceDynamicsStandardPeriod.Finished:
											return date.MonthBegin().AddMonths(-2);
										default:
											throw new UnsupportedEnumValueException<PriceDynamicsStandardPeriod>(period);
									}
								}
							default:
								throw new UnsupportedEnumValueException<PriceDynamicsStandardPeriodType>(periodType);
						}
					}
				case DateTimeDimension.Quarter:
					{
						switch (periodType)
						{
							case PriceDynamicsStandardPeriodType.Research:
								{
									switch (period)
									{
										case PriceDynamicsStandardPeriod.Unfinished:
											// Start of the calendar quarter holding the date.
											return QuarterBegin(date);
										case PriceDynamicsStandardPeriod.Finished:
											// AddMonths(-3) also crosses the year: for a quarter
											// starting in month 1 it gives month 10 of the
											// previous year.
											return QuarterBegin(date).AddMonths(-3);
										default:
											throw new UnsupportedEnumValueException<PriceDynamicsStandardPeriod>(period);
									}
								}
							case PriceDynamicsStandardPeriodType.Base:
								{
									switch (period)
									{
										case PriceDynamicsStandardPeriod.Unfinished:
											return QuarterBegin(date).AddMonths(-3);
										case PriceDynamicsStandardPeriod.Finished:
											return QuarterBegin(date).AddMonths(-6);
										default:
											throw new UnsupportedEnumValueException<PriceDynamicsStandardPeriod>(period);
									}
								}
							default:
								throw new UnsupportedEnumValueException<PriceDynamicsStandardPeriodType>(periodType);
						}
					}
				case DateTimeDimension.Year:
					{
						switch (periodType)
						{
							case PriceDynamicsStandardPeriodType.Research:
								{
									switch (period)
									{
										case PriceDynamicsStandardPeriod.Unfinished:
											return new DateTime(date.Year, 1, 1);
										case PriceDynamicsStandardPeriod.Finished:
											return new DateTime(date.Year - 1, 1, 1);
										default:
											throw new UnsupportedEnumValueException<PriceDynamicsStandardPeriod>(period);
									}
								}
							case PriceDynamicsStandardPeriodType.Base:
								{
									switch (period)
									{
										case PriceDynamicsStandardPeriod.Unfinished:
											return new DateTime(date.Year - 1, 1, 1);
										case PriceDynamicsStandardPeriod.Finished:
											return new DateTime(date.Year - 2, 1, 1);
										default:
											throw new UnsupportedEnumValueException<PriceDynamicsStandardPeriod>(period);
									}
								}
							default:
								throw new UnsupportedEnumValueException<PriceDynamicsStandardPeriodType>(periodType);
						}
					}
				default:
					throw new UnsupportedEnumValueException<DateTimeDimension>(periodLength);
			}
		}

		/// <summary>
		/// Returns the last day of the requested period. Unfinished research periods end at the
		/// date itself, time part included. Finished ones end the day before the following period
		/// starts.
		/// </summary>
		public static DateTime DateTo(DateTime date, DateTimeDimension periodLength, PriceDynamicsStandardPeriodType periodType, PriceDynamicsStandardPeriod period)
		{
			switch(periodLength)
			{
				case DateTimeDimension.Week:
					{
						switch(periodType)
						{
							case PriceDynamicsStandardPeriodType.Research:
								{
									switch(period)
									{
										case PriceDynamicsStandardPeriod.Unfinished:
											return date;
										case PriceDynamicsStandardPeriod.Finished:
											// The finished week ends the day before the current
											// week starts, seven days after its own start.
											var from = DateFrom(date, periodLength, periodType, PriceDynamicsStandardPeriod.Unfinished);
											return from.AddDays(-1);
										default:
											throw new UnsupportedEnumValueException<PriceDynamicsStandardPeriod>(period);
									}
								}
							case PriceDynamicsStandardPeriodType.Base:
								{
									switch(period)
									{
										case PriceDynamicsStandardPeriod.Unfinished:
											// Base week ends are the research ends moved back
											// seven days, so an unfinished base week covers the
											// same weekdays as the research one.
											var dateTo = DateTo(date, periodLength, PriceDynamicsStandardPeriodType.Research, period);
											return dateTo.AddDays(-7);
										case PriceDynamicsStandardPeriod.Finished:
											dateTo = DateTo(date, periodLength, PriceDynamicsStandardPeriodType.Research, period);
											return dateTo.AddDays(-7);
										default:
											throw new UnsupportedEnumValueException<PriceDynamicsStandardPeriod>(period);
									}
								}
							default:
								throw new UnsupportedEnumValueException<PriceDynamicsStandardPeriodType>(periodType);
						}
					}
				case DateTimeDimension.Month:
					{
						switch (periodType)
						{
							case PriceDynamicsStandardPeriodType.Research:
								{
									switch (period)
									{
										case PriceDynamicsStandardPeriod.Unfinished:
											return date;
										case PriceDynamicsStandardPeriod.Finished:
											// The day before this month's start is the last day of
											// the previous month.
											return date.MonthBegin().AddDays(-1);
										default:
											throw new UnsupportedEnumValueException<PriceDynamicsStandardPeriod>(period);
									}
								}
							case PriceDynamicsStandardPeriodType.Base:
								{
									switch (period)
									{
										case PriceDynamicsStandardPeriod.Unfinished:
											// AddMonths clamps to the shorter month, so day 31 of
											// a month whose previous month has 30 days ends the
											// base on day 30.
											return date.AddMonths(-1);
										case PriceDynamicsStandardPeriod.Finished:
											// The finished base month starts two months back and
											// ends at that month's MonthEnd.
											return DateFrom(date, periodLength, periodType, period).MonthEnd();
										default:
											throw new UnsupportedEnumValueException<PriceDynamicsStandardPeriod>(period);
									}
								}
							default:
								throw new UnsupportedEnumValueException<PriceDynamicsStandardPeriodType>(periodType);
						}
					}
				case DateTimeDimension.Quarter:
					{
						switch (periodType)
						{
							case PriceDynamicsStandardPeriodType.Research:
								{
									switch (period)
									{
										case PriceDynamicsStandardPeriod.Unfinished:
											return date;
										case PriceDynamicsStandardPeriod.Finished:
											// The day before this quarter starts closes the
											// previous quarter.
											return QuarterBegin(date).AddDays(-1);
										default:
											throw new UnsupportedEnumValueException<PriceDynamicsStandardPeriod>(period);
									}
								}
							case PriceDynamicsStandardPeriodType.Base:
								{
									switch (period)
									{
										case PriceDynamicsStandardPeriod.Unfinished:
											// Same position three months back, with the day
											// clamped by AddMonths as for months.
											return date.AddMonths(-3);
										case PriceDynamicsStandardPeriod.Finished:
											// Ends the day before the previous quarter starts,
											// which is the last day of the quarter two back.
											return QuarterBegin(date).AddMonths(-3).AddDays(-1);
										default:
											throw new UnsupportedEnumValueException<PriceDynamicsStandardPeriod>(period);
									}
								}
							default:
								throw new UnsupportedEnumValueException<PriceDynamicsStandardPeriodType>(periodType);
						}
					}
				case DateTimeDimension.Year:
					{
						switch (periodType)
						{
							case PriceDynamicsStandardPeriodType.Research:
								{
									switch (period)
									{
										case PriceDynamicsStandardPeriod.Unfinished:
											return date;
										case PriceDynamicsStandardPeriod.Finished:
											// Last day of the previous year.
											return new DateTime(date.Year - 1, 12, 31);
										default:
											throw new UnsupportedEnumValueException<PriceDynamicsStandardPeriod>(period);
									}
								}
							case PriceDynamicsStandardPeriodType.Base:
								{
									switch (period)
									{
										case PriceDynamicsStandardPeriod.Unfinished:
											// AddYears moves day 29 of month 2 to day 28 when the
											// earlier year is not a leap year.
											return date.AddYears(-1);
										case PriceDynamicsStandardPeriod.Finished:
											// Last day of the year two before the date's year.
											return new DateTime(date.Year - 2, 12, 31);
										default:
											throw new UnsupportedEnumValueException<PriceDynamicsStandardPeriod>(period);
									}
								}
							default:
								throw new UnsupportedEnumValueException<PriceDynamicsStandardPeriodType>(periodType);
						}
					}
				default:
					throw new UnsupportedEnumValueException<DateTimeDimension>(periodLength);
			}
		}

		private static DateTime QuarterBegin(DateTime date)
		{
			// Integer division maps months 1-3 to 1, 4-6 to 4, 7-9 to 7 and 10-12 to 10. For month
			// 8: (7 / 3) * 3 + 1 = 2 * 3 + 1 = 7.
			int month = (date.Month - 1) / 3 * 3 + 1;
			return new DateTime(date.Year, month, 1);
		}
	}
}
