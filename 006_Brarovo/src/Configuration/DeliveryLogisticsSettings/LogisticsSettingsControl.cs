/*
 * Edits the delivery logistics settings model and sends every change through the controller.
 * LoadData must run first, since every handler uses the controller and model it stores. It binds
 * the model to the designer's binding sources, builds the user picker list and sets which controls
 * are enabled. The add and delete handlers change item or user counts through the controller and
 * then recompute enablement. Save calls CancelChanging on the model only when the controller
 * succeeds.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Helpers;

namespace Brarovo.Configuration.DeliveryLogisticsSettings
{
    internal sealed partial class LogisticsSettingsControl : DevExpress.XtraEditors.XtraUserControl, ICheckForClose
    {
        private LogisticsSettingsController controller;

        private LogisticsSettingsModel model;

        /// <summary>
        /// Built by CustomDrawCell from the first struck-out cell's font and reused for later
        /// cells; the Disposed handler in the constructor releases it.
        /// </summary>
        private System.Drawing.Font strikeoutFont;

        /// <summary>
        /// Upper limits, in minutes, for the two time editors; the EditValueChanged handlers
        /// enforce them.
        /// </summary>
        private const int MaxOrderUnloadingTimeInMinute = 30;
        private const int MaximumTimeDelayInMinute = 30;

        public LogisticsSettingsControl()
        {
            InitializeComponent();
            Disposed += (s, a) => strikeoutFont?.Dispose();
        }

        public void LoadData(LogisticsSettingsController logisticsSettingsController, LogisticsSettingsModel logisticsSettingsModel)
        {
            if (logisticsSettingsController == null)
            {
                throw new ArgumentNullException(nameof(logisticsSettingsController));
            }
            if (logisticsSettingsModel == null)
            {
                throw new ArgumentNullException(nameof(logisticsSettingsModel));
            }
            controller = logisticsSettingsController;
            model = logisticsSettingsModel;
            // Rebinding the root source also feeds the Items, Terminals and excluded-users sources
            // that the designer chained to it.
            bindingSource.DataSource = logisticsSettingsModel;
            repositoryUserItemCompletion.DataModel = GetUserCompletionModel();
            SetAvailabilityOfControls();
        }

        private UserCompletionModel GetUserCompletionModel()
        {
            // Users already chosen in non-empty rows are left out of the picker, so one user can't
            // be excluded twice.
            var selectedUsers = model.GetNotEmptyUsersExcludedFromDistributionModel.Select(m => m.User);
            return BrarovoCompletionModels.INSTANCE.CreateAllUsersWithoutExcluded(u => !selectedUsers.Contains(u));
        }

        private void SetAvailabilityOfControls()
        {
            // The chained assignment ties every setting to the logistics checkbox first; the lines
            // below then override both buttons with stricter conditions.
            spinOrderUnloadingTimeInMinute.Enabled = spinMaximumTimeDelayInMinut.Enabled = checkPrintCourierRouteList.Enabled = spinMaxCourierWeight.Enabled = buttonDelete.Enabled = buttonAdd.Enabled = chkLogisticsEnabled.Checked;
            // Example: the checkbox is on and there are 3 terminals and 3 items, so the grid and
            // Delete are enabled and Add is disabled.
            brarovoGridLogisticsSettingsItems.Enabled = chkLogisticsEnabled.Checked && (model.Items.Count != 0 || model.Terminals.Count != 0);
            brarovoGridUsers.Enabled = chkLogisticsEnabled.Checked;
            buttonDelete.Enabled = chkLogisticsEnabled.Checked && model.Items.Count != 0;
            buttonAdd.Enabled = chkLogisticsEnabled.Checked && model.Terminals.Count != 0 && model.Terminals.Count > model.Items.Count;
            buttonDeleteUser.Enabled = chkLogisticsEnabled.Checked && model.UsersExcludedFromDistributionModel.Count != 0;
            // All is true on an empty list, so the first row can always be added; after that a new
            // row is allowed only when every row has a user, which keeps at most one blank row.
            buttonAddUsers.Enabled = chkLogisticsEnabled.Checked && model.UsersExcludedFromDistributionModel.All(m => m.User != null);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (controller.Save(model).Succeed)
            {
                // On failure the model's changes are left in place, so the user can retry the
                // save.
                model.CancelChanging();
            }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            TabManager.INSTANCE.DeleteCurrentTab();
        }

        public bool CheckForClose()
        {
            // Closing is allowed when nothing changed; otherwise it is allowed only if the user
            // answers Yes to the unsaved-data prompt.
            return !model.IsChanged || GuiUtil.ContinueWithUnsavedData(MainFormInstance.MainForm) == DialogResult.Yes;
        }

        private void checkIsOnDeliveryLogistics_CheckedChanged(object sender, EventArgs e)
        {
            SetAvailabilityOfControls();
        }

        private void spinMaximumTimeDelayInMinut_EditValueChanged(object sender, EventArgs e)
        {
            // The editor holds a DateTime, so only its time of day is compared. A value of 0:45
            // gives 45, which is above 30, so the value is reset to today's date at 00:30. Setting
            // Time fires this handler again, but 30 is not above 30, so it stops there. The int
            // cast drops seconds, so 30 min 40 s stays.
            if ((int)spinMaximumTimeDelayInMinut.Time.TimeOfDay.TotalMinutes > MaximumTimeDelayInMinute)
            {
                spinMaximumTimeDelayInMinut.Time = DateTime.Now.Date + TimeSpan.FromMinutes(MaximumTimeDelayInMinute);
            }
        }

        private void spinOrderUnloadingTimeInMinute_EditValueChanged(object sender, EventArgs e)
        {
            // Same clamp as the delay editor, using the unloading limit.
            if ((int)spinOrderUnloadingTimeInMinute.Time.TimeOfDay.TotalMinutes > MaxOrderUnloadingTimeInMinute)
            {
                spinOrderUnloadingTimeInMinute.Time = DateTime.Now.Date + TimeSpan.FromMinutes(MaxOrderUnloadingTimeInMinute);
            }
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            controller.AddEmptyItem(model);
            SetAvailabilityOfControls();
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            // Nothing happens when no row is focused.
            var focusedRow = gridViewLogisticsSettingsItems.GetFocusedRow<LogisticsSettingsItemModel>();
            if (focusedRow != null)
            {
                controller.DeleteLogisticsSettinsItem(model, focusedRow);
                SetAvailabilityOfControls();
            }
        }

        private void btnAddUsers_Click(object sender, EventArgs e)
        {
            controller.AddEmptyRowInUsersGridView(model);
            SetAvailabilityOfControls();
        }

        private void btnDeleteUser_Click(object sender, EventArgs e)
        {
            var focusedRow = gridViewUsers.GetFocusedRow<UserExcludedFromDistributionModel>();
            if (focusedRow != null)
            {
                controller.DeleteRowFromUsersGridView(model, focusedRow);
                SetAvailabilityOfControls();
            }
        }

        private void gridViewLogisticsSettingsItems_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            var row = gridViewLogisticsSettingsItems.GetRow<LogisticsSettingsItemModel>(e.RowHandle);
            var cell = e.Cell as GridCellInfo;
            // Only terminal cells with a terminal set are restyled. If the row reports a critical
            // error on "Terminal", the cell shows the group name in a strikeout font.
            if (cell != null && cell.Column == colDeliveryTerminal && row.TerminalModel != null)
            {
                var errorInfo = new ErrorInfo();
                row.GetPropertyError("Terminal", errorInfo);
                if (errorInfo.ErrorType == ErrorType.Critical)
                {
                    e.DisplayText = row.TerminalModel.TerminalGroupName;
                    if (strikeoutFont == null)
                    {
                        strikeoutFont = new System.Drawing.Font(e.Appearance.Font, System.Drawing.FontStyle.Strikeout);
                    }
                    e.Appearance.Font = strikeoutFont;
                }
            }
        }

        private void gridViewLogisticsSettingsItems_ShowingEditor(object sender, CancelEventArgs e)
        {
            // Cancels every editor in the items grid while the controller reports no terminals
            // with a main cash register.
            if (!controller.HasTerminalsWithMainCash)
            {
                e.Cancel = true;
            }
        }

        private void gridViewUsers_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Choosing a user for the blank row can make the add-user button enabled again.
            SetAvailabilityOfControls();
        }
    }
}
