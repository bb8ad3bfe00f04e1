/*
 * Lets the user mark availability on a grid with one column per day and one row per time step from
 * SetInterval, and turns the selected cells of each day into lists of time intervals. The stored
 * layout in userAvailabilityLayout is rebuilt from the selection on every selection or day-count
 * change, and is applied back to the selection when the grid loads, when a schedule is set and
 * when the step changes. The multiplicity check box switches between 15-minute rows and hourly
 * rows by filtering out rows not on the hour. While cells are selected by code, the
 * SelectionChanged handler is detached so the half-built selection is not read back into the
 * layout. Changes are reported through EditValueChanged.
 */
using System.Collections.Generic;
using System.Linq;
using Brarovo.Framework.Common;
using Brarovo.UI.Common.Controls.BrarovoGrid;

namespace Brarovo.UI.Common.Controls.UserAvailabilityControl
{
    public partial class UserAvailabilityControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Row height used when compact style is off; it matches the designer's RowHeight.
        /// </summary>
        private const int BigCellHeight = 35;
        /// <summary>
        /// Minutes per record, and per selected cell when the multiplicity box is checked.
        /// </summary>
        private const int MultiplicityFifteen = 15;
        private const int MultiplicitySixty = 60;

        public event System.EventHandler EditValueChanged;

        /// <summary>
        /// The designer disallows null input, and the constructor sets the minimum to today.
        /// </summary>
        public System.DateTime DateFrom
        {
            get
            {
                return this.dateEditBeginDate.DateTime;
            }
            set
            {
                this.dateEditBeginDate.DateTime = value;
            }
        }

        /// <summary>
        /// Trims on both get and set; setting null throws because Trim is called on it.
        /// </summary>
        public string ScheduleName
        {
            get
            {
                return this.textEditCaption.Text.Trim();
            }
            set
            {
                this.textEditCaption.Text = value.Trim();
            }
        }

        /// <summary>
        /// Bound grid rows, one per 15-minute step; a row's list index equals its index here, which
        /// the filter and SetAvailabilityLayout rely on.
        /// </summary>
        private readonly System.Collections.Generic.IList<Brarovo.UI.Common.Controls.UserAvailabilityControl.UserAvailabilityRecord> records =
            new System.Collections.Generic.List
                <Brarovo.UI.Common.Controls.UserAvailabilityControl.UserAvailabilityRecord>();

        /// <summary>
        /// One interval list per day column, by column position in gridView.Columns.
        /// </summary>
        private readonly System.Collections.Generic.List<System.Collections.Generic.List<Brarovo.Data.LocalTimeInterval>> userAvailabilityLayout =
            new System.Collections.Generic.List<System.Collections.Generic.List<Brarovo.Data.LocalTimeInterval>>();

        public UserAvailabilityControl()
        {
            this.InitializeComponent();
            // At design time only the designer layout is built, with no binding or defaults.
            if (Brarovo.Common.VsHelper.IsDesigntime)
            {
                return;
            }
            // Defaults the begin date to tomorrow; the minimum date set below is today.
            this.dateEditBeginDate.EditValue = System.DateTime.Today.AddDays(1);
            this.bindingSource.DataSource = this.records;
            this.bindingSource.ResetBindings(false);
            // Triggers checkEditCompactStyle_CheckedChanged, which applies the compact appearance.
            this.checkEditCompactStyle.Checked = true;
            this.dateEditBeginDate.Properties.MinValue = System.DateTime.Today;
        }

        public Brarovo.Data.ShiftScheduleInfo GetShiftScheduleInfo()
        {
            // Takes the untrimmed caption text, not ScheduleName, and hands over the layout list
            // held by this control.
            return new Brarovo.Data.ShiftScheduleInfo(this.textEditCaption.Text, false)
            {
                Days = this.userAvailabilityLayout
            };
        }

        public void SetShiftScheduleInfo(Brarovo.Data.ShiftScheduleInfo schedule)
        {
            if ((schedule == null) || (schedule.Days == null))
            {
                // With no days given, the layout is taken from whatever cells are selected now.
                this.userAvailabilityLayout.Set(this.GetUserAvailabilityLayout());
                return;
            }
            // Setting the spin value runs spinEditDayCount_EditValueChanged, which rebuilds the
            // layout from the old selection, so the schedule's days are stored after it. The spin
            // range is 1 to 7.
            this.spinEditDayCount.Value = schedule.Days.Count;
            this.userAvailabilityLayout.Set(schedule.Days);
            this.SetAvailabilityLayout(userAvailabilityLayout);
        }

