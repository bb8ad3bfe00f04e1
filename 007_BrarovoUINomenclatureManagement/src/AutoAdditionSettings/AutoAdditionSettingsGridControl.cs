/*
 * Shows auto-addition settings records in a grid and sends add, edit, delete and restore requests
 * from the buttons, the context menu and double-click to the controller, refreshing the grid after
 * each successful change. The grid binds through bindingSource to the model's ListRecords, and
 * UpdateView has the controller update that same list between BeginDataUpdate and EndDataUpdate.
 * Deleted records stay in the list: a custom row filter hides them unless the show-deleted check
 * item is on, and visible deleted rows are drawn struck through. LoadData fills the list and then
 * applies the replication-based edit permission to buttons and menu items.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.NomenclatureManagement.Properties;
using Brarovo.UI.BrdCustomers;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Repository;

namespace Brarovo.UI.NomenclatureManagement.AutoAdditionSettings
{
    internal partial class AutoAdditionSettingsGridControl: DevExpress.XtraEditors.XtraUserControl
    {
        private readonly AutoAdditionSettingsModel model;
        private readonly AutoAdditionSettingsController controller;
        private readonly DeleteRestoreMenuItemsFactory itemsFactory = new DeleteRestoreMenuItemsFactory();
        /// <summary>
        /// False when replication is configured; LoadData then disables add, edit and delete, and
        /// double-click no longer opens the editor.
        /// </summary>
        private readonly bool allowEdit = !CompanySetup.IsReplicationConfigured;
        /// <summary>
        /// Built on first use from the font of the first deleted cell drawn, reused for every later
        /// deleted cell, and disposed when the control is disposed.
        /// </summary>
        private Font strikeoutFont;

        public AutoAdditionSettingsGridControl(AutoAdditionSettingsController controller, AutoAdditionSettingsModel model)
        {
            InitializeComponent();
            this.model = model;
            this.controller = controller;
            // Replaces the designer's type-only binding with the model's live list, which
            // GridView_CustomRowFilter indexes by list-source row.
            bindingSource.DataSource = model.ListRecords;
            // UpdateActionsState tells this factory whether the focused record is deleted.
            brarovoGridAutoAdditionSettings.MenuItemsFactory = itemsFactory;
            GridView.CustomRowFilter += GridView_CustomRowFilter;
            Disposed += (s, a) => { if (strikeoutFont != null) strikeoutFont.Dispose(); };
            // Makes the Deleted column's visibility match the show-deleted item's initial state.
            UpdateViewByShowDeleted();
        }

        private void gridViewAutoAdditionSettings_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            var record = gridViewAutoAdditionSettings.GetRow<AutoAdditionSettingsListRecord>(e.RowHandle);
            if (record != null && record.Deleted)
            {
                if (strikeoutFont == null)
                    strikeoutFont = new Font(e.Appearance.Font, FontStyle.Strikeout);
                e.Appearance.Font = strikeoutFont;
            }
        }

        private DevExpress.XtraGrid.Views.Grid.GridView GridView
        {
            get { return (DevExpress.XtraGrid.Views.Grid.GridView)brarovoGridAutoAdditionSettings.MainView; }
        }

        private void UpdateView()
        {
            // Begin/EndDataUpdate around the controller call let the grid reload once after all
            // list changes rather than on each one.
            GridView.BeginDataUpdate();
            controller.UpdateDataList(model.ListRecords);
            GridView.EndDataUpdate();
            // The focused record may differ after the reload, so button text and menu state are
            // recomputed.
            UpdateActionsState();
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            AddRecord();
        }

        private void AddRecord()
        {
            if (controller.AddRecord())
            {
                UpdateView();
            }
        }

        private void buttonEdit_Click(object sender, EventArgs e)
        {
            EditFocusedRecord();
        }

        private void EditFocusedRecord()
        {
            var currentRecord = gridViewAutoAdditionSettings.GetFocusedRow<AutoAdditionSettingsListRecord>();
            if (currentRecord != null && controller.EditRecord(currentRecord.Source))
            {
                UpdateView();
            }
        }

        private void DeleteOrRestoreFocusedRecord()
        {
            var record = gridViewAutoAdditionSettings.GetFocusedRow<AutoAdditionSettingsListRecord>();
            if (record != null)
            {
                // A record that is already deleted is restored with no prompt, because the check
                // short-circuits; a live record needs a Yes answer first.
                if (record.Deleted || GuiUtil.ShowConfirmationDialog(
                    this,
                    Resources.ConfirmDeletionAutoAdditionSettingsItem,
                    GuiCommon.Properties.Resources.DeleteActionCaption,
                    GuiCommon.Properties.Resources.Delete) == DialogResult.Yes)
                {
                    // Passing the negated flag lets the same call delete a live record or restore
                    // a deleted one; the grid is reloaded only when the controller reports
                    // success.
                    if (controller.SetDeleted(record.Source, !record.Deleted))
                    {
                        UpdateView();
                    }
                }
            }
        }

        private void UpdateActionsState()
        {
            var currentRecord = gridViewAutoAdditionSettings.GetFocusedRow<AutoAdditionSettingsListRecord>();
            if(currentRecord != null)
            {
                buttonEdit.Enabled = allowEdit && GridHasFocusedRow();
                itemsFactory.SetItemDeleted(currentRecord.Deleted);
                buttonDelete.Text = currentRecord.Deleted
                    ? GuiCommon.Properties.Resources.Restore
                    : GuiCommon.Properties.Resources.Delete;
            }
        }

        private void UpdateViewByShowDeleted()
        {
            colDeleted.Visible = ShowDeleted;
        }

        private bool GridHasFocusedRow()
        {
            return gridViewAutoAdditionSettings.GetFocusedRow<AutoAdditionSettingsListRecord>() != null;
        }

        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            UpdateView();
        }

        public void LoadData()
        {
            UpdateView();
            // Runs after UpdateView, so the allowEdit setting is the last thing applied to the
            // buttons and menu items.
            adjustAddEditDeleteButtons();
        }

        private void gridViewAutoAdditionSettings_DoubleClick(object sender, EventArgs e)
        {
            if (allowEdit)
                EditFocusedRecord();
        }

        private void bindingSource_CurrentChanged(object sender, EventArgs e)
        {
            UpdateActionsState();
        }

        private void brarovoGridAutoAdditionSettings_ContextAction(object sender, ContextMenuActionArgs arg)
        {
            // Any action type other than these three is ignored.
            switch (arg.Action)
            {
                case ActionType.ADD:
                    AddRecord();
                    break;
                case ActionType.EDIT:
                    EditFocusedRecord();
                    break;
                case ActionType.REMOVE:
                    DeleteOrRestoreFocusedRecord();
                    break;
            }
        }

        private void adjustAddEditDeleteButtons()
        {
            brarovoGridAutoAdditionSettings.ShowAddMenuItem = brarovoGridAutoAdditionSettings.ShowEditMenuItem = brarovoGridAutoAdditionSettings.ShowDeleteMenuItem = allowEdit;
            buttonAdd.Enabled = buttonEdit.Enabled = buttonDelete.Enabled = allowEdit;
        }

        private void dropDownActions_Click(object sender, EventArgs e)
        {
            // Point (0, Height) is the button's lower-left corner; converting it to screen
            // coordinates makes the menu drop just below the button.
            popupMenuActions.ShowPopup(dropDownActions.PointToScreen(new Point(0, dropDownActions.Height)));
        }

        private bool ShowDeleted
        {
            get { return barItemShowDeleted.Checked; }
        }

        private void GridView_CustomRowFilter(object sender, RowFilterEventArgs e)
        {
            // ListSourceRow can index model.ListRecords directly because bindingSource wraps that
            // exact list.
            var row = model.ListRecords[e.ListSourceRow];
            if (!ShowDeleted && row.Deleted)
            {
                // Setting Handled makes the grid keep this hide; rows that are not deleted fall
                // through to the grid's normal filtering.
                e.Visible = false;
                e.Handled = true;
            }
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            DeleteOrRestoreFocusedRecord();
            // Recomputes button text and menu state even when the deletion was declined or did not
            // succeed.
            UpdateActionsState();
        }

        private void barItemShowDeleted_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // RefreshData re-runs GridView_CustomRowFilter, so deleted rows appear or disappear
            // with the new check state.
            GridView.RefreshData();
            UpdateActionsState();
            UpdateViewByShowDeleted();
        }
    }
}
