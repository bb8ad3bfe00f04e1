/*
 * Holds the two date ranges that a price dynamics analysis compares, a research range and a base
 * range. The ranges are either computed from a standard period length relative to today or entered
 * as custom dates. Every setter passes its assignment to the shared event raiser, together with
 * the change kinds it affects, and the raiser's callback reports those kinds to Changed
 * subscribers as a set. Custom date setters drop the time part and re-run validation, which
 * rewrites the error text that IsValid reads in custom mode. GetDateFrom and GetDateTo choose the
 * standard or custom pair by the current mode, and the description methods turn the current
 * settings into localized texts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Common;
using Brarovo.Framework.Common;
using Brarovo.UI.Common.Utils.Time;
using Brarovo.UI.Properties;
using Brarovo.UI.SalesAnalysis;

namespace Brarovo.UI.Foodcost
{
	internal class PriceDynamicsDatePeriodsModel
	{
		/// <summary>
		/// Shared by every setter; it receives each assignment as a delegate together with the
		/// change kinds that assignment causes.
		/// </summary>
		private readonly EventRaiser<PriceDynamicsDatePeriodsChange> eventRaiser;
		private PriceDynamicsPeriodsMode periodsMode;
		private DateTimeDimension standardPeriodLength;
		private PriceDynamicsStandardPeriod standardPeriod;
		private DateTime customResearchFrom;
		private DateTime customResearchTo;
		private DateTime customBaseFrom;
		private DateTime customBaseTo;
		/// <summary>
		/// Newline-joined validation messages for the custom ranges, written only by
		/// ValidateCustomPeriods through the private setter.
		/// </summary>
		private string customPeriodsErrors;

		/// <summary>
		/// Only these four lengths are accepted by StandardPeriodLength; the values are their
		/// localized display names.
		/// </summary>
		public static readonly IDictionary<DateTimeDimension, string> AvailablePeriods = new Dictionary<DateTimeDimension, string>
		{
			{ DateTimeDimension.Week, Resources.FoodcostPeriodLengthWeek },
			{ DateTimeDimension.Month, Resources.FoodcostPeriodLengthMonth },
			{ DateTimeDimension.Quarter, Resources.FoodcostPeriodLengthQuarter },
			{ DateTimeDimension.Year, Resources.FoodcostPeriodLengthYear },
		};

		public PriceDynamicsDatePeriodsModel()
		{
			// The callback copies whatever change kinds the raiser delivers into a set, so a kind
			// listed more than once reaches subscribers once; with no subscribers nothing is
			// raised.
			eventRaiser = new EventRaiser<PriceDynamicsDatePeriodsChange>(changes =>
			{
				if (Changed != null) {
					Changed(this, new EventArgs<ISet<PriceDynamicsDatePeriodsChange>>(changes.ToHashSet()));
				}
			});

			// Assigned to the field so the constructor raises no length change; periodsMode and
			// standardPeriod keep their enum defaults.
			standardPeriodLength = DateTimeDimension.Week;
			// Base defaults to the seven days from 14 to 8 days ago, and research to the seven
			// days from a week ago to yesterday. Each setter validates against whatever the other
			// three dates hold at that moment, and unset ones are still DateTime.MinValue, so the
			// intermediate steps produce errors; only after the fourth assignment does the error
			// text describe the final ranges.
			CustomBaseFrom = DateTime.Today.AddDays(-14);
			CustomBaseTo = DateTime.Today.AddDays(-8);
			CustomResearchFrom = DateTime.Today.AddDays(-7);
			CustomResearchTo = DateTime.Today.AddDays(-1);
		}

		public event EventHandler<EventArgs<ISet<PriceDynamicsDatePeriodsChange>>> Changed;

		public PriceDynamicsPeriodsMode PeriodsMode
		{
			get { return periodsMode; }
			// The mode only decides which pair GetDateFrom and GetDateTo return and whether
			// IsValid looks at the custom errors; neither range is changed.
			set { eventRaiser.Raise(() => periodsMode = value, PriceDynamicsDatePeriodsChange.PeriodsMode); }
		}

		public DateTimeDimension StandardPeriodLength
		{
			get { return standardPeriodLength; }
			set
			{
				// Checked before the raiser is called, so an unsupported length throws and leaves
				// the model and its subscribers untouched.
				if (!AvailablePeriods.ContainsKey(value)) {
					throw new UnsupportedEnumValueException<DateTimeDimension>(value);
				}

				// Descriptions are reported too because StandardPeriodDescription and
				// StandardPeriodLengthDescription branch on the length.
				eventRaiser.Raise(() => standardPeriodLength = value, 
					PriceDynamicsDatePeriodsChange.StandardPeriodLength,
					PriceDynamicsDatePeriodsChange.StandardPeriodDescriptions);
			}
		}

		public PriceDynamicsStandardPeriod StandardPeriod
		{
			get { return standardPeriod; }
			// StandardPeriodLengthDescription reads this value, so descriptions are reported as
			// changed along with it.
			set { eventRaiser.Raise(() => standardPeriod = value, 
				PriceDynamicsDatePeriodsChange.StandardPeriod, 
				PriceDynamicsDatePeriodsChange.StandardPeriodDescriptions); }
		}

		public DateTime StandardResearchFrom
		{
			// Not stored: each read recomputes from DateTime.Today, so the standard ranges move
			// when the day changes, and no change event goes with that.
			get { return FoodcostStandardDatePeriodsCalculator.DateFrom(DateTime.Today, StandardPeriodLength, PriceDynamicsStandardPeriodType.Research, StandardPeriod); }
		}

		public DateTime StandardResearchTo
		{
			get { return FoodcostStandardDatePeriodsCalculator.DateTo(DateTime.Today, StandardPeriodLength, PriceDynamicsStandardPeriodType.Research, StandardPeriod); }
		}

		public DateTime StandardBaseFrom
		{
			get { return FoodcostStandardDatePeriodsCalculator.DateFrom(DateTime.Today, StandardPeriodLength, PriceDynamicsStandardPeriodType.Base, StandardPeriod); }
		}

		public DateTime StandardBaseTo
		{
			get { return FoodcostStandardDatePeriodsCalculator.DateTo(DateTime.Today, StandardPeriodLength, PriceDynamicsStandardPeriodType.Base, StandardPeriod); }
		}

		public DateTime CustomResearchFrom
		{
			get { return customResearchFrom; }
			set { eventRaiser.Raise(() =>
			{
				// Only the date part is kept, so ValidateCustomPeriods compares whole days.
				// Validating inside the same delegate keeps the error text in step with the new
				// date.
				customResearchFrom = value.Date;
				ValidateCustomPeriods();
			}, PriceDynamicsDatePeriodsChange.CustomResearchFrom); }
		}

		public DateTime CustomResearchTo
		{
			get { return customResearchTo; }
			set
			{
				eventRaiser.Raise(() =>
				{
					customResearchTo = value.Date;
					ValidateCustomPeriods();
				}, PriceDynamicsDatePeriodsChange.CustomResearchTo);
			}
		}

		public DateTime CustomBaseFrom
		{
			get { return customBaseFrom; }
			set
			{
				eventRaiser.Raise(() =>
				{
					customBaseFrom = value.Date;
					ValidateCustomPeriods();
				}, PriceDynamicsDatePeriodsChange.CustomBaseFrom);
			}
		}

		public DateTime CustomBaseTo
		{
			get { return customBaseTo; }
			set {
				eventRaiser.Raise(() =>
				{
					customBaseTo = value.Date;
					ValidateCustomPeriods();
				}, PriceDynamicsDatePeriodsChange.CustomBaseTo);
			}
		}

		public string CustomPeriodsErrors
		{
			get { return customPeriodsErrors; }
			private set
			{
				// Equal text means nothing changed, so re-validating an unchanged state raises no
				// CustomPeriodsErrors notification.
				if (customPeriodsErrors == value) {
					return;
				}

				eventRaiser.Raise(() => customPeriodsErrors = value, PriceDynamicsDatePeriodsChange.CustomPeriodsErrors);
			}
		}

		public bool IsValid {
			// Standard mode is always valid. In custom mode any non-blank error text makes the
			// model invalid, including the errors of a half-entered range.
			get { return PeriodsMode == PriceDynamicsPeriodsMode.Standard || 
						 string.IsNullOrWhiteSpace(CustomPeriodsErrors); }
		}

		public DateTime GetDateFrom(PriceDynamicsStandardPeriodType periodType)
		{
			// The mode picks the source first, then the period type picks the start date. An
			// unknown value of either enum throws instead of returning a default date.
			switch (PeriodsMode) {
				case PriceDynamicsPeriodsMode.Standard:
					switch (periodType) {
						case PriceDynamicsStandardPeriodType.Research:
							return StandardResearchFrom;
						case PriceDynamicsStandardPeriodType.Base:
							return StandardBaseFrom;
						default:
							throw new UnsupportedEnumValueException<PriceDynamicsStandardPeriodType>(periodType);
					}
				case PriceDynamicsPeriodsMode.Custom:
					switch (periodType) {
						case PriceDynamicsStandardPeriodType.Research:
							return CustomResearchFrom;
						case PriceDynamicsStandardPeriodType.Base:
							return CustomBaseFrom;
						default:
							throw new UnsupportedEnumValueException<PriceDynamicsStandardPeriodType>(periodType);
					}
				default:
					throw new UnsupportedEnumValueException<PriceDynamicsPeriodsMode>(PeriodsMode);
			}
		}

		public DateTime GetDateTo(PriceDynamicsStandardPeriodType periodType)
		{
			// Same dispatch as GetDateFrom, returning the end dates.
			switch (PeriodsMode) {
				case PriceDynamicsPeriodsMode.Standard:
					switch (periodType) {
						case PriceDynamicsStandardPeriodType.Research:
							return StandardResearchTo;
						case PriceDynamicsStandardPeriodType.Base:
							return StandardBaseTo;
						default:
							throw new UnsupportedEnumValueException<PriceDynamicsStandardPeriodType>(periodType);
					}
				case PriceDynamicsPeriodsMode.Custom:
					switch (periodType) {
						case PriceDynamicsStandardPeriodType.Research:
							return CustomResearchTo;
						case PriceDynamicsStandardPeriodType.Base:
							return CustomBaseTo;
						default:
							throw new UnsupportedEnumValueException<PriceDynamicsStandardPeriodType>(periodType);
					}
				default:
					throw new UnsupportedEnumValueException<PriceDynamicsPeriodsMode>(PeriodsMode);
			}
		}
		
		/// <summary>
		/// The finished or unfinished choice comes from the argument, not from the StandardPeriod
		/// property, so a caller can label either variant; only the length is read from the model.
		/// </summary>
		public string StandardPeriodDescription(PriceDynamicsStandardPeriodType periodType,
                                                PriceDynamicsStandardPeriod period)
		{
			switch (StandardPeriodLength) {
				case DateTimeDimension.Week:
					switch (periodType) {
						case PriceDynamicsStandardPeriodType.Research:
							switch (period) {
								case PriceDynamicsStandardPeriod.Unfinished:
									return Resources.FoodcostPeriodResearchWeekUnfinished;
								case PriceDynamicsStandardPeriod.Finished:
									return Resources.FoodcostPeriodResearchWeekFinished;
								default:
									throw new UnsupportedEnumValueException<PriceDynamicsStandardPeriod>(period);
							}

						case PriceDynamicsStandardPeriodType.Base:
							switch (period) {
								case PriceDynamicsStandardPeriod.Unfinished:
									return Resources.FoodcostPeriodBaseWeekUnfinished;
								case PriceDynamicsStandardPeriod.Finished:
									return Resources.FoodcostPeriodBaseWeekFinished;
								default:
									throw new UnsupportedEnumValueException<PriceDynamicsStandardPeriod>(period);
							}
						default:
							throw new UnsupportedEnumValueException<PriceDynamicsStandardPeriod>(period);
					}
				case DateTimeDimension.Month:
					switch (periodType) {
						case PriceDynamicsStandardPeriodType.Research:
							switch (period) {
								case PriceDynamicsStandardPeriod.Unfinished:
									return Resources.FoodcostPeriodResearchMonthUnfinished;
								case PriceDynamicsStandardPeriod.Finished:
									return Resources.FoodcostPeriodResearchMonthFinished;
								default:
									throw new UnsupportedEnumValueException<PriceDynamicsStandardPeriod>(period);
							}

						case PriceDynamicsStandardPeriodType.Base:
							switch (period) {
								case PriceDynamicsStandardPeriod.Unfinished:
									return Resources.FoodcostPeriodBaseMonthUnfinished;
								case PriceDynamicsStandardPeriod.Finished:
									return Resources.FoodcostPeriodBaseMonthFinished;
								default:
									throw new UnsupportedEnumValueException<PriceDynamicsStandardPeriod>(period);
							}
						default:
							throw new UnsupportedEnumValueException<PriceDynamicsStandardPeriod>(period);
					}
				case DateTimeDimension.Quarter:
					switch (periodType) {
						case PriceDynamicsStandardPeriodType.Research:
							switch (period) {
								case PriceDynamicsStandardPeriod.Unfinished:
									return Resources.FoodcostPeriodResearchQuarterUnfinished;
								case PriceDynamicsStandardPeriod.Finished:
									return Resources.FoodcostPeriodResearchQuarterFinished;
								default:
									throw new UnsupportedEnumValueException<PriceDynamicsStandardPeriod>(period);
							}

						case PriceDynamicsStandardPeriodType.Base:
							switch (period) {
								case PriceDynamicsStandardPeriod.Unfinished:
									return Resources.FoodcostPeriodBaseQuarterUnfinished;
								case PriceDynamicsStandardPeriod.Finished:
									return Resources.FoodcostPeriodBaseQuarterFinished;
								default:
									throw new UnsupportedEnumValueException<PriceDynamicsStandardPeriod>(period);
							}
						default:
							throw new UnsupportedEnumValueException<PriceDynamicsStandardPeriod>(period);
					}
				case DateTimeDimension.Year:
					switch (periodType) {
						case PriceDynamicsStandardPeriodType.Research:
							switch (period) {
								case PriceDynamicsStandardPeriod.Unfinished:
									return Resources.FoodcostPeriodResearchYearUnfinished;
								case PriceDynamicsStandardPeriod.Finished:
									return Resources.FoodcostPeriodResearchYearFinished;
								default:
									throw new UnsupportedEnumValueException<PriceDynamicsStandardPeriod>(period);
							}

						case PriceDynamicsStandardPeriodType.Base:
							switch (period) {
								case PriceDynamicsStandardPeriod.Unfinished:
									return Resources.FoodcostPeriodBaseYearUnfinished;
								case PriceDynamicsStandardPeriod.Finished:
									return Resources.FoodcostPeriodBaseYearFinished;
								default:
									throw new UnsupportedEnumValueException<PriceDynamicsStandardPeriod>(period);
							}
						default:
							throw new UnsupportedEnumValueException<PriceDynamicsStandardPeriod>(period);
					}
				default:
					throw new UnsupportedEnumValueException<DateTimeDimension>(StandardPeriodLength);
			}
		}
		
		/// <summary>
		/// Reads both StandardPeriodLength and StandardPeriod, which is why both setters report
		/// StandardPeriodDescriptions.
		/// </summary>
		public string StandardPeriodLengthDescription()
		{
			switch (StandardPeriodLength) {
				case DateTimeDimension.Week:
					switch (StandardPeriod) {
						case PriceDynamicsStandardPeriod.Unfinished:
							return Resources.FoodcostPeriodLengthWeekUnfinished;
						case PriceDynamicsStandardPeriod.Finished:
							return Resources.FoodcostPeriodLengthWeekFinished;
						default:
							throw new UnsupportedEnumValueException<PriceDynamicsStandardPeriod>(StandardPeriod);
					}
				case DateTimeDimension.Month:
					switch (StandardPeriod) {
						case PriceDynamicsStandardPeriod.Unfinished:
							return Resources.FoodcostPeriodLengthMonthUnfinished;
						case PriceDynamicsStandardPeriod.Finished:
							return Resources.FoodcostPeriodLengthMonthFinished;
						default:
							throw new UnsupportedEnumValueException<PriceDynamicsStandardPeriod>(StandardPeriod);
					}
				case DateTimeDimension.Quarter:
					switch (StandardPeriod) {
						case PriceDynamicsStandardPeriod.Unfinished:
							return Resources.FoodcostPeriodLengthQuarterUnfinished;
						case PriceDynamicsStandardPeriod.Finished:
							return Resources.FoodcostPeriodLengthQuarterFinished;
						default:
							throw new UnsupportedEnumValueException<PriceDynamicsStandardPeriod>(StandardPeriod);
					}
				case DateTimeDimension.Year:
					switch (StandardPeriod) {
						case PriceDynamicsStandardPeriod.Unfinished:
							return Resources.FoodcostPeriodLengthYearUnfinished;
						case PriceDynamicsStandardPeriod.Finished:
							return Resources.FoodcostPeriodLengthYearFinished;
						default:
							throw new UnsupportedEnumValueException<PriceDynamicsStandardPeriod>(StandardPeriod);
					}
				default:
					throw new UnsupportedEnumValueException<DateTimeDimension>(StandardPeriodLength);
			}
		}

		public string CustomPeriodLengthDescription(PriceDynamicsStandardPeriodType periodType)
		{
			DateTime dateFrom;
			DateTime dateTo;

			switch (periodType) {
				case PriceDynamicsStandardPeriodType.Research:
					dateFrom = CustomResearchFrom;
					dateTo = CustomResearchTo;
					break;
				case PriceDynamicsStandardPeriodType.Base:
					dateFrom = CustomBaseFrom;
					dateTo = CustomBaseTo;
					break;
				default:
					throw new ArgumentOutOfRangeException("periodType", periodType, null);
			}

			// Both end dates count. If DaysBetween gives 6 for the default research range from a
			// week ago to yesterday, the text shows 7. A reversed range yields an empty string
			// rather than a negative count.
			if (dateFrom <= dateTo) {
				return string.Format(Brarovo.Framework.Properties.Resources.ReducedDay, DateTimeUtils.DaysBetween(dateFrom, dateTo) + 1);
			}

			return string.Empty;
		}

		public string PeriodDescription(PriceDynamicsStandardPeriodType periodType)
		{
			// Both dates use the current culture's short date pattern "d" and come from whichever
			// pair the current mode selects.
			return string.Format("{0} - {1}", GetDateFrom(periodType).ToString("d"), GetDateTo(periodType).ToString("d"));
		}

		public PriceDynamicsDatePeriodsModel Copy()
		{
			// Built through the public setters, so the new instance starts from constructor
			// defaults and re-validates as each custom date is assigned. Its error text is
			// recomputed from the copied dates rather than copied, and no Changed fires because
			// nothing has subscribed yet.
			return new PriceDynamicsDatePeriodsModel
			{
				PeriodsMode = PeriodsMode,

				StandardPeriodLength = StandardPeriodLength,
				StandardPeriod = StandardPeriod,

				CustomBaseFrom = CustomBaseFrom,
				CustomBaseTo = CustomBaseTo,
				CustomResearchFrom = CustomResearchFrom,
				CustomResearchTo = CustomResearchTo,
			};
		}

		/// <summary>
		/// Reversed ranges are reported first and end the check, one message per reversed range,
		/// because the overlap and order tests mean nothing on them. Otherwise neither end of the
		/// research range may fall within the base range, and research must start after the base
		/// ends.
		/// </summary>
		private void ValidateCustomPeriods()
		{
			var periodsErrors = new List<string>();

			if (CustomBaseTo < CustomBaseFrom) {
				periodsErrors.Add(Resources.FoodcostCustomPeriodsBasePeriodError);
			}

			if (CustomResearchTo < CustomResearchFrom) {
				periodsErrors.Add(Resources.FoodcostCustomPeriodsResearchPeriodError);
			}

			if (periodsErrors.Any()) {
				CustomPeriodsErrors = periodsErrors.Join(Environment.NewLine);
				return;
			}

			// Example: base 1–7 with research 5–10 gives the intersect error because 5 falls in
			// the base range. Base 10–20 with research 1–5 has no end inside the base but starts
			// before it ends, so it gives the order error. Research 1–30 around base 10–20 also
			// gets the order error.
			if (CustomResearchFrom.Between(CustomBaseFrom, CustomBaseTo)
				|| CustomResearchTo.Between(CustomBaseFrom, CustomBaseTo)) {
				periodsErrors.Add(Resources.FoodcostCustomPeriodsIntersectError);
			} else if (CustomResearchFrom < CustomBaseTo) {
				periodsErrors.Add(Resources.FoodcostCustomPeriodsOrderError);
			}

			// Runs on the no-error path too, so an earlier message is replaced once the ranges
			// become valid.
			CustomPeriodsErrors = periodsErrors.Join(Environment.NewLine);
		}
	}
}