        public void SetInterval(System.TimeSpan start, System.TimeSpan end)
        {
            // A range past midnight is extended by a day: 22:00 to 02:00 gives records from 22:00
            // to 25:45, sixteen in all.
            if (end < start)
            {
                end = end.Add(System.TimeSpan.FromDays(1));
            }
            this.records.Clear();
            // Records are always made every 15 minutes; hourly mode only hides rows.
            for (System.TimeSpan time = start; time < end; time = time.Add(System.TimeSpan.FromMinutes(MultiplicityFifteen)))
            {
                this.records.Add(new Brarovo.UI.Common.Controls.UserAvailabilityControl.UserAvailabilityRecord(time));
            }
        }

        private void FireEditValueChangedEvent()
        {
            if (this.EditValueChanged != null)
            {
                this.EditValueChanged(this, System.EventArgs.Empty);
            }
        }

        /// <summary>
        /// Merges the selected cells of each of the first daysCount columns into intervals, taken
        /// in the order GetSelectedCells returns them. With a 15-minute step and cells 9:00, 9:15
        /// and 9:45, it gives 9:00–9:30 and 9:45–10:00. A day with no selection keeps an empty
        /// list.
        /// </summary>
        private System.Collections.Generic.IEnumerable<System.Collections.Generic.List<Brarovo.Data.LocalTimeInterval>> GetUserAvailabilityLayout()
        {
            int daysCount = (int)this.spinEditDayCount.Value;
            var actUserAvailabilityLayout =
                new System.Collections.Generic.List<System.Collections.Generic.List<Brarovo.Data.LocalTimeInterval>>(daysCount);
            int multiplicity = this.checkEditMultiplicity.Checked ? MultiplicityFifteen : MultiplicitySixty;
            for (int i = 0; i < daysCount; i++)
            {
                DevExpress.XtraGrid.Columns.GridColumn column = this.gridView.Columns[i];
                DevExpress.XtraGrid.Views.Base.GridCell[] selectedColumnCells =
                    this.gridView.GetSelectedCells().Where(cell => cell.Column == column).ToArray();
                var daySchedule = new System.Collections.Generic.List<Brarovo.Data.LocalTimeInterval>();
                actUserAvailabilityLayout.Add(daySchedule);
                var beginInterval = new System.TimeSpan();
                var endInterval = new System.TimeSpan();
                foreach (DevExpress.XtraGrid.Views.Base.GridCell cell in selectedColumnCells)
                {
                    var userAvailabilityRecord = this.gridView.GetRow<UserAvailabilityRecord>(cell.RowHandle);
                    if (userAvailabilityRecord == null)
                    {
                        continue;
                    }
                    System.TimeSpan cellTime = userAvailabilityRecord.Time;
                    // Begin equal to end marks that no interval has been started yet, since any
                    // started interval is one step long or more.
                    if (beginInterval.Equals(endInterval))
                    {
                        beginInterval = cellTime;
                        endInterval = cellTime.Add(System.TimeSpan.FromMinutes(multiplicity));
                    }
                    else if (endInterval != cellTime)
                    {
                        daySchedule.Add(new Brarovo.Data.LocalTimeInterval(beginInterval, endInterval));
                        beginInterval = cellTime;
                        endInterval = cellTime.Add(System.TimeSpan.FromMinutes(multiplicity));
                    }
                    else
                    {
                        endInterval = endInterval.Add(System.TimeSpan.FromMinutes(multiplicity));
                    }
                }
                // Nothing was selected for this day; its empty list is already in the result.
                if (endInterval - beginInterval == System.TimeSpan.FromDays(0))
                {
                    continue;
                }
                // The last interval is wrapped into one day, so 23:00 plus one hour ends at 0:00.
                if (endInterval >= System.TimeSpan.FromDays(1))
                {
                    endInterval = endInterval.Subtract(System.TimeSpan.FromDays(1));
                }
                daySchedule.Add(new Brarovo.Data.LocalTimeInterval(beginInterval, endInterval));
            }
            return actUserAvailabilityLayout;
        }

