/*
 * Shows service fees in a grid and lets the user open, create, delete and restore them. SetData
 * fetches the fees through an async call helper and refills the records list that the constructor
 * bound to the grid. The grid's row filter reads that same list by source index. Opening,
 * creating, deleting and restoring each call a dialog or service, and then call SetData again if
 * it succeeds. The delete button and the context menu follow the current selection. Deleted fees
 * stay hidden unless the show-deleted box is checked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework;
using Brarovo.Framework.Common;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.ControlExtentions;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Helpers;

namespace Brarovo.UI.ServiceFeeReference
{
    public partial class ServiceFeeGrid : XtraUserControl
    {
        private readonly IList<ServiceFeeGridRecord> records = new List<ServiceFeeGridRecord>(); //список отображаемых записей

        /// <summary>
        /// At design time the method returns right after InitializeComponent, so nothing is bound
        /// and no settings are loaded.
        /// </summary>
        public ServiceFeeGrid()
        {
            InitializeComponent();

            if (VsHelper.IsDesigntime)
                return;

            // The grid is bound once to this readonly list instance, so SetData changes its
            // contents instead of rebinding.
            gridControl.DataSource = records;

            gridControl.UpdateSettings(GetType().Name);
            SetColumnDeletedVisible();
        }

        /// <summary>
        /// Returns false and leaves the records as they were when the service call fails. The
        /// finally block still ends the data update, so the grid is never left stuck mid-update.
        /// </summary>
        public bool SetData()
        {
            gridView.BeginDataUpdate();
            try
            {
                var called = ServiceClientFactory
                    .ServiceFeeService
                    .GetServiceFees();

                var callHelper = new AsyncCallHelper<List<ServiceFee>>(this);

                if (!callHelper.Call(called)) return false;

                // Each fee is wrapped together with the result of its
                // HasEntryWithVisibilityMismatch check.
                records.Set(callHelper.Value.Select(item => new ServiceFeeGridRecord(item, item.HasEntryWithVisibilityMismatch())));

                // The reloaded records may have changed Deleted or System values under the current
                // selection, so the delete button is re-evaluated.
                RefreshDeleteButton();

                return true;
            }
            finally
            {
                gridView.EndDataUpdate();
            }
        }


        /// <summary>
        /// Enter opens the focused fee and Delete soft-deletes the selection, but only while the
        /// grid has focus. The message is still passed to the base, so the keys are not swallowed.
        /// </summary>
        protected override bool ProcessKeyPreview(ref Message m)
        {
            var keyEventInfo = KeyMessagesTrapper.ConvertMessageToKeyArg(m, ModifierKeys);
            if (keyEventInfo != null && gridControl.Focused)
            {
                switch (keyEventInfo.KeyCode)
                {
                    case Keys.Return:
                        {
                            OpenFocusedFee();
                            break;
                        }
                    case Keys.Delete:
                        {
                            SetSelectedRecordsDeleted(true);
                            break;
                        }
                }
            }
            return base.ProcessKeyPreview(ref m);
        }

        private void OpenFocusedFee()
        {
            var record = gridView.GetFocusedRow<ServiceFeeGridRecord>();
            if (record == null)
                return;
            OpenFee(record.ServiceFee);
        }

        /// <summary>
        /// A null fee comes from the create button. The list is reloaded only when the dialog
        /// returns true.
        /// </summary>
        private void OpenFee(ServiceFee fee)
        {
            if (ServiceFeeDialog.ShowServiceFeeDialog(this, fee))
                SetData();
        }

        /// <summary>
        /// With seven columns, setting VisibleIndex to 7 places the Deleted column last. Clearing
        /// the checkbox hides the column.
        /// </summary>
        private void SetColumnDeletedVisible()
        {
            var columnsCount = gridView.Columns.Count;
            if (checkEditShowDeleted.Checked)
                columnDeleted.VisibleIndex = columnsCount;
            else columnDeleted.Visible = false;
        }

        /// <summary>
        /// Skips system records and records already in the target state. For example, with three
        /// rows selected where one is system and one is already deleted, deleting sends only one
        /// fee. If nothing remains, no service call is made.
        /// </summary>
        private void SetSelectedRecordsDeleted(bool deleted)
        {
            var discounts = gridView
                .GetSelectedRecords<ServiceFeeGridRecord>()
                .Where(record => !record.System && record.Deleted != deleted)
                .Select(record => record.ServiceFee)
                .ToList();

            if (discounts.IsEmpty())
                return;

            // The cast gives both branches of the conditional a common type for the helper.
            var service = deleted
                ? ServiceClientFactory.ServiceFeeService.DeleteServiceFees(discounts)
                : (IServiceMethodCall<object>)ServiceClientFactory.ServiceFeeService.UndeleteServiceFees(discounts);

            var callHelper = new AsyncCallHelper();

            if (callHelper.Call(service))
                SetData();
        }

        /// <summary>
        /// All returns true for an empty selection, so having nothing selected counts as only
        /// system records.
        /// </summary>
        private bool IsSelectedOnlySystemRecords()
        {
            return gridView.GetSelectedRecords<ServiceFeeGridRecord>().All(record => record.System);
        }

        /// <summary>
        /// Delete is enabled only if at least one selected record is neither deleted nor system.
        /// </summary>
        private void RefreshDeleteButton()
        {
            if (IsSelectedOnlySystemRecords())
            {
                buttonDelete.Enabled = false;
                return;
            }
            var selected = gridView.GetSelectedRecords<ServiceFeeGridRecord>().ToArray();
            buttonDelete.Enabled = selected.Any(record => !record.Deleted && !record.System);
        }

        #region controls events

        #region buttons

        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            SetData();
        }

        private void buttonOpen_Click(object sender, EventArgs e)
        {
            OpenFocusedFee();
        }

        private void barButtonItemOpen_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            OpenFocusedFee();
        }

        #endregion

        /// <summary>
        /// All items are reset first, so a popup without a focused row offers nothing. Delete
        /// appears if any selected record is not deleted, Restore if any is deleted. Both can
        /// appear for a mixed selection.
        /// </summary>
        private void popupMenu_BeforePopup(object sender, CancelEventArgs e)
        {
            barButtonItemOpen.Enabled = false;
            barButtonItemDelete.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            barButtonItemRestore.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

            var record = gridView.GetFocusedRow<ServiceFeeGridRecord>();
            if (record == null)
                return;
            barButtonItemOpen.Enabled = true;
            if (IsSelectedOnlySystemRecords())
            {
                barButtonItemDelete.Visibility =
                barButtonItemRestore.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
            else
            {
                var selectedRecords = gridView.GetSelectedRecords<ServiceFeeGridRecord>().ToArray();
                barButtonItemDelete.Visibility = selectedRecords.Any(rec => !rec.Deleted) ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
                barButtonItemRestore.Visibility = selectedRecords.Any(rec => rec.Deleted) ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            }
        }

        /// <summary>
        /// The menu is shown only over data rows, not over headers, group rows or empty space.
        /// </summary>
        private void gridView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (!gridView.IsDataRow(e.HitInfo.RowHandle))
                return;
            popupMenu.ShowPopup(MousePosition);
        }

        private void gridView_DoubleClick(object sender, EventArgs e)
        {
            // The hit test ignores double clicks outside a row cell.
            var hitInfo = gridView.CalcHitInfo(((DevExpress.Utils.DXMouseEventArgs)e).Location);
            if (!hitInfo.InRowCell)
                return;

            var row = gridView.GetRow<ServiceFeeGridRecord>(hitInfo.RowHandle);
            if (row == null)
                return;
            OpenFee(row.ServiceFee);
        }

        private void buttonCreate_Click(object sender, EventArgs e)
        {
            OpenFee(null);
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            SetSelectedRecordsDeleted(true);
        }

        private void barButtonItemDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SetSelectedRecordsDeleted(true);
        }

        private void barButtonItemRestore_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SetSelectedRecordsDeleted(false);
        }

        /// <summary>
        /// The row's record is handed to StrikeOutDeletable for styling.
        /// </summary>
        private void gridView_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            var record = gridView.GetRow<ServiceFeeGridRecord>(e.RowHandle);
            if (record == null)
                return;

            e.StrikeOutDeletable(record);
        }

        private void checkEditShowDeleted_CheckedChanged(object sender, EventArgs e)
        {
            SetColumnDeletedVisible();
            // RefreshData makes the grid run CustomRowFilter again, so deleted rows appear or
            // disappear right away.
            gridView.RefreshData();
        }

        private void gridView_CustomRowFilter(object sender, DevExpress.XtraGrid.Views.Base.RowFilterEventArgs e)
        {
            // ListSourceRow indexes records directly, because that list is the grid's data source.
            var record = records[e.ListSourceRow];
            if (record == null)
                return;
            // Sets Handled only to hide deleted rows while the box is unchecked. All other rows go
            // through the grid's normal filtering.
            if(record.Deleted && !checkEditShowDeleted.Checked)
            {
                e.Visible = false;
                e.Handled = true;
            }
        }

        private void gridView_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            // Keeps the delete button in line with each selection change.
            RefreshDeleteButton();
        }

        #endregion

    }
}
