using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using Brarovo.Data;
using Brarovo.Framework.Common;

namespace Brarovo.UI.Common.Controls
{
    /// <summary>
    /// The periods of a schedule as a table: a row per period with its begin and end time of day
    /// and a check box per week day. OnChanged is raised whenever the user changes a cell or adds
    /// or removes a row.
    /// </summary>
    public class PeriodsScheduleCtrl : UserControl
    {
        private static readonly DayOfWeek[] Days =
        {
            DayOfWeek.Monday, DayOfWeek.Tuesday, DayOfWeek.Wednesday, DayOfWeek.Thursday,
            DayOfWeek.Friday, DayOfWeek.Saturday, DayOfWeek.Sunday
        };

        private readonly PeriodsGrid grid;
        private bool loading;

        public PeriodsScheduleCtrl()
        {
            grid = new PeriodsGrid { Dock = DockStyle.Fill, AllowUserToAddRows = true, AllowUserToDeleteRows = true, RowHeadersVisible = false };
            grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "Begin", HeaderText = "Begin", ValueType = typeof(TimeSpan) });
            grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "End", HeaderText = "End", ValueType = typeof(TimeSpan) });
            foreach (var day in Days)
            {
                grid.Columns.Add(new DataGridViewCheckBoxColumn { Name = day.ToString(), HeaderText = day.ToString().Substring(0, 2) });
            }

            grid.CellValueChanged += (sender, e) => RaiseChanged();
            // As the library's grids do, a day ticked is posted at once.
            grid.CellContentClick += (sender, e) =>
            {
                if (grid.CurrentCell is DataGridViewCheckBoxCell) grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
            };
            grid.RowsRemoved += (sender, e) => RaiseChanged();
            Controls.Add(grid);
        }

        public event EventHandler OnChanged;

        /// <summary>
        /// Whether the empty row for a new period is shown.
        /// </summary>
        public bool NewItemRowVisible
        {
            get { return grid.AllowUserToAddRows; }
            set { grid.AllowUserToAddRows = value; }
        }

        /// <summary>
        /// Whether a schedule without any period is an error.
        /// </summary>
        public bool TreatNoRecordsAsError { get; set; }

        /// <summary>
        /// Shows the periods: each interval (end 24:00 for midnight) with its week days.
        /// </summary>
        public void LoadData(IDictionary<Interval<TimeSpan>, IEnumerable<DayOfWeek>> data)
        {
            loading = true;
            try
            {
                grid.Rows.Clear();
                foreach (var period in data)
                {
                    var values = new List<object> { period.Key.Begin, period.Key.End };
                    var days = new HashSet<DayOfWeek>(period.Value);
                    values.AddRange(Days.Select(day => (object)days.Contains(day)));
                    grid.Rows.Add(values.ToArray());
                }
            }
            finally
            {
                loading = false;
            }
        }

        /// <summary>
        /// The periods as entered; an end of 24:00 is stored as midnight (zero).
        /// </summary>
        public IEnumerable<PeriodScheduleItem> GetPeriodScheduleItems()
        {
            if (periodsAtDisposal != null)
            {
                return periodsAtDisposal;
            }
            return DataRows().Select(row =>
            {
                var end = GetTime(row, "End");
                return new PeriodScheduleItem(GetTime(row, "Begin"), end == TimeSpan.FromDays(1) ? TimeSpan.Zero : end,
                    new HashSet<WeekDays>(WeekDays.VALUES.Where(day => IsChecked(row, day.ToDayOfWeek()))));
            }).ToList();
        }

        /// <summary>
        /// Null when the periods are consistent; otherwise what is wrong: no period (when that is
        /// an error), a period that does not end after it begins, one without a day, or two
        /// periods of the same day that overlap.
        /// </summary>
        public string CheckConsistencyAndGetErrorMessage()
        {
            var rows = DataRows().ToList();
            if (rows.Count == 0)
            {
                return TreatNoRecordsAsError ? "The schedule has no periods." : null;
            }

            foreach (var row in rows)
            {
                if (GetTime(row, "End") <= GetTime(row, "Begin"))
                {
                    return "A period must end after it begins.";
                }

                if (!Days.Any(day => IsChecked(row, day)))
                {
                    return "A period must have at least one day of the week.";
                }
            }

            foreach (var day in Days)
            {
                var periods = rows.Where(row => IsChecked(row, day)).OrderBy(row => GetTime(row, "Begin")).ToList();
                for (var i = 1; i < periods.Count; i++)
                {
                    if (GetTime(periods[i], "Begin") < GetTime(periods[i - 1], "End"))
                    {
                        return "Periods of the same day overlap.";
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// The periods as they stood when the control was disposed: a dialog's caller reads them
        /// after the dialog (and the table in it) has been disposed.
        /// </summary>
        private List<PeriodScheduleItem> periodsAtDisposal;

        protected override void Dispose(bool disposing)
        {
            if (disposing && periodsAtDisposal == null)
            {
                periodsAtDisposal = GetPeriodScheduleItems().ToList();
            }
            base.Dispose(disposing);
        }

        private IEnumerable<DataGridViewRow> DataRows()
        {
            // The cell being edited posts its value before the periods are read.
            grid.EndEdit();
            return grid.Rows.Cast<DataGridViewRow>().Where(row => !row.IsNewRow);
        }

        private static TimeSpan GetTime(DataGridViewRow row, string column)
        {
            var value = row.Cells[column].Value;
            if (value is TimeSpan)
            {
                return (TimeSpan)value;
            }

            TimeSpan parsed;
            return TimeSpan.TryParse(Convert.ToString(value), out parsed) ? parsed : TimeSpan.Zero;
        }

        private static bool IsChecked(DataGridViewRow row, DayOfWeek day)
        {
            return row.Cells[day.ToString()].Value is bool && (bool)row.Cells[day.ToString()].Value;
        }

        private void RaiseChanged()
        {
            if (!loading && !grid.Creating && OnChanged != null)
            {
                OnChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>The table; making its window or a new binding context rebinds it and drops its new-item row, which is no change of the user's.</summary>
        private sealed class PeriodsGrid : DataGridView
        {
            public bool Creating { get; private set; }

            protected override void OnHandleCreated(EventArgs e)
            {
                Rebind(() => base.OnHandleCreated(e));
            }

            protected override void OnBindingContextChanged(EventArgs e)
            {
                Rebind(() => base.OnBindingContextChanged(e));
            }

            private void Rebind(Action rebind)
            {
                Creating = true;
                try
                {
                    rebind();
                }
                finally
                {
                    Creating = false;
                }
            }
        }
    }
}