        private void SetAvailabilityLayout(System.Collections.Generic.IList<System.Collections.Generic.List<Brarovo.Data.LocalTimeInterval>> schedule)
        {
            if (schedule == null)
            {
                return;
            }
            // Detached so that each SelectCell call does not rebuild the stored layout from a
            // partial selection; the finally block always reattaches it.
            this.gridView.SelectionChanged -= this.gridView_SelectionChanged;
            try
            {
                for (int dayIndex = 0; dayIndex < schedule.Count; dayIndex++)
                {
                    DevExpress.XtraGrid.Columns.GridColumn column = this.gridView.Columns[dayIndex];
                    foreach (Brarovo.Data.LocalTimeInterval interval in schedule[dayIndex])
                    {
                        for (int recordIndex = 0; recordIndex < this.records.Count; recordIndex++)
                        {
                            System.TimeSpan beginInterval = interval.Begin;
                            System.TimeSpan endInterval = interval.End;
                            // An end at or before the begin wraps past midnight, so 22:00–02:00
                            // becomes 22:00–26:00 and 9:00–9:00 spans a full day.
                            if (endInterval <= beginInterval)
                            {
                                endInterval = endInterval.Add(System.TimeSpan.FromDays(1));
                            }
                            // The one-second shift keeps a record starting exactly at the end out:
                            // for 9:00–10:00, the 9:45 record is selected and the 10:00 record is
                            // not.
                            System.TimeSpan timeUserRecord = this.records[recordIndex].Time.Add(System.TimeSpan.FromSeconds(1));
                            if (this.IsIntervalIncludePoint(new Brarovo.Data.LocalTimeInterval(beginInterval, endInterval), timeUserRecord))
                            {
                                int rowHandle = this.gridView.GetRowHandle(recordIndex);
                                this.gridView.SelectCell(rowHandle, column);
                            }
                        }
                    }
                }
            }
            finally
            {
                this.gridView.SelectionChanged += this.gridView_SelectionChanged;
            }
        }

        /// <summary>
        /// Both bounds are inclusive.
        /// </summary>
        private bool IsIntervalIncludePoint(Brarovo.Data.LocalTimeInterval interval, System.TimeSpan point)
        {
            return (interval.Begin <= point) && (interval.End >= point);
        }

        /// <summary>
        /// True when a boundary of interval lies strictly inside checkedInterval, with an end
        /// before its begin moved to the next day. For checked 9:00–10:00, the interval 9:30–11:00
        /// matches, but 9:00–10:00 does not.
        /// </summary>
        private bool IsPartiallyCoverage(Brarovo.Data.LocalTimeInterval checkedInterval, Brarovo.Data.LocalTimeInterval interval)
        {
            System.TimeSpan checkedInBeg = checkedInterval.Begin;
            System.TimeSpan checkedInEnd = checkedInterval.End >= checkedInterval.Begin
                ? checkedInterval.End
                : checkedInterval.End.Add(System.TimeSpan.FromDays(1));
            System.TimeSpan inBeg = interval.Begin;
            System.TimeSpan inEnd = interval.End >= interval.Begin ? interval.End : interval.End.Add(System.TimeSpan.FromDays(1));
            return ((checkedInBeg < inBeg) && (checkedInEnd > inBeg)) || ((checkedInBeg < inEnd) && (checkedInEnd > inEnd));
        }

        private void SetGridViewAppearance(bool compact)
        {
            // Compact mode uses a row height of -1 and 8.25-point text; the other mode uses
            // 35-pixel rows with smaller, top-aligned text.
            int cellHeight = compact ? -1 : BigCellHeight;
            float fontSize = compact ? 8.25f : 7.00f;
            DevExpress.Utils.VertAlignment alignment = compact ? DevExpress.Utils.VertAlignment.Default : DevExpress.Utils.VertAlignment.Top;
            this.gridView.RowHeight = cellHeight;
            System.Drawing.Font defaultFont = this.gridView.Appearance.Row.Font;
            // A new font keeps the current family and only changes the size.
            this.gridView.Appearance.Row.Font = new System.Drawing.Font(defaultFont.FontFamily, fontSize);
            this.gridView.Appearance.Row.TextOptions.VAlignment = alignment;
            defaultFont = this.gridView.Appearance.SelectedRow.Font;
            this.gridView.Appearance.SelectedRow.Font = new System.Drawing.Font(defaultFont.FontFamily, fontSize);
            this.gridView.Appearance.SelectedRow.TextOptions.VAlignment = alignment;
        }

