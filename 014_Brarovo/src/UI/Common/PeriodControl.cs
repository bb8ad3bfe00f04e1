/*
 * Lets the user pick a date range, either as a preset period from a combo box or as start and end
 * dates typed into two date editors. Picking a preset writes its stored dates into the editors
 * with their change handlers detached, then raises PeriodChanged. Editing a date switches the
 * combo to the custom entry, keeps the start before the end (and, in delivery mode, no more than a
 * month apart), and raises DateChanged unless it moved the other editor, whose own handler then
 * runs. PeriodChanged and DateChanged are both relayed into the single Changed event, and popup
 * opening and closing are tracked in IsChildDropdownOpened.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Brarovo.Common;
using Brarovo.Common.Extensions;
using Brarovo.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.GuiCommon.Properties;

namespace Brarovo.UI.Common
{
	public partial class PeriodControl : XtraUserControl, IChangeable
	{
		private bool verticalLayout;
		private bool showTime;
		private bool showCurrentPeriod;
		/// <summary>
		/// Holds 85 only in the designer; at run time the constructor replaces it with the designer
		/// width of the end editor, and ChangeLayout widens it in horizontal layout.
		/// </summary>
		private readonly int defaultEndDateEditWidth = 85;
		/// <summary>
		/// Last combo value acted on, compared by reference, so a repeated change event for the
		/// same item does not reset the dates again.
		/// </summary>
		private object previousPeriodValue;
		private readonly IList<Period> periods = new List<Period>();
		/// <summary>
		/// The CUSTOM entry that the date editor handlers select; it is rebuilt with every call to
		/// PeriodPresetsInit.
		/// </summary>
		private Period customPeriod;
		/// <summary>
		/// When true, the year presets are left out and the two dates are kept no more than one
		/// month apart.
		/// </summary>
		private readonly bool isUsedInDelivery;

		public PeriodControl()
			: this(false)
		{
		}

		public PeriodControl(bool isUsedInDelivery)
		{
			InitializeComponent();
			DateFromMinValue = DateToMinValue = DateTimeUtils.MinDate;
			DateFromMaxValue = DateToMaxValue = DateTimeUtils.MaxDate;

			// In the designer the control stops here, so no handlers are wired and no presets are
			// built, but the min and max limits above are still set.
			if (LicenseManager.UsageMode == LicenseUsageMode.Designtime) return;

			// Taken before ChangeLayout resizes the end editor, so it keeps the designer width.
			defaultEndDateEditWidth = endDateEdit.Size.Width;
			this.isUsedInDelivery = isUsedInDelivery;
			ChangeLayout();
			SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
			UpdateStyles();
			PeriodPresetsInit();

			// Opening the combo popup marks a child dropdown as open and shows the popup.
			periodComboBoxEdit.Popup += periodComboBoxEdit_GotFocus;
			periodComboBoxEdit.Closed += childDropdown_Closed;
			periodComboBoxEdit.EditValueChanged += periodComboBoxEdit_EditValueChanged;

			startDateEdit.EditValueChanged += startDateEdit_editValueChanged;
			startDateEdit.EditValueChanging += startDateEdit_editValueChanging;
			startDateEdit.Popup += dateEdit_Popup;
			startDateEdit.Closed += childDropdown_Closed;

			endDateEdit.EditValueChanged += endDateEdit_editValueChanged;
			endDateEdit.EditValueChanging += endDateEdit_editValueChanging;
			endDateEdit.Popup += dateEdit_Popup;
			endDateEdit.Closed += childDropdown_Closed;

			startDateEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
			endDateEdit.Properties.Mask.UseMaskAsDisplayFormat = true;

			// The end editor may be cleared; an empty end reads back as DateTime.MaxValue through
			// DateTo, meaning an open-ended range. DenyNullInput turns null input off again.
			endDateEdit.Properties.ShowClear = true;
			endDateEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			PeriodChanged += PeriodControl_PeriodChanged;
			DateChanged += PeriodControl_DateChanged;
		}

		[Description("Минимально возможная дата начала периода.")]
		public DateTime DateFromMinValue
		{
			get { return startDateEdit.Properties.MinValue; }
			set { startDateEdit.Properties.MinValue = value; }
		}

		/// <summary>
		/// Максимально возможная дата начала периода.
		/// </summary>
		[Description("Максимально возможная дата начала периода.")]
		public DateTime DateFromMaxValue
		{
			get { return startDateEdit.Properties.MaxValue; }
			set { startDateEdit.Properties.MaxValue = value; }
		}

		/// <summary>
		/// Минимально возможная дата окончания периода.
		/// </summary>
		[Description("Минимально возможная дата окончания периода.")]
		public DateTime DateToMinValue
		{
			get { return endDateEdit.Properties.MinValue; }
			set { endDateEdit.Properties.MinValue = value; }
		}

		/// <summary>
		/// Максимально возможная дата окончания периода.
		/// </summary>
		[Description("Максимально возможная дата окончания периода.")]
		public DateTime DateToMaxValue
		{
			get { return endDateEdit.Properties.MaxValue; }
			set { endDateEdit.Properties.MaxValue = value; }
		}

		/// <summary>
		/// Дата начала периода
		/// </summary>
		public DateTime DateFrom
		{
			get { return startDateEdit.DateTime; }
			set { startDateEdit.DateTime = value; }
		}

		/// <summary>
		/// Дата окончания периода
		/// </summary>
		public DateTime DateTo
		{
			// An empty end editor reads as DateTime.MaxValue rather than as the editor's own date.
			get { return endDateEdit.EditValue == null ? DateTime.MaxValue : endDateEdit.DateTime; }
			set
			{
				// Both extremes clear the editor, so assigning DateTime.MinValue reads back as
				// DateTime.MaxValue.
				if (value == DateTime.MaxValue || value == DateTime.MinValue)
					endDateEdit.EditValue = null;
				else
					endDateEdit.DateTime = value;
			}
		}

		public bool VerticalLayout
		{
			get { return verticalLayout; }
			set
			{
				verticalLayout = value;
				ChangeLayout();
			}
		}

		[Browsable(false)]
		public DateInterval DateInterval
		{
			get { return new DateInterval(DateFrom, DateTo); }
		}

		/// <summary>
		/// Показывать время.
		/// </summary>
		public bool ShowTime
		{
			get { return showTime; }
			set
			{
				showTime = value;
				SetMask();
				ChangeLayout();
			}
		}

		public bool DateFromEnabled
		{
			get { return startDateEdit.Enabled; }
			set { startDateEdit.Enabled = value; }
		}

		public bool DateToEnabled
		{
			get { return endDateEdit.Enabled; }
			set { endDateEdit.Enabled = value; }
		}

		public bool CustomPeriodsVisible
		{
			get { return periodComboBoxEdit.Visible; }
			set { periodComboBoxEdit.Visible = value; }
		}

		public bool PeriodLabelVisible
		{
			get { return periodLabel.Visible; }
			set { periodLabel.Visible = value; }
		}

		public bool ShowCurrentPeriod
		{
			get { return showCurrentPeriod; }
			set

			{
				showCurrentPeriod = value;
				PeriodPresetsInit();
			}
		}

		/// <summary>
		/// Позволяет выбор только текущего периода
		/// </summary>
		public bool CurrentPeriodOnly
		{
			// True only when both editors have the setting on.
			get { return startDateEdit.Properties.CurrentPeriodOnly && endDateEdit.Properties.CurrentPeriodOnly; }
			set
			{
				startDateEdit.Properties.CurrentPeriodOnly = value;
				endDateEdit.Properties.CurrentPeriodOnly = value;
			}
		}

		public event PeriodChangedHandler PeriodChanged;
		
		public event EventHandler Changed;

		[Browsable(false)]
		public DatePeriod DatePeriod
		{
			get
			{
				var currentPeriod = GetCurrentPeriod();
				// Null when no Period is selected in the combo.
				return currentPeriod == null ? (DatePeriod)null : currentPeriod.DatePeriod;
			}
		}

		#region Методы

		/// <summary>
		/// Rebuilds the preset list and the combo items in a fixed order. With showCurrentPeriod
		/// off and not in delivery mode there are nine entries; delivery mode drops the two year
		/// entries, leaving seven, and showCurrentPeriod adds one more.
		/// </summary>
		private void PeriodPresetsInit()
		{
			if (VsHelper.IsDesigntime) return;

			periods.Clear();
			if (showCurrentPeriod)
				periods.Add(new Period(DatePeriod.CurrentPeriod));
			periods.Add(new Period(DatePeriod.CurrentDay));
			periods.Add(new Period(DatePeriod.CURRENT_WEEK));
			periods.Add(new Period(DatePeriod.CURRENT_MONTH));
			if (!isUsedInDelivery)
			{
				periods.Add(new Period(DatePeriod.CURRENT_YEAR));
			}
			periods.Add(new Period(DatePeriod.LastDay));
			periods.Add(new Period(DatePeriod.LAST_WEEK));
			periods.Add(new Period(DatePeriod.LAST_MONTH));
			if (!isUsedInDelivery)
			{
				periods.Add(new Period(DatePeriod.LAST_YEAR));
			}
			// New Period objects are made on every rebuild, so the old selection and
			// previousPeriodValue refer to objects that are no longer in the list.
			customPeriod = new Period(DatePeriod.CUSTOM);
			periods.Add(customPeriod);

			periodComboBoxEdit.Properties.Items.BeginUpdate();
			try
			{
				periodComboBoxEdit.Properties.Items.Clear();
				periodComboBoxEdit.Properties.Items.AddRange(periods.ToList());
				// One row per entry, so the whole list shows without scrolling.
				periodComboBoxEdit.Properties.DropDownRows = periods.Count;
			}
			finally
			{
				periodComboBoxEdit.Properties.Items.EndUpdate();
			}
		}

		/// <summary>
		/// A combo entry whose dates are read once, when the preset list is built, not when the
		/// entry is picked; its text is the DatePeriod's string form.
		/// </summary>
		private sealed class Period
		{
			private readonly string name;

			public Period(DatePeriod datePeriod)
			{
				DatePeriod = datePeriod;
				name = datePeriod.ToString();
				if (datePeriod == DatePeriod.CUSTOM)
				{
					// The custom entry keeps default dates; SetDates ignores it.
					return;
				}

				DateInterval interval = datePeriod.Interval;
				DateFrom = interval.From.GetValueOrFakeDefault();
				DateTo = interval.To.GetValueOrFakeDefault();
			}

			public DatePeriod DatePeriod { get; private set; }

			public DateTime DateFrom { get; private set; }

			public DateTime DateTo { get; private set; }

			public override string ToString()
			{
				return name;
			}
		}

		private void periodComboBoxEdit_GotFocus(object sender, EventArgs e)
		{
			IsChildDropdownOpened = true;
			periodComboBoxEdit.ShowPopup();
		}

		private void periodComboBoxEdit_EditValueChanged(object sender, EventArgs e)
		{
			if (periodComboBoxEdit.EditValue == null) return;
			// Reference comparison: only picking a different Period object resets the dates.
			if (previousPeriodValue == periodComboBoxEdit.EditValue) return;
			previousPeriodValue = periodComboBoxEdit.EditValue;
			SetDates();
			FirePeriodChanged();
		}

		/// <summary>
		/// Возвращает dateSource с временем из limitValue,
		/// если параметр ShowTime установлен в true
		/// </summary>
		private DateTime GetCorrectedTime(DateTime dateSource, DateTime limitValue)
		{
			// Keeps the day of dateSource and takes hour, minute and second from limitValue; with
			// a limit at 23:59:59 the result is that day at 23:59:59. Without ShowTime dateSource
			// is returned unchanged.
			return ShowTime ? new DateTime(dateSource.Year, dateSource.Month, dateSource.Day, limitValue.Hour,
				limitValue.Minute, limitValue.Second) : dateSource;
		}

		private void startDateEdit_editValueChanging(object sender, ChangingEventArgs e)
		{
			// A value that is not a DateTime, such as null, is checked as DateTime's default, so
			// it is rejected whenever MinValue lies above that default.
			var newDate = e.NewValue is DateTime ? (DateTime) e.NewValue : default(DateTime);
			if (newDate > startDateEdit.Properties.MaxValue ||
				newDate < startDateEdit.Properties.MinValue)
				e.Cancel = true;
		}

		private void startDateEdit_editValueChanged(object sender, EventArgs e)
		{
			// Any edit of a date marks the selection as custom; SetDates detaches this handler so
			// that presets are not overwritten this way.
			periodComboBoxEdit.SelectedItem = customPeriod;
			var dateChanged = false;
			if (startDateEdit.EditValue != null)
			{
				startDateEdit.DateTime = DateTimeUtils.CorrectDateTime(startDateEdit.DateTime);
				startDateEdit.Refresh();
				// A start at or after the end pushes the end to the start's day, with
				// DateToMaxValue's time when ShowTime is on. The MinValue test skips an empty
				// start.
				if (startDateEdit.DateTime >= endDateEdit.DateTime && startDateEdit.DateTime != DateTime.MinValue)
				{
					dateChanged = true;
					endDateEdit.DateTime = GetCorrectedTime(startDateEdit.DateTime, DateToMaxValue);
				}
				if (isUsedInDelivery)
				{
					// Caps the range at one month: a start on the 5th with an end on the 20th of
					// the next month moves the end to the 5th of that month, keeping the end's
					// time.
					var startDateMonthPlus = startDateEdit.DateTime.AddMonths(1);
					if (startDateMonthPlus <= endDateEdit.DateTime)
					{
						dateChanged = true;
						endDateEdit.DateTime = GetCorrectedTime(startDateMonthPlus, endDateEdit.DateTime);
					}
				}
			}

			// When the end was moved, the end editor's own change handler runs for that move, so
			// nothing is raised here.
			if (!dateChanged) FireDateChanged();
		}

		private void endDateEdit_editValueChanging(object sender, ChangingEventArgs e)
		{
			var newDate = e.NewValue is DateTime ? (DateTime)e.NewValue : default(DateTime);
			if (newDate > endDateEdit.Properties.MaxValue ||
			    newDate < endDateEdit.Properties.MinValue)
				e.Cancel = true;
		}

		private void endDateEdit_editValueChanged(object sender, EventArgs e)
		{
			periodComboBoxEdit.SelectedItem = customPeriod;

			var dateChanged = false;
			if (endDateEdit.EditValue != null)
			{
				endDateEdit.DateTime = DateTimeUtils.CorrectDateTime(endDateEdit.DateTime);
				endDateEdit.Refresh();
				// Mirror of the start handler: a start at or after the end is pulled to the end's
				// day, with DateFromMinValue's time when ShowTime is on.
				if (startDateEdit.DateTime >= endDateEdit.DateTime && endDateEdit.DateTime != DateTime.MinValue)
				{
					dateChanged = true;
					startDateEdit.DateTime = GetCorrectedTime(endDateEdit.DateTime, DateFromMinValue);
				}
				if (isUsedInDelivery)
				{
					// Delivery mode moves the start to one month before the end, keeping the
					// start's time, whenever the span reaches a month.
					var endDateMonthMinus = endDateEdit.DateTime.AddMonths(-1);
					if (endDateMonthMinus >= startDateEdit.DateTime)
					{
						dateChanged = true;
						startDateEdit.DateTime = GetCorrectedTime(endDateMonthMinus, startDateEdit.DateTime);
					}
				}
			}

			if (!dateChanged) FireDateChanged();
		}

		/// <summary>
		/// Copies the selected preset's dates into the editors. The changed handlers are detached
		/// so the combo stays on the preset and no DateChanged or ordering adjustment follows; the
		/// changing handlers stay attached, so dates outside the min and max limits are still
		/// rejected.
		/// </summary>
		private void SetDates()
		{
			var period = GetCurrentPeriod();
			if (period == null || period.DatePeriod == DatePeriod.CUSTOM) return;
			var dateFrom = period.DateFrom;
			var dateTo = period.DateTo;

			startDateEdit.EditValueChanged -= startDateEdit_editValueChanged;
			endDateEdit.EditValueChanged -= endDateEdit_editValueChanged;

			startDateEdit.DateTime = dateFrom;
			// A preset without an upper bound leaves the end editor empty.
			if (dateTo == DateTime.MaxValue)
				endDateEdit.EditValue = null;
			else
				endDateEdit.DateTime = dateTo;
			SetMask();

			startDateEdit.EditValueChanged += startDateEdit_editValueChanged;
			endDateEdit.EditValueChanged += endDateEdit_editValueChanged;
		}

		/// <summary>
		/// Uses the standard .NET format strings "g" (short date and time) and "d" (short date),
		/// set on both the mask and the editor's EditMask property.
		/// </summary>
		private void SetMask()
		{
			if (showTime)
			{
				startDateEdit.Properties.Mask.EditMask = "g";
				endDateEdit.Properties.Mask.EditMask = "g";
				startDateEdit.Properties.EditMask = "g";
				endDateEdit.Properties.EditMask = "g";
			}
			else
			{
				startDateEdit.Properties.Mask.EditMask = "d";
				endDateEdit.Properties.Mask.EditMask = "d";
				startDateEdit.Properties.EditMask = "d";
				endDateEdit.Properties.EditMask = "d";
			}
		}

		/// <summary>
		/// In vertical layout the left margin is the combo's X minus the label's X, width and left
		/// margin, so the editor after each label lines up under the combo. For a combo at X 80 and
		/// a label at X 3 that is 40 wide with a left margin of 3, the left margin is 34. Top and
		/// bottom are then fixed at 3.
		/// </summary>
		private Padding GetMargin(Label label)
		{
			var left = verticalLayout
				? periodComboBoxEdit.Location.X - label.Size.Width - label.Margin.Left - label.Location.X
				: label.Margin.Left;
			var right = label.Margin.Right;
			var top = verticalLayout ? 3 : label.Margin.Top;
			var bottom = verticalLayout ? 3 : label.Margin.Bottom;
			return new Padding(left, top, right, bottom);
		}

		private void ChangeLayout()
		{
			// Breaking the flow after the combo and after the start editor puts each label and
			// editor pair on its own row.
			flowLayoutPanel.SetFlowBreak(periodComboBoxEdit, verticalLayout);
			flowLayoutPanel.SetFlowBreak(startDateEdit, verticalLayout);
			periodComboBoxEdit.Margin = GetMargin(periodLabel);
			startDateEdit.Margin = GetMargin(startDateLabel);
			endDateEdit.Margin = GetMargin(endDateLabel);
			// Vertical layout matches the combo width; horizontal layout adds 24 for the time
			// part, so 85 becomes 109. The start editor is then given the same size.
			int width = verticalLayout ? periodComboBoxEdit.Width : defaultEndDateEditWidth + (ShowTime ? 24 : 0);
			endDateEdit.Size = new System.Drawing.Size(width, endDateEdit.Size.Height);
			startDateEdit.Size = endDateEdit.Size;
		}

		private void PeriodControl_PeriodChanged()
		{
			if (Changed != null) Changed(this, new EventArgs());
		}

		private void PeriodControl_DateChanged(object sender, EventArgs e)
		{
			if (Changed != null) Changed(this, new EventArgs());
		}

		/// <summary>
		/// Null when nothing is selected or the selected item is not a Period.
		/// </summary>
		private Period GetCurrentPeriod()
		{
			return periodComboBoxEdit.SelectedItem as Period;
		}
		#endregion

		private void dateEdit_Popup(object sender, EventArgs e)
		{
			IsChildDropdownOpened = true;
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool IsChildDropdownOpened { get; private set; }

		public event ClosedEventHandler ChildClosed; 

		/// <summary>
		/// Forwards the editor's own sender and close arguments to subscribers.
		/// </summary>
		private void childDropdown_Closed(object sender, ClosedEventArgs e)
		{
			IsChildDropdownOpened = false;
			if (ChildClosed != null) ChildClosed(sender, e);
		}

		private void FireDateChanged()
		{
			if (DateChanged != null) DateChanged(this, EventArgs.Empty);
		}

		private void FirePeriodChanged()
		{
			if (PeriodChanged != null) PeriodChanged();
		}

		public event EventHandler DateChanged;

		/// <summary>
		/// An unknown period, such as a year period in delivery mode, clears the selection.
		/// Otherwise the change event sets the dates and raises PeriodChanged, unless the same
		/// object was already selected.
		/// </summary>
		public void SetPeriod(DatePeriod datePeriod)
		{
			Period period = periods.FirstOrDefault(p => p.DatePeriod == datePeriod);
			periodComboBoxEdit.SelectedItem = period;
		}

		public void SetFocusOnStartDate()
		{
			startDateEdit.Focus();
		}

		public void DenyNullInput()
		{
			startDateEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			endDateEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
		}

		public override string ToString()
		{
			// A part is left out when its date is at either DateTime extreme, so an open-ended end
			// adds no text.
			var dateFromStr = (DateFrom == DateTime.MinValue) || (DateFrom == DateTime.MaxValue) ? string.Empty : string.Format(Resources.PeriodControlDateFrom, DateFrom.ToString("d"));
			var dateToStr = (DateTo == DateTime.MinValue) || (DateTo == DateTime.MaxValue) ? string.Empty : string.Format(Resources.PeriodControlDateTo, DateTo.ToString("d"));
			return string.Format("{0}: {1}{2}", periodLabel.Text, dateFromStr, dateToStr);
		}

		public FilterDateRangeCriteria GetOlapFilterCriteria()
		{
			// DatePeriod is null when no preset is selected in the combo.
			return new FilterDateRangeCriteria(DatePeriod, DateFrom, DateTo);
		}
	}
}
