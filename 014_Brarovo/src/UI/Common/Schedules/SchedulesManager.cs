/*
 * Shows discount-period schedules from SchedulesRepository in a grid and edits the focused one in
 * a ScheduleEditControl beside it. Focusing a row loads that schedule's id, local name and periods
 * into the editor through SetupUiState. Saving copies the editor's values back into the row object
 * and passes it to the repository. A row change, refresh, add, or hiding deleted rows first
 * prompts about unsaved edits, and so does deleting or restoring the schedule being edited; Cancel
 * or a failed save stops the action. IsBeingClosedOrUpdated mutes the focus-change handler while
 * the grid reloads or the tab closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.GuiCommon.Properties;
using Brarovo.UI.Common.Controls;
using Brarovo.UI.Common.Controls.Buttons;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Helpers;

namespace Brarovo.UI.Common.Schedules
{
    public class SchedulesManager : XtraUserControl
    {
        private readonly SchedulesRepository repository;
        private IContainer components;
        private ActiveButton buttonRefresh;
        private SimpleButton buttonDelete;
        private SplitContainerControl splitContainerControl;
        private BrarovoGrid gridDiscountPeriod;
        private BrarovoGridView gridDiscountPeriodView;
        private ScheduleEditControl scheduleEditControl;
        private ButtonsPanelControl buttonsPanelControl;
        private CheckEdit chkShowDeleted;
        private GridColumn columnIsDeleted;
        private SimpleButton buttonAdd;
        
        public SchedulesManager()
        {
            // The constructor never calls LoadData, so the grid stays empty until a caller does.
            repository = new SchedulesRepository(this);

            InitializeComponent();

            // In the designer the control is only built; the filter setup below is skipped.
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime) return;

            SetDeletedFilter();
        }

        #region Public properties

        /// <summary>
        /// While true, FocusedRowChanged returns at once, so replacing the rows or closing the tab
        /// neither prompts nor reloads the editor.
        /// </summary>
        public bool IsBeingClosedOrUpdated { get; set; }

        #endregion

        #region Private properties

        private bool IsCurrentScheduleChanged { get { return scheduleEditControl.IsChanged; } }

        /// <summary>
        /// The cast only works after LoadData has assigned repository.GetAll(); before that it
        /// yields null.
        /// </summary>
        private IList<DiscountPeriod> DataSource { get { return (IList<DiscountPeriod>)gridDiscountPeriod.DataSource; } }

        #endregion

        #region Members

        /// <summary>
        /// The list is swapped inside a GridSelectionSaver scope, which is disposed after
        /// RefreshDataSource. buttonAdd passes true because it then focuses the new row itself, and
        /// that focus change loads the editor through the handler.
        /// </summary>
        public void LoadData(bool skipSetupUiState = false)
        {
            using (new GridSelectionSaver<DiscountPeriod>(gridDiscountPeriodView))
            {
                gridDiscountPeriod.DataSource = repository.GetAll();
                gridDiscountPeriod.RefreshDataSource();
            }

            if (!skipSetupUiState) SetupUiState();
        }

        private DiscountPeriod GetCurrentSchedule()
        {
            DiscountPeriod schedule = null;
            // Returns null when the focused handle is not a valid data row, for example when the
            // grid is empty.
            if (gridDiscountPeriodView.IsValidFocusedDataRow()) schedule = gridDiscountPeriodView.GetFocusedRow<DiscountPeriod>();
            return schedule;
        }

        private void SetDeletedFilter()
        {
            // The finally block ensures EndUpdate runs, so the filter is not left locked in update
            // mode if Add throws.
            gridDiscountPeriodView.ActiveFilter.BeginUpdate();
            try
            {
                gridDiscountPeriodView.ActiveFilter.Clear();
                // Clearing first keeps at most one filter. Unchecked shows only rows with Deleted
                // false; checked shows every row.
                if (!chkShowDeleted.Checked) gridDiscountPeriodView.ActiveFilter.Add(columnIsDeleted, new ColumnFilterInfo("[Deleted]=false"));
            }
            finally
            {
                gridDiscountPeriodView.ActiveFilter.EndUpdate();
            }
        }

        private void DeleteOrRestore()
        {
            var schedule = GetCurrentSchedule();
            if (schedule == null) return;

            DeleteOrRestore(schedule);
        }

        private void DeleteOrRestore(DiscountPeriod schedule)
        {
            // если удаляем тот, который редактируем, 
            // то проверяем что он была не изменен с последнего сохранения
            if (schedule.Id == scheduleEditControl.ScheduleId && !CheckOnClosingOrUpdating()) return;
            // The row object is flipped only when the repository reports success, so a failed call
            // leaves the grid unchanged.
            var result = schedule.Deleted ? repository.Restore(schedule) : repository.Delete(schedule);

            if (result)
            {
                schedule.Deleted = !schedule.Deleted;
                gridDiscountPeriod.RefreshDataSource();

                // Reloads the editor and turns the button caption into Restore or Delete for the
                // now-current row.
                SetupUiState();
            }
        }

        private DialogResult ShowSaveScheduleMessageBox(DiscountPeriod scheduleToSave)
        {
            return
                GuiUtil.ShowYesNоCancelMessageBox(
                    this,
                    String.Format(Resources.SchedulesManagerSaveScheduleChangesRequest,
                        scheduleToSave.Name));
        }

        private void RefreshSchedules()
        {
            // Unsaved edits must be resolved first; otherwise the reload would silently replace
            // the edited row object.
            if (!CheckOnClosingOrUpdating()) return;

            IsBeingClosedOrUpdated = true;
            try
            {
                LoadData();
            }
            finally
            {
                // Reset in finally, so a throwing LoadData cannot leave the focus handler muted
                // for good.
                IsBeingClosedOrUpdated = false;
            }
        }

        private void SetupUiState(DiscountPeriod schedule = null)
        {
            if (schedule == null) schedule = GetCurrentSchedule();

            // With no current schedule the editor is cleared and disabled, so nothing can be
            // edited in an empty grid.
            if (schedule != null)
            {
                scheduleEditControl.SetSchedule(schedule.Id, schedule.NameLocal, schedule.Periods);
                buttonDelete.Text = schedule.Deleted ? Resources.Restore : Resources.Delete;
                scheduleEditControl.Enabled = true;
            }
            else
            {
                scheduleEditControl.Clear();
                scheduleEditControl.Enabled = false;
            }
        }

        private void SelectSchedule(Guid scheduleId)
        {
            // The index is a position in the data source. GetRowHandle maps it to a view handle,
            // which can differ because the view sorts by name. For example, a new schedule at list
            // index 5 may be displayed first.
            var index = DataSource.IndexOf(s => s.Id == scheduleId);
            if (index >= 0)
            {
                gridDiscountPeriodView.FocusedRowHandle = gridDiscountPeriodView.GetRowHandle(index);
            }
        }

        private void CancelRowChange(FocusedRowChangedEventArgs e)
        {
            // This raises FocusedRowChanged again. The handler returns early because the editor
            // still holds the previous row's ScheduleId.
            gridDiscountPeriodView.FocusedRowHandle = e.PrevFocusedRowHandle;
        }

        #region Save and update

        private bool SaveCurrentSchedule()
        {
            return SaveWithUpdateFromEditor(GetCurrentSchedule());
        }

        private bool SaveWithUpdateFromEditor(DiscountPeriod schedule)
        {
            // On a validation error nothing is copied or saved. False lets the callers cancel
            // their action.
            var validationError = scheduleEditControl.GetValidationError();
            if (!string.IsNullOrEmpty(validationError))
            {
                GuiUtil.ShowErrorMessage(this, validationError);
                return false;
            }

            UpdateFromEditor(schedule);
            var result = repository.Save(schedule);
            // IsChanged is cleared only after a successful save, so a failed save keeps the prompt
            // alive.
            if (result) scheduleEditControl.IsChanged = false;

            return result;
        }

        private void UpdateFromEditor(DiscountPeriod schedule)
        {
            // This stops editor values from being written into a different row. It matters in
            // FocusedRowChanged, where the current row is already the new one.
            if (schedule.Id != scheduleEditControl.ScheduleId)
                throw new BrarovoException(String.Format("Cannot update schedule '{0}' from editor of schedule '{1}'.",
                    schedule.Id, scheduleEditControl.ScheduleId));

            // The editor was loaded from NameLocal, and its text becomes a new LocalizableValue.
            schedule.Name = new LocalizableValue(scheduleEditControl.ScheduleName);

            // The Periods list is refilled in place rather than replaced.
            schedule.Periods.Clear();
            schedule.Periods.AddRange(scheduleEditControl.Periods);
        }

        #endregion

        /// <summary>
        /// Returns true when nothing changed, when the user answers No (the edits stay unsaved), or
        /// when the user answers Yes and the save succeeds. Cancel or a failed save returns false.
        /// </summary>
        public bool CheckOnClosingOrUpdating()
        {
            var success = true;
            if (IsCurrentScheduleChanged)
            {
                var scheduleToSave = GetCurrentSchedule();
                switch (ShowSaveScheduleMessageBox(scheduleToSave))
                {
                    // No has no case and leaves success true.
                    case DialogResult.Yes:
                        success = SaveWithUpdateFromEditor(scheduleToSave);
                        break;
                    case DialogResult.Cancel:
                        success = false;
                        break;
                }
            }

            return success;
        }

        #endregion

        #region Event handlers

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            DeleteOrRestore();
        }

        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            RefreshSchedules();
        }

        private void gridDiscountPeriodView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (IsBeingClosedOrUpdated) return;

            var schedule = GetCurrentSchedule();
            // The editor already shows this schedule, for example after CancelRowChange or a
            // reload that kept the selection.
            if (schedule != null && schedule.Id == scheduleEditControl.ScheduleId) return;

            if (scheduleEditControl.IsChanged)
            {
                // The edits belong to the row that lost focus, so that row is fetched by
                // PrevFocusedRowHandle.
                var scheduleToSave = gridDiscountPeriodView.GetRow<DiscountPeriod>(e.PrevFocusedRowHandle);
                var result = ShowSaveScheduleMessageBox(scheduleToSave);
                if (result == DialogResult.Cancel)
                {
                    CancelRowChange(e);
                    return;
                }

                // No skips the save and falls through, so SetupUiState loads the new row and the
                // edits are dropped.
                if (result == DialogResult.Yes && !SaveWithUpdateFromEditor(scheduleToSave))
                {
                    CancelRowChange(e);
                    return;
                }
            }

            SetupUiState();
        }

        private void gridDiscountPeriodView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if (e.MenuType != GridMenuType.Row) return;

            // The captured schedule is used by the menu item, so it acts on the row focused when
            // the menu opened.
            var schedule = GetCurrentSchedule();
            if (schedule == null) return;

            var menu = e.Menu;
            menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem(
                schedule.Deleted ? Resources.Restore : Resources.Delete, 
                (o, args) => DeleteOrRestore(schedule)));
        }

        private void gridDiscountPeriodView_KeyUp(object sender, KeyEventArgs e)
        {
            Keys key_value = e.KeyCode;

            // The Delete key toggles, so on a deleted row it restores it.
            if (key_value == Keys.Delete)
            {
                DeleteOrRestore();
            }
        }

        private void buttonsPanelControl_ClickSave(object sender, EventArgs e)
        {
            // Reloading after a save shows the new name in its sorted position.
            if (SaveCurrentSchedule()) LoadData();
        }

        private void gridDiscountPeriodView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            var schedule = gridDiscountPeriodView.GetRow<DiscountPeriod>(e.RowHandle);
            if (schedule == null) return;

            // Deleted rows are drawn struck through; this shows only when deleted rows are
            // visible.
            e.Appearance.StrikeOutIf(schedule.Deleted);            
        }

        private void buttonsPanelControl_ClickSaveAndClose(object sender, EventArgs e)
        {
            if (SaveCurrentSchedule()) Framework.UI.Common.TabManager.INSTANCE.DeleteCurrentTabWithNoCheck();
        }

        private void buttonsPanelControl1_ClickExitWithoutSave(object sender, EventArgs e)
        {
            // The confirmation appears only when edits are pending. The flag then mutes focus
            // handling while the tab is removed.
            if (!IsCurrentScheduleChanged || GuiUtil.ShowYesNoMessageBox(this, Resources.SchedulesManagerExitWithoutSaving) == DialogResult.Yes) 
            {
                IsBeingClosedOrUpdated = true;
                TabManager.INSTANCE.DeleteCurrentTabWithNoCheck();
            }
        }

        private void chkShowDeleted_CheckedChanged(object sender, EventArgs e)
        {
            // The Deleted column is shown only while deleted rows are listed.
            columnIsDeleted.Visible = chkShowDeleted.Checked;
            SetDeletedFilter();
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            if (!CheckOnClosingOrUpdating()) return;

            // A null result means the dialog was cancelled. Otherwise the new schedule is saved at
            // once, without going through the editor.
            var newDiscountPeriod = ScheduleEditControl.ShowNewDiscountPeriodDialog(this);
            if (newDiscountPeriod == null) return;

            if (repository.Save(newDiscountPeriod))
            {
                LoadData(true);
                SelectSchedule(newDiscountPeriod.Id);
            }
        }

        private void scheduleEditControl_Changed(object sender, EventArgs e)
        {
            // Save stays disabled, as it starts in InitializeComponent, until the editor reports
            // pending edits.
            buttonsPanelControl.ButtonSave.Enabled = scheduleEditControl.IsChanged;
        }

        private void chkShowDeleted_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // This runs before the value changes. Setting Cancel keeps the box checked, and the
            // focused deleted row stays visible.
            var isChecked = (bool)e.NewValue;
            var currentSchedule = GetCurrentSchedule();

            // если выбранный график удален, то его надо отобразить для редактирования
            // сами изменения можно не сохранять
            if (currentSchedule != null && currentSchedule.Deleted && !isChecked && IsCurrentScheduleChanged) e.Cancel = !CheckOnClosingOrUpdating();
        }
        #endregion

        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid sorts ascending by Name, the Deleted column starts without visibility set here,
        /// and all event handlers above are attached in this method.
        /// </summary>
        private void InitializeComponent()
        {
            GridColumn gridPeriodName;
            var resources = new ComponentResourceManager(typeof(SchedulesManager));
            var defaultMenuItemsFactory = new DefaultMenuItemsFactory();
            splitContainerControl = new SplitContainerControl();
            gridDiscountPeriod = new BrarovoGrid();
            gridDiscountPeriodView = new BrarovoGridView();
            columnIsDeleted = new GridColumn();
            scheduleEditControl = new ScheduleEditControl();
            buttonDelete = new SimpleButton();
            buttonRefresh = new ActiveButton();
            buttonsPanelControl = new ButtonsPanelControl();
            chkShowDeleted = new CheckEdit();
            buttonAdd = new SimpleButton();
            gridPeriodName = new GridColumn();
            ((ISupportInitialize)splitContainerControl).BeginInit();
            splitContainerControl.SuspendLayout();
            ((ISupportInitialize)gridDiscountPeriod).BeginInit();
            ((ISupportInitialize)gridDiscountPeriodView).BeginInit();
            ((ISupportInitialize)chkShowDeleted.Properties).BeginInit();
            SuspendLayout();
            // 
            // gridPeriodName
            // 
            resources.ApplyResources(gridPeriodName, "gridPeriodName");
            gridPeriodName.FieldName = "Name";
            gridPeriodName.Name = "gridPeriodName";
            gridPeriodName.OptionsFilter.AllowAutoFilter = false;
            gridPeriodName.OptionsFilter.AllowFilter = false;
            gridPeriodName.OptionsFilter.ImmediateUpdateAutoFilter = false;
            // 
            // splitContainerControl
            // 
            resources.ApplyResources(splitContainerControl, "splitContainerControl");
            splitContainerControl.Name = "splitContainerControl";
            splitContainerControl.Panel1.Controls.Add(gridDiscountPeriod);
            resources.ApplyResources(splitContainerControl.Panel1, "splitContainerControl.Panel1");
            splitContainerControl.Panel2.Controls.Add(scheduleEditControl);
            resources.ApplyResources(splitContainerControl.Panel2, "splitContainerControl.Panel2");
            splitContainerControl.SplitterPosition = 473;
            // 
            // gridDiscountPeriod
            // 
            gridDiscountPeriod.ColumnsRemovingAvailable = false;
            resources.ApplyResources(gridDiscountPeriod, "gridDiscountPeriod");
            gridDiscountPeriod.MainView = gridDiscountPeriodView;
            gridDiscountPeriod.MenuItemsFactory = defaultMenuItemsFactory;
            gridDiscountPeriod.Name = "gridDiscountPeriod";
            gridDiscountPeriod.RestoreLayout = true;
            gridDiscountPeriod.ShowAddMenuItem = false;
            gridDiscountPeriod.ShowClipboardMenu = false;
            gridDiscountPeriod.ShowContextMenu = false;
            gridDiscountPeriod.ShowDeleteMenuItem = false;
            gridDiscountPeriod.ShowEditMenuItem = false;
            gridDiscountPeriod.UseMultyColumnSortHelper = false;
            gridDiscountPeriod.ViewCollection.AddRange(new BaseView[] { gridDiscountPeriodView });
            // 
            // gridDiscountPeriodView
            // 
            gridDiscountPeriodView.AllowCopy = false;
            gridDiscountPeriodView.AllowCut = false;
            gridDiscountPeriodView.AllowPaste = false;
            gridDiscountPeriodView.Appearance.FocusedCell.BackColor = (System.Drawing.Color)resources.GetObject("gridDiscountPeriodView.Appearance.FocusedCell.BackColor");
            gridDiscountPeriodView.Appearance.FocusedCell.ForeColor = (System.Drawing.Color)resources.GetObject("gridDiscountPeriodView.Appearance.FocusedCell.ForeColor");
            gridDiscountPeriodView.Appearance.FocusedCell.Options.UseBackColor = true;
            gridDiscountPeriodView.Appearance.FocusedCell.Options.UseForeColor = true;
            gridDiscountPeriodView.Appearance.FocusedCell.Options.UseTextOptions = true;
            gridDiscountPeriodView.Appearance.FocusedCell.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            gridDiscountPeriodView.Appearance.FocusedRow.BackColor = (System.Drawing.Color)resources.GetObject("gridDiscountPeriodView.Appearance.FocusedRow.BackColor");
            gridDiscountPeriodView.Appearance.FocusedRow.ForeColor = (System.Drawing.Color)resources.GetObject("gridDiscountPeriodView.Appearance.FocusedRow.ForeColor");
            gridDiscountPeriodView.Appearance.FocusedRow.Options.UseBackColor = true;
            gridDiscountPeriodView.Appearance.FocusedRow.Options.UseForeColor = true;
            gridDiscountPeriodView.Appearance.FocusedRow.Options.UseTextOptions = true;
            gridDiscountPeriodView.Appearance.FocusedRow.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            gridDiscountPeriodView.Appearance.HideSelectionRow.BackColor = (System.Drawing.Color)resources.GetObject("gridDiscountPeriodView.Appearance.HideSelectionRow.BackColor");
            gridDiscountPeriodView.Appearance.HideSelectionRow.ForeColor = (System.Drawing.Color)resources.GetObject("gridDiscountPeriodView.Appearance.HideSelectionRow.ForeColor");
            gridDiscountPeriodView.Appearance.HideSelectionRow.Options.UseBackColor = true;
            gridDiscountPeriodView.Appearance.HideSelectionRow.Options.UseForeColor = true;
            gridDiscountPeriodView.Appearance.HorzLine.BackColor = (System.Drawing.Color)resources.GetObject("gridDiscountPeriodView.Appearance.HorzLine.BackColor");
            gridDiscountPeriodView.Appearance.HorzLine.ForeColor = (System.Drawing.Color)resources.GetObject("gridDiscountPeriodView.Appearance.HorzLine.ForeColor");
            gridDiscountPeriodView.Appearance.HorzLine.Options.UseBackColor = true;
            gridDiscountPeriodView.Appearance.HorzLine.Options.UseForeColor = true;
            gridDiscountPeriodView.Appearance.OddRow.BackColor = (System.Drawing.Color)resources.GetObject("gridDiscountPeriodView.Appearance.OddRow.BackColor");
            gridDiscountPeriodView.Appearance.OddRow.Options.UseBackColor = true;
            gridDiscountPeriodView.Appearance.Row.Options.UseTextOptions = true;
            gridDiscountPeriodView.Appearance.Row.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            gridDiscountPeriodView.Appearance.SelectedRow.BackColor = (System.Drawing.Color)resources.GetObject("gridDiscountPeriodView.Appearance.SelectedRow.BackColor");
            gridDiscountPeriodView.Appearance.SelectedRow.ForeColor = (System.Drawing.Color)resources.GetObject("gridDiscountPeriodView.Appearance.SelectedRow.ForeColor");
            gridDiscountPeriodView.Appearance.SelectedRow.Options.UseBackColor = true;
            gridDiscountPeriodView.Appearance.SelectedRow.Options.UseForeColor = true;
            gridDiscountPeriodView.Appearance.SelectedRow.Options.UseTextOptions = true;
            gridDiscountPeriodView.Appearance.SelectedRow.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            gridDiscountPeriodView.Columns.AddRange(new GridColumn[] { gridPeriodName, columnIsDeleted });
            gridDiscountPeriodView.GridControl = gridDiscountPeriod;
            gridDiscountPeriodView.Name = "gridDiscountPeriodView";
            gridDiscountPeriodView.OptionsBehavior.Editable = false;
            gridDiscountPeriodView.OptionsBehavior.ReadOnly = true;
            gridDiscountPeriodView.OptionsCustomization.AllowFilter = false;
            gridDiscountPeriodView.OptionsCustomization.AllowGroup = false;
            gridDiscountPeriodView.OptionsDetail.AllowZoomDetail = false;
            gridDiscountPeriodView.OptionsDetail.EnableMasterViewMode = false;
            gridDiscountPeriodView.OptionsDetail.ShowDetailTabs = false;
            gridDiscountPeriodView.OptionsFilter.AllowColumnMRUFilterList = false;
            gridDiscountPeriodView.OptionsFilter.AllowMRUFilterList = false;
            gridDiscountPeriodView.OptionsMenu.EnableColumnMenu = false;
            gridDiscountPeriodView.OptionsMenu.EnableFooterMenu = false;
            gridDiscountPeriodView.OptionsMenu.EnableGroupPanelMenu = false;
            gridDiscountPeriodView.OptionsNavigation.AutoFocusNewRow = true;
            gridDiscountPeriodView.OptionsNavigation.EnterMoveNextColumn = true;
            gridDiscountPeriodView.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridDiscountPeriodView.OptionsView.EnableAppearanceOddRow = true;
            gridDiscountPeriodView.OptionsView.ShowDetailButtons = false;
            gridDiscountPeriodView.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
            gridDiscountPeriodView.OptionsView.ShowGroupPanel = false;
            gridDiscountPeriodView.SortInfo.AddRange(new GridColumnSortInfo[] { new GridColumnSortInfo(gridPeriodName, DevExpress.Data.ColumnSortOrder.Ascending) });
            gridDiscountPeriodView.RowCellStyle += gridDiscountPeriodView_RowCellStyle;
            gridDiscountPeriodView.PopupMenuShowing += gridDiscountPeriodView_PopupMenuShowing;
            gridDiscountPeriodView.FocusedRowChanged += gridDiscountPeriodView_FocusedRowChanged;
            gridDiscountPeriodView.KeyUp += gridDiscountPeriodView_KeyUp;
            // 
            // columnIsDeleted
            // 
            resources.ApplyResources(columnIsDeleted, "columnIsDeleted");
            columnIsDeleted.FieldName = "Deleted";
            columnIsDeleted.Name = "columnIsDeleted";
            columnIsDeleted.OptionsColumn.AllowEdit = false;
            columnIsDeleted.OptionsColumn.AllowFocus = false;
            columnIsDeleted.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            columnIsDeleted.OptionsColumn.ReadOnly = true;
            columnIsDeleted.OptionsColumn.ShowInCustomizationForm = false;
            columnIsDeleted.OptionsFilter.AllowAutoFilter = false;
            columnIsDeleted.OptionsFilter.AllowFilter = false;
            columnIsDeleted.OptionsFilter.ImmediateUpdateAutoFilter = false;
            // 
            // scheduleEditControl
            // 
            resources.ApplyResources(scheduleEditControl, "scheduleEditControl");
            scheduleEditControl.Name = "scheduleEditControl";
            scheduleEditControl.Changed += scheduleEditControl_Changed;
            // 
            // buttonDelete
            // 
            resources.ApplyResources(buttonDelete, "buttonDelete");
            buttonDelete.Name = "buttonDelete";
            buttonDelete.Click += buttonDelete_Click;
            // 
            // buttonRefresh
            // 
            resources.ApplyResources(buttonRefresh, "buttonRefresh");
            buttonRefresh.Name = "buttonRefresh";
            buttonRefresh.SubscribedControls = null;
            buttonRefresh.Type = ActiveButtonType.RefreshButton;
            buttonRefresh.Click += buttonRefresh_Click;
            // 
            // buttonsPanelControl
            // 
            resources.ApplyResources(buttonsPanelControl, "buttonsPanelControl");
            buttonsPanelControl.ButtonApply.Enabled = true;
            buttonsPanelControl.ButtonApply.Type = ButtonsPanelControl.ButtonType.Apply;
            buttonsPanelControl.ButtonApply.Visible = false;
            buttonsPanelControl.ButtonCancel.Enabled = true;
            buttonsPanelControl.ButtonCancel.Type = ButtonsPanelControl.ButtonType.Cancel;
            buttonsPanelControl.ButtonCancel.Visible = false;
            buttonsPanelControl.ButtonClose.Enabled = true;
            buttonsPanelControl.ButtonClose.Type = ButtonsPanelControl.ButtonType.Close;
            buttonsPanelControl.ButtonClose.Visible = false;
            buttonsPanelControl.ButtonExitWithoutSave.Enabled = true;
            buttonsPanelControl.ButtonExitWithoutSave.Type = ButtonsPanelControl.ButtonType.ExitWithoutSave;
            buttonsPanelControl.ButtonExitWithoutSave.Visible = true;
            buttonsPanelControl.ButtonOk.Enabled = true;
            buttonsPanelControl.ButtonOk.Type = ButtonsPanelControl.ButtonType.Ok;
            buttonsPanelControl.ButtonOk.Visible = false;
            buttonsPanelControl.ButtonRefresh.Enabled = true;
            buttonsPanelControl.ButtonRefresh.Type = ButtonsPanelControl.ButtonType.Refresh;
            buttonsPanelControl.ButtonRefresh.Visible = false;
            buttonsPanelControl.ButtonSave.Enabled = false;
            buttonsPanelControl.ButtonSave.Type = ButtonsPanelControl.ButtonType.Save;
            buttonsPanelControl.ButtonSave.Visible = true;
            buttonsPanelControl.ButtonSaveAndClose.Enabled = true;
            buttonsPanelControl.ButtonSaveAndClose.Type = ButtonsPanelControl.ButtonType.SaveAndClose;
            buttonsPanelControl.ButtonSaveAndClose.Visible = true;
            buttonsPanelControl.Name = "buttonsPanelControl";
            buttonsPanelControl.ClickExitWithoutSave += buttonsPanelControl1_ClickExitWithoutSave;
            buttonsPanelControl.ClickSave += buttonsPanelControl_ClickSave;
            buttonsPanelControl.ClickSaveAndClose += buttonsPanelControl_ClickSaveAndClose;
            // 
            // chkShowDeleted
            // 
            resources.ApplyResources(chkShowDeleted, "chkShowDeleted");
            chkShowDeleted.Name = "chkShowDeleted";
            chkShowDeleted.Properties.Caption = resources.GetString("chkShowDeleted.Properties.Caption");
            chkShowDeleted.CheckedChanged += chkShowDeleted_CheckedChanged;
            chkShowDeleted.EditValueChanging += chkShowDeleted_EditValueChanging;
            // 
            // buttonAdd
            // 
            resources.ApplyResources(buttonAdd, "buttonAdd");
            buttonAdd.Name = "buttonAdd";
            buttonAdd.Click += buttonAdd_Click;
            // 
            // SchedulesManager
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            BorderStyle = BorderStyle.FixedSingle;
            Controls.Add(buttonAdd);
            Controls.Add(chkShowDeleted);
            Controls.Add(buttonsPanelControl);
            Controls.Add(splitContainerControl);
            Controls.Add(buttonRefresh);
            Controls.Add(buttonDelete);
            Name = "SchedulesManager";
            ((ISupportInitialize)splitContainerControl).EndInit();
            splitContainerControl.ResumeLayout(false);
            ((ISupportInitialize)gridDiscountPeriod).EndInit();
            ((ISupportInitialize)gridDiscountPeriodView).EndInit();
            ((ISupportInitialize)chkShowDeleted.Properties).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
