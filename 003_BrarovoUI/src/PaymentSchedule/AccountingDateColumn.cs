using System;
using DevExpress.Utils;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.Currency;

namespace Brarovo.UI.PaymentSchedule
{
	/// <summary>
	/// Колонка таблицы графика платежей
	/// </summary>
	public sealed class AccountingDateColumn : TreeListColumn
	{
		public AccountingDateColumn(DateTime date, bool oneMonthMode)
		{
			Caption = PaymentScheduleHelper.GetColumnCaption(date, oneMonthMode);
			// Time of day is dropped so comparisons with today and weekday checks use the date
			// only.
			Date = date.Date;
			Format.FormatType = FormatType.Numeric;
			Format.FormatString = CurrencyHelper.GetFormat();
			// A unique field name keeps every date column distinct in the unbound tree list.
			FieldName = Guid.NewGuid().ToString();
			//колонка должна занимать всё свободное место, а не свою дефолтную ширину(~70)
			OptionsColumn.FixedWidth = false;

			OptionsColumn.AllowEdit = false;
			OptionsColumn.AllowMove = false;
			OptionsColumn.AllowSort = false;
			OptionsFilter.AllowFilter = false;
			OptionsFilter.AllowAutoFilter = false;
			OptionsColumn.ShowInCustomizationForm = false;
			// Unbound decimal values match the numeric currency format set above.
			UnboundType = UnboundColumnType.Decimal;
			Visible = true;
		}

		/// <summary>
		/// Дата записи
		/// </summary>
		public DateTime Date { get; private set; }

		/// <summary>
		/// Является ли дата колонки сегодняшней
		/// </summary>
		public bool IsToday => Date == DateTime.Today;

		/// <summary>
		/// Является ли дата колонки выходной и включен ли в эту дату выходной платеж
		/// </summary>
		public bool IsWeekendPayment
		{
			// The flag is stored as set but reads true only on Saturday or Sunday, so weekday
			// columns never report a weekend payment.
			get { return Date.DayOfWeek.In(DayOfWeek.Saturday, DayOfWeek.Sunday) && isWeekendPayment; }
			set { isWeekendPayment = value; }
		}

		private bool isWeekendPayment;
	}
}