        private void gridControl_Load(object sender, System.EventArgs e)
        {
            // Selects the stored layout once the grid exists, since SetShiftScheduleInfo may run
            // before that.
            this.SetAvailabilityLayout(this.userAvailabilityLayout);
        }

        private void gridView_CustomRowFilter(object sender, DevExpress.XtraGrid.Views.Base.RowFilterEventArgs e)
        {
            // Looks the record up by list index, so records must stay in step with the bound list.
            UserAvailabilityRecord row = this.records[e.ListSourceRow];
            if (this.checkEditMultiplicity.Checked)
            {
                // In 15-minute mode, default filtering applies and every row shows.
                return;
            }
            // In hourly mode, only rows on the hour are shown: 9:00 stays and 9:15 is hidden.
            if (row.Time.Minutes != 0)
            {
                e.Visible = false;
                e.Handled = true;
            }
        }

        /// <summary>
        /// In hourly mode, shows in red each cell whose hour the stored 15-minute layout covers
        /// only in part.
        /// </summary>
        private void gridView_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if (this.checkEditMultiplicity.Checked)
            {
                return;
            }
            UserAvailabilityRecord row = this.gridView.GetRow<UserAvailabilityRecord>(e.RowHandle);
            if (row == null)
            {
                return;
            }
            System.TimeSpan begin = row.Time;
            // The checked span is the full hour a visible row stands for.
            System.TimeSpan end = row.Time.Add(System.TimeSpan.FromMinutes(MultiplicitySixty));
            var checkedinterval = new Brarovo.Data.LocalTimeInterval(begin, end);
            int columnIndex = this.gridView.Columns.IndexOf(e.Column);
            // Days past the stored layout's length get no highlight.
            if (!this.userAvailabilityLayout.IsValidIndex(columnIndex))
            {
                return;
            }
            System.Collections.Generic.List<Brarovo.Data.LocalTimeInterval> columnCollection = this.userAvailabilityLayout[columnIndex];
            if (columnCollection.Any(interval => this.IsPartiallyCoverage(checkedinterval, interval)))
            {
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(0xFF, 0xCD, 0xD2);
                e.Appearance.ForeColor = System.Drawing.Color.FromArgb(0xB7, 0x1C, 0x1C);
            }
        }

        private void gridView_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            // Every selection change rebuilds the whole layout and reports the change.
            this.userAvailabilityLayout.Set(this.GetUserAvailabilityLayout());
            this.FireEditValueChangedEvent();
        }

        private void spinEditDayCount_EditValueChanged(object sender, System.EventArgs e)
        {
            // Column 0 is never touched; column i shows only while the day count is above i, so a
            // count of 3 shows columns 0 to 2.
            for (int i = 1; i < this.gridView.Columns.Count; i++)
            {
                this.gridView.Columns[i].VisibleIndex = (this.spinEditDayCount.Value > i) ? (i + 1) : -1;
            }
            // Only the first Value columns are read, so hidden days drop out of the layout.
            this.userAvailabilityLayout.Set(this.GetUserAvailabilityLayout());
            this.FireEditValueChangedEvent();
        }

        private void checkEditMultiplicity_CheckedChanged(object sender, System.EventArgs e)
        {
            // Detached while refreshing so that selection changes from the re-filtered rows do not
            // overwrite the stored layout.
            this.gridView.SelectionChanged -= this.gridView_SelectionChanged;
            try
            {
                this.gridView.RefreshData();
            }
            finally
            {
                this.gridView.SelectionChanged += this.gridView_SelectionChanged;
            }
            // Reselects cells from the stored layout, so that it shows in the new step.
            this.SetAvailabilityLayout(this.userAvailabilityLayout);
            this.FireEditValueChangedEvent();
        }

        private void checkEditCompactStyle_CheckedChanged(object sender, System.EventArgs e)
        {
            this.SetGridViewAppearance(this.checkEditCompactStyle.Checked);
        }

        private void OnEditValueChanged(object sender, System.EventArgs e)
        {
            this.FireEditValueChangedEvent();
        }
    }
}
