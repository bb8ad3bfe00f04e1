using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brarovo.UI.Common;

namespace Brarovo.UI.WorkingTime
{
    /// <summary>
    /// Chooses a time span: a day, a month or a free period. DateTo is exclusive (the day after
    /// the last day of the span). A period may not be longer than IntervalLimitInYears.
    /// </summary>
    public class SelectTimeControl : XtraUserControl
    {
        /// <summary>Carries the span after a change.</summary>
        public class SelectTimeControlArgs : EventArgs
        {
            public SelectTimeControlArgs(DateTimeInterval interval, DateTime dateFrom, DateTime dateTo)
            {
                Interval = interval;
                DateFrom = dateFrom;
                DateTo = dateTo;
            }

            public DateTimeInterval Interval { get; private set; }

            public DateTime DateFrom { get; private set; }

            public DateTime DateTo { get; private set; }
        }

        private readonly ComboBox comboInterval = new ComboBox();
        private readonly DateTimePicker dateFromPicker = new DateTimePicker();
        private readonly DateTimePicker dateToPicker = new DateTimePicker();
        private readonly Button buttonPrevious = new Button();
        private readonly Button buttonNext = new Button();

        private DateTimeInterval interval = DateTimeInterval.Month;
        private DateTime dateFrom = DateTime.Today;
        private bool updating;

        public event EventHandler<SelectTimeControlArgs> ValueChanged;

        public SelectTimeControl()
        {
            comboInterval.DropDownStyle = ComboBoxStyle.DropDownList;
            comboInterval.Items.AddRange(new object[] { DateTimeInterval.Day, DateTimeInterval.Month, DateTimeInterval.Period });
            comboInterval.SelectedItem = interval;
            dateFromPicker.Format = DateTimePickerFormat.Short;
            dateToPicker.Format = DateTimePickerFormat.Short;
            buttonPrevious.Text = "<";
            buttonNext.Text = ">";
            buttonPrevious.Width = buttonNext.Width = 24;

            var layout = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false };
            layout.Controls.AddRange(new Control[] { comboInterval, buttonPrevious, dateFromPicker, dateToPicker, buttonNext });
            Controls.Add(layout);

            comboInterval.SelectedIndexChanged += (sender, args) =>
            {
                if (!updating && comboInterval.SelectedItem is DateTimeInterval)
                    SetDate((DateTimeInterval)comboInterval.SelectedItem, dateFrom);
            };
            dateFromPicker.ValueChanged += (sender, args) =>
            {
                if (!updating)
                    SetDate(interval, dateFromPicker.Value.Date);
            };
            dateToPicker.ValueChanged += (sender, args) =>
            {
                if (!updating && interval == DateTimeInterval.Period)
                    SetPeriod(dateFrom, dateToPicker.Value.Date.AddDays(1));
            };
            buttonPrevious.Click += (sender, args) => Shift(-1);
            buttonNext.Click += (sender, args) => Shift(1);
            SetDate(DateTimeInterval.Month, DateTime.Today);
        }

        /// <summary>Longest period in years; 0 means no limit.</summary>
        public int IntervalLimitInYears { get; set; }

        public DateTimeInterval Interval
        {
            get { return interval; }
        }

        public DateTime DateFrom
        {
            get { return dateFrom; }
        }

        /// <summary>The day after the last day of the span.</summary>
        public DateTime DateTo { get; private set; }

        /// <summary>
        /// Sets the span kind and its start; a month starts on the first of its month.
        /// </summary>
        public void SetDate(DateTimeInterval newInterval, DateTime date)
        {
            switch (newInterval)
            {
                case DateTimeInterval.Day:
                    Apply(newInterval, date.Date, date.Date.AddDays(1));
                    break;
                case DateTimeInterval.Month:
                    var monthBegin = new DateTime(date.Year, date.Month, 1);
                    Apply(newInterval, monthBegin, ExcludeLastDayInMonthMode ? monthBegin.AddMonths(1).AddDays(-1) : monthBegin.AddMonths(1));
                    break;
                case DateTimeInterval.Period:
                    var to = DateTo > date.Date ? DateTo : date.Date.AddDays(1);
                    SetPeriodInternal(date.Date, to);
                    break;
                default:
                    throw new ArgumentOutOfRangeException(nameof(newInterval), newInterval, null);
            }
        }

        /// <summary>
        /// A free period from dateFrom (inclusive) to dateTo (exclusive); it is cut to
        /// IntervalLimitInYears.
        /// </summary>
        public void SetPeriod(DateTime periodFrom, DateTime periodTo)
        {
            SetPeriodInternal(periodFrom.Date, periodTo.Date);
        }

        private void SetPeriodInternal(DateTime periodFrom, DateTime periodTo)
        {
            if (periodTo <= periodFrom)
                periodTo = periodFrom.AddDays(1);
            if (IntervalLimitInYears > 0 && periodTo > periodFrom.AddYears(IntervalLimitInYears))
                periodTo = periodFrom.AddYears(IntervalLimitInYears);
            Apply(DateTimeInterval.Period, periodFrom, periodTo);
        }

        private void Shift(int direction)
        {
            switch (interval)
            {
                case DateTimeInterval.Day:
                    SetDate(interval, dateFrom.AddDays(direction));
                    break;
                case DateTimeInterval.Month:
                    SetDate(interval, dateFrom.AddMonths(direction));
                    break;
                default:
                    var length = DateTo - dateFrom;
                    SetPeriodInternal(dateFrom.AddDays(direction * length.TotalDays), DateTo.AddDays(direction * length.TotalDays));
                    break;
            }
        }

        private void Apply(DateTimeInterval newInterval, DateTime newFrom, DateTime newTo)
        {
            var changed = newInterval != interval || newFrom != dateFrom || newTo != DateTo;
            interval = newInterval;
            dateFrom = newFrom;
            DateTo = newTo;
            UpdateControls();
            if (changed)
                ValueChanged?.Invoke(this, new SelectTimeControlArgs(interval, dateFrom, DateTo));
        }

        private void UpdateControls()
        {
            updating = true;
            try
            {
                comboInterval.SelectedItem = interval;
                dateFromPicker.Value = dateFrom;
                dateToPicker.Value = (DateTo > dateFrom ? DateTo : dateFrom.AddDays(1)).AddDays(-1);
                dateToPicker.Visible = interval == DateTimeInterval.Period;
            }
            finally
            {
                updating = false;
            }
        }

        /// <summary>
        /// A month span ends on the month's last day instead of the first day of the next month
        /// (so that span's end itself is left out of an end-exclusive range).
        /// </summary>
        public bool ExcludeLastDayInMonthMode { get; set; }

        /// <summary>
        /// Sets the span kind and its bounds: a day or a month is set from its start as by
        /// <see cref="SetDate(DateTimeInterval, DateTime)"/>; any other kind (a free period, the
        /// current month up to a day) takes dateFrom and dateTo as they are.
        /// </summary>
        public void SetDate(DateTimeInterval newInterval, DateTime dateFrom, DateTime dateTo)
        {
            if (newInterval == DateTimeInterval.Day || newInterval == DateTimeInterval.Month)
            {
                SetDate(newInterval, dateFrom);
                return;
            }
            if (dateTo <= dateFrom.Date)
                dateTo = dateFrom.Date.AddDays(1);
            Apply(newInterval, dateFrom.Date, dateTo.Date);
        }
    }
}
