/*
 * Holds one budget line for a department, conception and account: the plan sum or plan percent,
 * current and last-year facts, and a start date. The start date is kept as a year, month and day
 * that need not form a real calendar date. BudgetDateTime turns that triple into a nullable
 * DateTime and compares, hashes and prints through it. BudgetRecord reads department, conception
 * and account details through its date-department-conception structure and its plan item.
 */
using System;
using System.Collections.Generic;
using Brarovo.Data;
using Brarovo.Framework.Common;

using Brarovo.Common.Extensions;

namespace Brarovo.Common.BudgetFlow
{
	public struct BudgetDateTime : IComparable, IComparable<BudgetDateTime>
	{
		public BudgetDateTime(int year, int month, int day) : this()
		{
			Year = year;
			Month = (byte)month;
			Day = (byte)day;
		}

		public int Year { get; set; }
		public byte Month { get; set; }
		public byte Day { get; set; }

		public DateTime? Date
		{
			get
			{
				// Returns null instead of throwing when the day is past the month's end; for
				// example, month 2, day 30 in a non-leap year gives DaysInMonth 28, which is less
				// than 30, so Date is null.
				return DateTime.DaysInMonth(Year, Month) < Day
					? (DateTime?)null
					: new DateTime(Year, Month, Day);
			}
		}

		#region IComparable Members

		public int CompareTo(object obj)
		{
			return this.CompareTo((BudgetDateTime)obj);
		}

		#endregion

		#region IComparable<Date> Members

		public int CompareTo(BudgetDateTime other)
		{
			// The default nullable comparer orders a null Date before any real date, and two
			// invalid dates compare as equal.
			return Comparer<DateTime?>.Default.Compare(Date, other.Date);
		}

		#endregion

		public  override string ToString()
		{
			return Date.HasValue ? Date.ToString() : "";
		}

		public override int GetHashCode()
		{
			// Every invalid date hashes to 0, which agrees with Equals treating all invalid dates
			// as equal.
			return Date.HasValue ? Date.GetHashCode() : 0;
		}

		public override bool Equals(object obj)
		{
			// The type check runs first, so the cast in CompareTo(object) is only reached with a
			// BudgetDateTime.
			return obj is BudgetDateTime && CompareTo(obj) == 0;
		}
	}

	public class BudgetRecord
	{
		public const char DepartmentSeparator = '|';

		public BudgetRecord(Guid id, DepartmentEntity department, Conception conception,
			BudgetPlanItemAccount account, double? plan, double? fact, double? factLastYear, BudgetDateTime dateFrom, BudgetPlanItemValueType valueType)
		{
			Id = id;
			NullableFactValue = fact;
			NullableFactValueLastYear = factLastYear;
			BudgetDateFrom = dateFrom;
			BudgetPlanItem = account;
			ValueType = valueType;

			// The structure gets the nullable Date, which is null when the stored day does not
			// exist in that month.
			DateDepartmentConception = new DateDepartmentConceptionStructure(this.BudgetDateFrom.Date, department,
				conception);

			// The incoming plan number is a sum only for MANUAL_VALUE items; for any other type it is
			// kept as a percent and the sum stays null.
			if (ValueType == BudgetPlanItemValueType.MANUAL_VALUE)
			{
				NullablePlanValue = plan;
			}
			else
			{
				NullablePlanPercentValue = plan;
			}
		}

		public void UpdateDate(int year, int? month = null)
		{
			// Keeps the current day and, unless a month is passed, the current month; a record on
			// month 5, day 1 moved to another year stays on month 5, day 1, while moving it to
			// month 2 from day 31 leaves Date null.
			BudgetDateFrom = new BudgetDateTime(year, month ?? BudgetDateFrom.Month, BudgetDateFrom.Day);
			DateDepartmentConception.Date = BudgetDateFrom.Date;
			DateDepartmentConception.ClearId();
			// The facts belong to the old period, so they are cleared; plan sums and plan percents
			// are left unchanged.
			NullableFactValue = null;
			NullableFactValueLastYear = null;
			FactPercentValue = 0;
		}

		public Guid Id { get; private set; }

		/// <summary>
		/// Joins the department's string form, the separator and the department Id.
		/// </summary>
		public string DepartmentName { get { return string.Format("{0}{1}{2}", Department, DepartmentSeparator, Department.Id); } }

		public DepartmentEntity Department { get { return DateDepartmentConception.Department; } }

		/// <summary>
		/// Uses a literal "|", the same character as DepartmentSeparator.
		/// </summary>
		public string ConceptionName { get { return Conception + "|" + Conception.Id; } }

		public Conception Conception { get { return DateDepartmentConception.Conception; } }

		public string Category1 { get {return Department.Category1;} }

		public string Category2 { get {return Department.Category2;} }

		public string Category3 { get {return Department.Category3;} }

		public string Category4 { get {return Department.Category4;} }

		public string Category5 { get {return Department.Category5;} }

		public BudgetPlanItemAccount BudgetPlanItem { get; private set; }

		public Account Account { get { return BudgetPlanItem.Account; } }

		/// <summary>
		/// Each plain and nullable pair shares one value: the plain getter reads null as 0, and
		/// assigning through the plain setter always makes the nullable value non-null.
		/// </summary>
		public double FactValue
		{
			get { return NullableFactValue ?? 0; }
			set { NullableFactValue = value; }
		}

		public double? NullableFactValue { get; set; }

		public double FactValueLastYear
		{
			get { return NullableFactValueLastYear ?? 0; }
			set { NullableFactValueLastYear = value; }
		}

		public double? NullableFactValueLastYear { get; set; }

		public double FactPercentValue { get; set; }

		public double PlanValue
		{
			get { return NullablePlanValue ?? 0; }
			set { NullablePlanValue = value; }
		}

		public double? NullablePlanValue { get; set; }

		public double? NullablePlanPercentValue { get; set; }

		public double PlanPercentValue
		{
			get { return NullablePlanPercentValue ?? 0; }
			set { NullablePlanPercentValue = value; }
		}

		public DateTime? DateFrom { get { return BudgetDateFrom.Date; } }

		public BudgetDateTime BudgetDateFrom { get; set; }

		public DateDepartmentConceptionStructure DateDepartmentConception { get; private set; }

		public BudgetPlanNodeType BudgetItemType { get { return BudgetPlanItem.ItemType; } }

		public BudgetPlanItemValueType ValueType { get; set; }

		public bool IsInProfitAndLost { get; set; }

		public bool IsModified { get; set; }
	}
}
