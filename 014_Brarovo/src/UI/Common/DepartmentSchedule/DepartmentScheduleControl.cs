/*
 * Edits a department's working hours in one of three modes: a weekly grid of time intervals with
 * per-day check boxes, a single interval for every day, or round the clock. SetDepartmentEntity
 * fills the editors from the entity's schedule, and GetScheduleInternal writes the editor state
 * back into that same schedule object. The host reaches both through UpdateUiByModel and
 * UpdateModelByUi. Each grid row is one distinct begin/end pair, and its day flags are read and
 * written through unbound columns keyed by day. User edits raise Changed, except while the editors
 * are being filled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.GuiCommon.Properties;
using Brarovo.UI.Common.Controls.BrarovoGrid;

namespace Brarovo.UI.Common.DepartmentSchedule {
    public class DepartmentScheduleControl : DevExpress.XtraEditors.XtraUserControl, ISettingsTab {
        /// <summary>
        /// Bound to the grid as its data source. Each item holds one begin/end interval and the set
        /// of days it applies to.
        /// </summary>
        private readonly IList<DepartmentScheduleDataModel> records = new BindingList<DepartmentScheduleDataModel>();
        /// <summary>
        /// Maps each of the seven day columns to its day. CustomUnboundColumnData uses it to find
        /// which flag of a row a cell shows, and columns missing from it are ignored there.
        /// </summary>
        private readonly Dictionary<GridColumn, WeekDays> columnWeekDayses = new Dictionary<GridColumn, WeekDays>();

        /// <summary>
        /// Null until SetDepartmentEntity receives a non-null entity, so GetScheduleInternal
        /// returns null before that.
        /// </summary>
        private CustomSchedule scheduleInfo;

        // Этот флаг поднимается на время заполнения UI из модели. При этом контролы генерируют
        // свои события EditValueChanged, которые нужно игнорировать, чтобы не генерировалось
        // сообщение об изменении.
        private bool loading;

        /// <summary>
        /// Controls created and wired to the handlers below in InitializeComponent.
        /// </summary>
        private IContainer components;
        private System.Windows.Forms.TableLayoutPanel layoutPanel;
        private GridControl gridControl;
        private GridView gridView;
        private GridColumn columnBeginTime;
        private GridColumn columnEndTime;
        private GridColumn columnMonday;
        private GridColumn columnTuesday;
        private GridColumn columnWednesday;
        private GridColumn columnThursday;
        private GridColumn columnFriday;
        private GridColumn columnSaturday;
        private GridColumn columnSunday;
        private RepositoryItemCheckEdit repositoryItemCheckEdit;
        private GridColumn columnDeleteButton;
        private RepositoryItemButtonEdit repositoryItemButtonEditDelete;
        private CheckEdit checkEditSameEveryDay;
        private LabelControl labelBegin;
        private LabelControl labelEndTime;
        private TimeEdit timeEditBeginTime;
        private TimeEdit timeEditEndTime;
        private CheckEdit checkEditRoundTheClock;
        private RepositoryItemTimeEdit repositoryItemTimeEdit;

        public DepartmentScheduleControl() {
            InitializeComponent();

            // In the designer, the control is shown without binding or day mapping.
            if(VsHelper.IsDesigntime) {
                return;
            }

            gridControl.DataSource = records;

            columnWeekDayses.Add(columnMonday, WeekDays.MONDAY);
            columnWeekDayses.Add(columnTuesday, WeekDays.TUESDAY);
            columnWeekDayses.Add(columnWednesday, WeekDays.WEDNESDAY);
            columnWeekDayses.Add(columnThursday, WeekDays.THURSDAY);
            columnWeekDayses.Add(columnFriday, WeekDays.FRIDAY);
            columnWeekDayses.Add(columnSaturday, WeekDays.SATURDAY);
            columnWeekDayses.Add(columnSunday, WeekDays.SUNDAY);

            //Set sunday column up
            if(DateTimeExtentions.FirstDayOfWeek(DateTime.Now).DayOfWeek == DayOfWeek.Sunday) {
                columnSunday.VisibleIndex = columnMonday.VisibleIndex;
            }
        }

        public void SetDepartmentEntity(DepartmentEntity departmentEntity) {
            if(departmentEntity == null) {
                return;
            }

            // Suppresses Changed while the check boxes, time editors and rows are set below. The
            // finally block clears it even if filling fails.
            loading = true;

            gridView.BeginDataUpdate();
            try {
                // This keeps the entity's own schedule object, so a later GetScheduleInternal
                // edits it in place.
                scheduleInfo = departmentEntity.ScheduleInternal;
                if(scheduleInfo == null) {
                    // With no stored schedule, the default is a week schedule with a 00:00–00:00
                    // interval and no days, which gives an empty grid.
                    scheduleInfo = new CustomSchedule(CustomScheduleType.WEEK_SCHEDULE) {
                        LocalTimeInterval = new LocalTimeInterval(new TimeSpan(), new TimeSpan()),
                        WeekScheduleInfo = new WeekScheduleInfo(null, null)
                    };
                }
                // Round the clock is shown as a special case of the same hours every day, so both
                // modes tick this box.
                checkEditSameEveryDay.Checked = (scheduleInfo.CustomScheduleType == CustomScheduleType.SAME_EVERY_DAY)
                                                || (scheduleInfo.CustomScheduleType == CustomScheduleType.ROUND_THE_CLOCK);
                checkEditRoundTheClock.Checked = (scheduleInfo.CustomScheduleType == CustomScheduleType.ROUND_THE_CLOCK);
                // A box whose state does not change raises no event: the editors are enabled as the boxes say here too.
                checkEditSameEveryDay_CheckedChanged(checkEditSameEveryDay, EventArgs.Empty);
                // The TimeSpan ticks become a DateTime on the first day of year 1. For example,
                // 09:30 gives 01.01.0001 09:30, and GetLocalTimeInterval reads back 09:30 through
                // TimeOfDay.
                timeEditBeginTime.Time = new DateTime(scheduleInfo.LocalTimeInterval.Begin.Ticks);
                timeEditEndTime.Time = new DateTime(scheduleInfo.LocalTimeInterval.End.Ticks);

                // Rows are built from the per-day intervals, with one row per distinct interval.
                records.Set(GetDataModel(scheduleInfo.WeekScheduleInfo));
            } finally {
                gridView.EndDataUpdate();
                loading = false;
            }
        }

        private void RaiseEditValueChangedEvent() {
            if(loading || Changed == null) {
                return;
            }

            Changed(this, EventArgs.Empty);
        }

        /// <summary>
        /// Overwrites the mode, the single interval and the week table on the held schedule. All
        /// three are stored whatever the mode, so the grid rows survive a switch to same-every-day.
        /// </summary>
        public CustomSchedule GetScheduleInternal() {
            if(scheduleInfo != null) {
                scheduleInfo.CustomScheduleType = GetCustomScheduleType();
                scheduleInfo.LocalTimeInterval = GetLocalTimeInterval();
                scheduleInfo.WeekScheduleInfo = GetWeekScheduleInfo();
            }

            return scheduleInfo;
        }

        /// <summary>
        /// Round the clock counts only together with same-every-day. If only the round-the-clock
        /// box is ticked, the result is WEEK_SCHEDULE.
        /// </summary>
        private CustomScheduleType GetCustomScheduleType() {
            if(checkEditSameEveryDay.Checked && checkEditRoundTheClock.Checked) {
                return CustomScheduleType.ROUND_THE_CLOCK;
            }
            if(checkEditSameEveryDay.Checked) {
                return CustomScheduleType.SAME_EVERY_DAY;
            }

            return CustomScheduleType.WEEK_SCHEDULE;
        }

        private LocalTimeInterval GetLocalTimeInterval() {
            var beginTime = timeEditBeginTime.Time.TimeOfDay;
            var endTime = timeEditEndTime.Time.TimeOfDay;
            return new LocalTimeInterval(beginTime, endTime);
        }

        /// <summary>
        /// Turns the rows into a table from day to intervals. Rows 09:00–13:00 (Mon, Tue) and
        /// 14:00–18:00 (Mon) give Mon: [09–13, 14–18] and Tue: [09–13]. A day with no ticked row
        /// gets no key, and an interval repeated on the same day is stored once.
        /// </summary>
        private WeekScheduleInfo GetWeekScheduleInfo() {
            var weekScheduleInfo = new WeekScheduleInfo();
            weekScheduleInfo.Days = new Dictionary<WeekDays, List<LocalTimeInterval>>();
            foreach(var record in records) {
                foreach(var weekDay in WeekDays.VALUES) {
                    if(!record.IsWeekDaySelected(weekDay)) {
                        continue;
                    }

                    List<LocalTimeInterval> resultIntervals;
                    if(!weekScheduleInfo.Days.TryGetValue(weekDay, out resultIntervals)) {
                        resultIntervals = new List<LocalTimeInterval>();
                        weekScheduleInfo.Days.Add(weekDay, resultIntervals);
                    }

                    if(!resultIntervals.Any(interval => interval.Begin == record.GetBeginTime() && interval.End == record.GetEndTime())) {
                        resultIntervals.Add(new LocalTimeInterval(record.GetBeginTime(), record.GetEndTime()));
                    }
                }
            }

            return weekScheduleInfo;
        }

        /// <summary>
        /// Reverses GetWeekScheduleInfo by merging the same begin/end on different days into one
        /// row with several flags. Rows are in the order of the first day each interval appears in
        /// WeekDays.VALUES. A null table or null Days gives no rows.
        /// </summary>
        private IList<DepartmentScheduleDataModel> GetDataModel(WeekScheduleInfo weekScheduleInfo) {
            var resultList = new List<DepartmentScheduleDataModel>();

            if(weekScheduleInfo == null || weekScheduleInfo.Days == null) {
                return resultList;
            }

            foreach(var weekDays in WeekDays.VALUES) {
                List<LocalTimeInterval> intervals;
                if(!weekScheduleInfo.Days.TryGetValue(weekDays, out intervals)) {
                    continue;
                }

                foreach(var interval in intervals) {
                    // A row is added only when no row with this pair exists, so at most one match
                    // can be found here.
                    var resultRecord = resultList.SingleOrDefault(
                        record => record.GetBeginTime() == interval.Begin && record.GetEndTime() == interval.End);
                    if(resultRecord == null) {
                        resultRecord = new DepartmentScheduleDataModel(interval);
                        resultList.Add(resultRecord);
                    }

                    resultRecord.SetWeekDay(weekDays, true);
                }
            }

            return resultList;
        }

        #region ISettingsTab

        public string Caption {
            get { return Resources.DepartmentScheduleControlCaption; }
        }

        public event EventHandler Changed;

        public System.Windows.Forms.Control Control {
            get { return this; }
        }

        public void UpdateUiByModel(CafeSetup cafeSetup, Department department) {
            // Editing is switched off whenever replication is configured, but the schedule is
            // still shown.
            Enabled = !CompanySetup.IsReplicationConfigured;
            SetDepartmentEntity(department);
        }

        public void UpdateModelByUi(CafeSetup cafeSetup, CorporatedHierarchy corporatedHierarchy) {
            // Stores the schedule object edited in place. It is null if the control was never
            // given a department.
            corporatedHierarchy.Department.ScheduleInternal = GetScheduleInternal();
        }

        public bool ValidateUi(Action activateTab) {
            // В этой вкладке нет валидации
            return true;
        }

        public bool Save() {
            return true;
        }
        #endregion

        #region EventHandlers
        /// <summary>
        /// Sets which editors are enabled. When the box is cleared, only the grid is enabled. When
        /// it is ticked, the grid is off and the round-the-clock box is on. The time editors are on
        /// only when this box is ticked and round the clock is not.
        /// </summary>
        private void checkEditSameEveryDay_CheckedChanged(object sender, EventArgs e) {
            gridControl.Enabled = !checkEditSameEveryDay.Checked;
            checkEditRoundTheClock.Enabled = checkEditSameEveryDay.Checked;
            labelBegin.Enabled = timeEditBeginTime.Enabled = labelEndTime.Enabled = timeEditEndTime.Enabled = checkEditSameEveryDay.Checked && !checkEditRoundTheClock.Checked;
            RaiseEditValueChangedEvent();
        }

        private void timeEdit_EditValueChanged(object sender, EventArgs e) {
            RaiseEditValueChangedEvent();
        }

        private void checkEditRoundTheClock_CheckedChanged(object sender, EventArgs e) {
            // Uses the same rule for the time editors as checkEditSameEveryDay_CheckedChanged, so
            // the two handlers must stay in step.
            labelBegin.Enabled = timeEditBeginTime.Enabled = labelEndTime.Enabled = timeEditEndTime.Enabled = checkEditSameEveryDay.Checked && !checkEditRoundTheClock.Checked;
            RaiseEditValueChangedEvent();
        }

        private void repositoryItemButtonEditDelete_Click(object sender, EventArgs e) {
            // A click on the new-item row first commits that row, so it becomes a list item that
            // can then be removed.
            if(gridView.FocusedRowHandle == GridControl.NewItemRowHandle) {
                gridView.UpdateCurrentRow();
            }

            var resultRecord = gridView.GetFocusedRow<DepartmentScheduleDataModel>();
            // Changed is raised only when a row was actually removed.
            if(resultRecord != null) {
                records.Remove(resultRecord);
                RaiseEditValueChangedEvent();
            }
        }

        private void gridView_CellValueChanged(object sender, CellValueChangedEventArgs e) {
            // Edits in the new-item row are skipped here. Committing that row raises RowUpdated
            // instead.
            if(!gridView.IsDataRow(e.RowHandle)) {
                return;
            }

            // Reloads the view from the list, so every row shows the model's current values after
            // the edit.
            gridView.RefreshData();
            RaiseEditValueChangedEvent();
        }

        private void gridView_RowStyle(object sender, RowStyleEventArgs e) {
            // Only the new-item row at the bottom is drawn in blue italics.
            if(e.RowHandle != GridControl.NewItemRowHandle) {
                return;
            }

            e.Appearance.FontStyleDelta = FontStyle.Italic;
            e.Appearance.ForeColor = Color.Blue;
        }

        private void gridView_RowUpdated(object sender, RowObjectEventArgs e) {
            RaiseEditValueChangedEvent();
        }

        /// <summary>
        /// Day columns have no model field. Their values are read and written here through
        /// IsWeekDaySelected and SetWeekDay.
        /// </summary>
        private void gridView_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e) {
            if((e.Column == columnBeginTime) || (e.Column == columnEndTime) || (e.Column == columnDeleteButton)) {
                return;
            }

            // The event gives a list index, which is turned into a row handle to fetch the row
            // item.
            var rowHandle = gridView.GetRowHandle(e.ListSourceRowIndex);
            var row = gridView.GetRow<DepartmentScheduleDataModel>(rowHandle);
            if(row == null) {
                return;
            }

            WeekDays columnWeekDays;
            if(!columnWeekDayses.TryGetValue(e.Column, out columnWeekDays)) {
                return;
            }

            if(e.IsGetData) {
                e.Value = row.IsWeekDaySelected(columnWeekDays);
            } else if(e.IsSetData) {
                // The check box value is cast straight to bool.
                row.SetWeekDay(columnWeekDays, (bool)e.Value);
            }
        }

        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Places the same-every-day box on the first row and the time editors with the
        /// round-the-clock box on the second. The grid sits on the third row, spanning five
        /// columns, with sorting off and new rows added at the bottom.
        /// </summary>
        private void InitializeComponent() {
            var resources = new ComponentResourceManager(typeof(DepartmentScheduleControl));
            layoutPanel = new System.Windows.Forms.TableLayoutPanel();
            checkEditRoundTheClock = new CheckEdit();
            gridControl = new GridControl();
            gridView = new GridView();
            columnBeginTime = new GridColumn();
            repositoryItemTimeEdit = new RepositoryItemTimeEdit();
            columnEndTime = new GridColumn();
            columnMonday = new GridColumn();
            repositoryItemCheckEdit = new RepositoryItemCheckEdit();
            columnTuesday = new GridColumn();
            columnWednesday = new GridColumn();
            columnThursday = new GridColumn();
            columnFriday = new GridColumn();
            columnSaturday = new GridColumn();
            columnSunday = new GridColumn();
            columnDeleteButton = new GridColumn();
            repositoryItemButtonEditDelete = new RepositoryItemButtonEdit();
            timeEditEndTime = new TimeEdit();
            checkEditSameEveryDay = new CheckEdit();
            timeEditBeginTime = new TimeEdit();
            labelEndTime = new LabelControl();
            labelBegin = new LabelControl();
            layoutPanel.SuspendLayout();
            ((ISupportInitialize)checkEditRoundTheClock.Properties).BeginInit();
            ((ISupportInitialize)gridControl).BeginInit();
            ((ISupportInitialize)gridView).BeginInit();
            ((ISupportInitialize)repositoryItemTimeEdit).BeginInit();
            ((ISupportInitialize)repositoryItemCheckEdit).BeginInit();
            ((ISupportInitialize)repositoryItemButtonEditDelete).BeginInit();
            ((ISupportInitialize)timeEditEndTime.Properties).BeginInit();
            ((ISupportInitialize)checkEditSameEveryDay.Properties).BeginInit();
            ((ISupportInitialize)timeEditBeginTime.Properties).BeginInit();
            SuspendLayout();
            // 
            // layoutPanel
            // 
            resources.ApplyResources(layoutPanel, "layoutPanel");
            layoutPanel.Controls.Add(checkEditRoundTheClock, 4, 1);
            layoutPanel.Controls.Add(gridControl, 0, 2);
            layoutPanel.Controls.Add(timeEditEndTime, 3, 1);
            layoutPanel.Controls.Add(checkEditSameEveryDay, 0, 0);
            layoutPanel.Controls.Add(timeEditBeginTime, 1, 1);
            layoutPanel.Controls.Add(labelEndTime, 2, 1);
            layoutPanel.Controls.Add(labelBegin, 0, 1);
            layoutPanel.Name = "layoutPanel";
            // 
            // checkEditRoundTheClock
            // 
            resources.ApplyResources(checkEditRoundTheClock, "checkEditRoundTheClock");
            checkEditRoundTheClock.Name = "checkEditRoundTheClock";
            checkEditRoundTheClock.Properties.AutoWidth = true;
            checkEditRoundTheClock.Properties.Caption = resources.GetString("checkEditRoundTheClock.Properties.Caption");
            checkEditRoundTheClock.CheckedChanged += checkEditRoundTheClock_CheckedChanged;
            // 
            // gridControl
            // 
            layoutPanel.SetColumnSpan(gridControl, 5);
            gridControl.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(gridControl, "gridControl");
            gridControl.MainView = gridView;
            gridControl.Name = "gridControl";
            gridControl.RepositoryItems.AddRange(new RepositoryItem[] {
                repositoryItemCheckEdit,
                repositoryItemButtonEditDelete,
                repositoryItemTimeEdit});
            gridControl.ViewCollection.AddRange(new BaseView[] {
                gridView});
            // 
            // gridView
            // 
            gridView.Columns.AddRange(new GridColumn[] {
                columnBeginTime,
                columnEndTime,
                columnMonday,
                columnTuesday,
                columnWednesday,
                columnThursday,
                columnFriday,
                columnSaturday,
                columnSunday,
                columnDeleteButton});
            gridView.GridControl = gridControl;
            gridView.Name = "gridView";
            gridView.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            gridView.OptionsCustomization.AllowSort = false;
            gridView.OptionsSelection.EnableAppearanceFocusedRow = false;
            gridView.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
            gridView.OptionsView.ShowGroupPanel = false;
            gridView.RowStyle += gridView_RowStyle;
            gridView.CellValueChanged += gridView_CellValueChanged;
            gridView.RowUpdated += gridView_RowUpdated;
            gridView.CustomUnboundColumnData += gridView_CustomUnboundColumnData;
            // 
            // columnBeginTime
            // 
            resources.ApplyResources(columnBeginTime, "columnBeginTime");
            columnBeginTime.ColumnEdit = repositoryItemTimeEdit;
            columnBeginTime.FieldName = "Begin";
            columnBeginTime.Name = "columnBeginTime";
            // 
            // repositoryItemTimeEdit
            // 
            resources.ApplyResources(repositoryItemTimeEdit, "repositoryItemTimeEdit");
            repositoryItemTimeEdit.Buttons.AddRange(new EditorButton[] {
                new EditorButton((ButtonPredefines)resources.GetObject("repositoryItemTimeEdit.Buttons"))});
            repositoryItemTimeEdit.Mask.EditMask = resources.GetString("repositoryItemTimeEdit.Mask.EditMask");
            repositoryItemTimeEdit.Name = "repositoryItemTimeEdit";
            // 
            // columnEndTime
            // 
            resources.ApplyResources(columnEndTime, "columnEndTime");
            columnEndTime.ColumnEdit = repositoryItemTimeEdit;
            columnEndTime.FieldName = "End";
            columnEndTime.Name = "columnEndTime";
            // 
            // columnMonday
            // 
            resources.ApplyResources(columnMonday, "columnMonday");
            columnMonday.ColumnEdit = repositoryItemCheckEdit;
            columnMonday.FieldName = "Monday";
            columnMonday.Name = "columnMonday";
            columnMonday.OptionsColumn.AllowSize = false;
            columnMonday.OptionsColumn.FixedWidth = true;
            columnMonday.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            // 
            // repositoryItemCheckEdit
            // 
            resources.ApplyResources(repositoryItemCheckEdit, "repositoryItemCheckEdit");
            repositoryItemCheckEdit.Name = "repositoryItemCheckEdit";
            repositoryItemCheckEdit.NullStyle = StyleIndeterminate.Unchecked;
            // 
            // columnTuesday
            // 
            resources.ApplyResources(columnTuesday, "columnTuesday");
            columnTuesday.ColumnEdit = repositoryItemCheckEdit;
            columnTuesday.FieldName = "Tuesday";
            columnTuesday.Name = "columnTuesday";
            columnTuesday.OptionsColumn.AllowSize = false;
            columnTuesday.OptionsColumn.FixedWidth = true;
            columnTuesday.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            // 
            // columnWednesday
            // 
            resources.ApplyResources(columnWednesday, "columnWednesday");
            columnWednesday.ColumnEdit = repositoryItemCheckEdit;
            columnWednesday.FieldName = "Wednesday";
            columnWednesday.Name = "columnWednesday";
            columnWednesday.OptionsColumn.AllowSize = false;
            columnWednesday.OptionsColumn.FixedWidth = true;
            columnWednesday.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            // 
            // columnThursday
            // 
            resources.ApplyResources(columnThursday, "columnThursday");
            columnThursday.ColumnEdit = repositoryItemCheckEdit;
            columnThursday.FieldName = "Thursday";
            columnThursday.Name = "columnThursday";
            columnThursday.OptionsColumn.AllowSize = false;
            columnThursday.OptionsColumn.FixedWidth = true;
            columnThursday.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            // 
            // columnFriday
            // 
            resources.ApplyResources(columnFriday, "columnFriday");
            columnFriday.ColumnEdit = repositoryItemCheckEdit;
            columnFriday.FieldName = "Friday";
            columnFriday.Name = "columnFriday";
            columnFriday.OptionsColumn.AllowSize = false;
            columnFriday.OptionsColumn.FixedWidth = true;
            columnFriday.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            // 
            // columnSaturday
            // 
            resources.ApplyResources(columnSaturday, "columnSaturday");
            columnSaturday.ColumnEdit = repositoryItemCheckEdit;
            columnSaturday.FieldName = "Saturday";
            columnSaturday.Name = "columnSaturday";
            columnSaturday.OptionsColumn.AllowSize = false;
            columnSaturday.OptionsColumn.FixedWidth = true;
            columnSaturday.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            // 
            // columnSunday
            // 
            resources.ApplyResources(columnSunday, "columnSunday");
            columnSunday.ColumnEdit = repositoryItemCheckEdit;
            columnSunday.FieldName = "Sunday";
            columnSunday.Name = "columnSunday";
            columnSunday.OptionsColumn.AllowSize = false;
            columnSunday.OptionsColumn.FixedWidth = true;
            columnSunday.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            // 
            // columnDeleteButton
            // 
            columnDeleteButton.ColumnEdit = repositoryItemButtonEditDelete;
            columnDeleteButton.Name = "columnDeleteButton";
            columnDeleteButton.OptionsColumn.AllowSize = false;
            columnDeleteButton.OptionsColumn.FixedWidth = true;
            resources.ApplyResources(columnDeleteButton, "columnDeleteButton");
            // 
            // repositoryItemButtonEditDelete
            // 
            resources.ApplyResources(repositoryItemButtonEditDelete, "repositoryItemButtonEditDelete");
            repositoryItemButtonEditDelete.Buttons.AddRange(new EditorButton[] {
                new EditorButton((ButtonPredefines)resources.GetObject("repositoryItemButtonEditDelete.Buttons"))});
            repositoryItemButtonEditDelete.Name = "repositoryItemButtonEditDelete";
            repositoryItemButtonEditDelete.TextEditStyle = TextEditStyles.DisableTextEditor;
            repositoryItemButtonEditDelete.Click += repositoryItemButtonEditDelete_Click;
            // 
            // timeEditEndTime
            // 
            resources.ApplyResources(timeEditEndTime, "timeEditEndTime");
            timeEditEndTime.Name = "timeEditEndTime";
            timeEditEndTime.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton((ButtonPredefines)resources.GetObject("timeEditEndTime.Properties.Buttons"))});
            timeEditEndTime.Properties.Mask.EditMask = resources.GetString("timeEditEndTime.Properties.Mask.EditMask");
            timeEditEndTime.EditValueChanged += timeEdit_EditValueChanged;
            // 
            // checkEditSameEveryDay
            // 
            layoutPanel.SetColumnSpan(checkEditSameEveryDay, 5);
            resources.ApplyResources(checkEditSameEveryDay, "checkEditSameEveryDay");
            checkEditSameEveryDay.Name = "checkEditSameEveryDay";
            checkEditSameEveryDay.Properties.Caption = resources.GetString("checkEditSameEveryDay.Properties.Caption");
            checkEditSameEveryDay.CheckedChanged += checkEditSameEveryDay_CheckedChanged;
            // 
            // timeEditBeginTime
            // 
            resources.ApplyResources(timeEditBeginTime, "timeEditBeginTime");
            timeEditBeginTime.Name = "timeEditBeginTime";
            timeEditBeginTime.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton((ButtonPredefines)resources.GetObject("timeEditBeginTime.Properties.Buttons"))});
            timeEditBeginTime.Properties.Mask.EditMask = resources.GetString("timeEditBeginTime.Properties.Mask.EditMask");
            timeEditBeginTime.EditValueChanged += timeEdit_EditValueChanged;
            // 
            // labelEndTime
            // 
            resources.ApplyResources(labelEndTime, "labelEndTime");
            labelEndTime.Name = "labelEndTime";
            // 
            // labelBegin
            // 
            resources.ApplyResources(labelBegin, "labelBegin");
            labelBegin.Appearance.Options.UseTextOptions = true;
            labelBegin.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelBegin.Name = "labelBegin";
            // 
            // DepartmentScheduleControl
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(layoutPanel);
            Name = "DepartmentScheduleControl";
            layoutPanel.ResumeLayout(false);
            layoutPanel.PerformLayout();
            ((ISupportInitialize)checkEditRoundTheClock.Properties).EndInit();
            ((ISupportInitialize)gridControl).EndInit();
            ((ISupportInitialize)gridView).EndInit();
            ((ISupportInitialize)repositoryItemTimeEdit).EndInit();
            ((ISupportInitialize)repositoryItemCheckEdit).EndInit();
            ((ISupportInitialize)repositoryItemButtonEditDelete).EndInit();
            ((ISupportInitialize)timeEditEndTime.Properties).EndInit();
            ((ISupportInitialize)checkEditSameEveryDay.Properties).EndInit();
            ((ISupportInitialize)timeEditBeginTime.Properties).EndInit();
            ResumeLayout(false);
        }
        #endregion
    }
}
