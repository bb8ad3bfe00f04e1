/*
 * Shows EGAIS product entities in an editable-by-dialog grid, with deletion and restoration done
 * on the server and the list reloaded after each successful change. SetData asks
 * EgaisDocumentHelper to update entities, then refills the records list that the constructor binds
 * as the grid's DataSource; the CustomRowFilter handler reads that same list by source row index
 * to hide deleted rows. Two check boxes drive deleted-row filtering and the visibility of the
 * deleted and history columns. Their states are loaded when the control is built and saved when
 * the tab closes. Both popup menus recompute which actions are enabled from the current selection
 * just before they open.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common.Currency;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Egais;
using Brarovo.UI.Properties;

namespace Brarovo.UI.EGAIS.ProductReference
{
    public sealed partial class EgaisProductReferenceGrid : EgaisBaseGrid
    {
        /// <summary>
        /// Design-time instances stop right after InitializeComponent, so no settings or data
        /// binding run in the designer. UpdateColumnsVisibility is called explicitly after
        /// ApplySavedSettings so columns are set even when loading leaves both check boxes
        /// unchanged and no CheckedChanged handler runs.
        /// </summary>
        public EgaisProductReferenceGrid()
        {
            InitializeComponent();
            if (VsHelper.IsDesigntime) 
                return;
            gridControl.SetCurrencyCaption(columnMinimumRetailPrice, CurrencyHelper.GuiCurrencyName, GuiSettings.MoneyFormatString);
            gridControl.DataSource = records;
            gridControl.UpdateSettings(GetType().Name);
            ApplySavedSettings();
            UpdateColumnsVisibility();
        }

        private bool ShowDeleted
        {
            get { return checkEditShowDeleted.Checked; }
            set { checkEditShowDeleted.Checked = value; }
        }

        private bool ShowHistory
        {
            get { return checkEditHistory.Checked; }
            set { checkEditHistory.Checked = value; }
        }

        /// <summary>
        /// Rebuilds records inside BeginUpdate/EndUpdate so the grid redraws once. The finally
        /// block keeps the view from staying locked if loading throws, and RefreshData reruns
        /// CustomRowFilter over the new rows. Returns true on every path that does not throw.
        /// </summary>
        public bool SetData()
        {
            EgaisDocumentHelper.UpdateEgaisEntities();
            gridView.BeginUpdate();
            try
            {
                records.Clear();
                var entities = EgaisDocumentHelper.GetEgaisProductEntities().ToList();
                foreach (var entity in entities)
                {
                    records.Add(new EgaisProductReferenceGridRecord(entity));
                }
            }
            finally
            {
                gridView.EndUpdate();
                gridView.RefreshData();
            }
            return true;
        }

        /// <summary>
        /// Settings are saved only when the base class allows closing; the null default is never
        /// used because this persister only saves.
        /// </summary>
        public override bool CheckForClose()
        {
            if (!base.CheckForClose())
                return false;
            new TabSettingsPersister<TabSettings>(GetType().Name, null)
                .SaveSettings(new TabSettings { ShowHistory = ShowHistory, ShowDeleted = ShowDeleted });
            return true;
        }

        /// <summary>
        /// All three actions are disabled first so state from an earlier popup never carries over.
        /// One selected row is judged by the focused row: a deleted one enables Edit and Undelete,
        /// otherwise Edit and Delete, and no focused row leaves only Edit. With several rows
        /// selected, e.g. two deleted and one not, both Delete and Undelete are enabled.
        /// </summary>
        private void PreparePopupMenuForRecords()
        {
            barButtonItemEditProduct.Enabled = barButtonItemDelete.Enabled = barButtonItemUndelete.Enabled = false;
            var selectedRecords = gridView.GetSelectedRecords<EgaisProductReferenceGridRecord>().ToList();
            if (selectedRecords.IsEmpty())
                return;
            barButtonItemEditProduct.Enabled = true;
            if (selectedRecords.Count() == 1)
            {
                var focusedRecord = gridView.GetFocusedRow<EgaisProductReferenceGridRecord>();
                if (focusedRecord == null)
                    return;
                if (focusedRecord.Deleted)
                {
                    barButtonItemUndelete.Enabled = true;
                    return;
                }
                barButtonItemDelete.Enabled = true;
                return;
            }
            barButtonItemDelete.Enabled = selectedRecords.Any(record => !record.Deleted);
            barButtonItemUndelete.Enabled = selectedRecords.Any(record => record.Deleted);
        }

        private void ApplySavedSettings()
        {
            // Both options default to off when nothing has been saved for this grid type.
            var settingsPersister = new TabSettingsPersister<TabSettings>(GetType().Name, new TabSettings { ShowHistory = false, ShowDeleted = false });
            TabSettings settings = settingsPersister.LoadSettings();

            ShowDeleted = settings.ShowDeleted;
            ShowHistory = settings.ShowHistory;
        }

        /// <summary>
        /// Indexes start at the column count so the optional columns land after the others. With 12
        /// columns and both options on, Deleted gets 12, DateModified 13 and Modifier 14; with both
        /// off, all three are hidden.
        /// </summary>
        private void UpdateColumnsVisibility()
        {
            int visibleIndex = gridView.Columns.Count;
            if (ShowDeleted)
                columnDeleted.VisibleIndex = visibleIndex++;
            else
                columnDeleted.Visible = false;

            if (ShowHistory)
            {
                columnDateModified.VisibleIndex = visibleIndex++;
                columnModifier.VisibleIndex = visibleIndex;
            }
            else
                columnDateModified.Visible = columnModifier.Visible = false;
        }

        /// <summary>
        /// The list-source row indexes records directly because records is the DataSource. Rows
        /// that stay visible leave Handled false so the auto filter row and find panel still apply.
        /// </summary>
        private void SetDeletedRecordsVisible(RowFilterEventArgs e)
        {
            var record = records[e.ListSourceRow];
            if (record == null || ShowDeleted || !record.Deleted)
                return;

            e.Visible = false;
            e.Handled = true;
        }

        private void SetSelectedRecordsDeleted(bool deleted)
        {
            List<EgaisProductReferenceGridRecord> recordsToSetDeleted = gridView.GetSelectedRecords<EgaisProductReferenceGridRecord>().ToList();
            if (recordsToSetDeleted.IsEmpty())
                return;
            SetRecordsDeletedOnServer(recordsToSetDeleted, deleted);
        }

        /// <summary>
        /// Only records whose state would change are kept: deleting three rows where one is already
        /// deleted sends two ids. Confirmation is asked only when deleting, and Cancel aborts
        /// before any server call.
        /// </summary>
        private void SetRecordsDeletedOnServer(IEnumerable<EgaisProductReferenceGridRecord> recordsToSetDeleted, bool deleted)
        {
            recordsToSetDeleted = recordsToSetDeleted.Where(record => record.Deleted != deleted).ToList();
            if (recordsToSetDeleted.Any() && deleted)
            {
                var res = GuiUtil.ShowYesCancelMessageBox(this, Resources.EgaisProductReferenceGridDeleteProductDialogMessage);
                if (res != DialogResult.Yes)
                    return;
            }

            IServiceMethodCall<int> callMethod = deleted
                ? ServiceClientFactory.EgaisEntitiesService.DeleteEgaisProductEntities(recordsToSetDeleted.Select(rec => rec.ProductEntity.Id).ToList())
                : ServiceClientFactory.EgaisEntitiesService.UnDeleteEgaisProductEntities(recordsToSetDeleted.Select(rec => rec.ProductEntity.Id).ToList());

            // The grid reloads only if the call succeeded and returned a value.
            var asyncCaller = new AsyncCallHelper<int>();
            if (asyncCaller.Call(callMethod) && asyncCaller.HasReturnValue)
                SetData();
        }

        /// <summary>
        /// All selected entities go to one dialog; a true result means something changed, so data
        /// is reloaded.
        /// </summary>
        private void EditSelectedRecords()
        {
            List<EgaisProductReferenceGridRecord> recordsToEdit = gridView.GetSelectedRecords<EgaisProductReferenceGridRecord>().ToList();
            if (recordsToEdit.IsEmpty())
                return;
            if (EgiasProductEditDialog.ShowDialog(this, recordsToEdit.Select(record => record.ProductEntity).ToArray()))
                SetData();
        }

        private void buttonRefresh_Click(object sender, System.EventArgs e)
        {
            SetData();
        }

        private void gridView_CustomRowFilter(object sender, RowFilterEventArgs e)
        {
            SetDeletedRecordsVisible(e);
        }

        /// <summary>
        /// Uses the focused row rather than rowIndex to find the record to edit.
        /// </summary>
        private void gridControl_RowDoubleClicked(object sender, int rowIndex)
        {
            var record = gridView.GetFocusedRow<EgaisProductReferenceGridRecord>();
            if (record == null)
                return;
            if (EgiasProductEditDialog.ShowDialog(this, new Collection<EgaisProductEntity> { record.ProductEntity }))
                SetData();
        }

        /// <summary>
        /// Delete marks the selection deleted with confirmation; Return opens the edit dialog.
        /// </summary>
        private void gridControl_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
                SetSelectedRecordsDeleted(true);

            if (e.KeyCode == Keys.Return)
                EditSelectedRecords();
        }

        private void popupMenuActions_BeforePopup(object sender, CancelEventArgs e)
        {
            PreparePopupMenuForRecords();
            // Expand and Collapse are shown only while the view is grouped.
            barButtonItemExpandAll.Visibility = barButtonItemCollapseAll.Visibility = gridView.GroupCount > 0 ? BarItemVisibility.Always : BarItemVisibility.Never;
        }

        private void popupMenuGrid_BeforePopup(object sender, CancelEventArgs e)
        {
            PreparePopupMenuForRecords();
        }

        private void gridView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // The product menu opens only over data rows, not over headers, group rows or empty
            // space.
            if (!gridView.IsDataRow(e.HitInfo.RowHandle))
                return;
            popupMenuGrid.ShowPopup(MousePosition);
        }

        private void checkEditShowDeleted_CheckedChanged(object sender, System.EventArgs e)
        {
            UpdateColumnsVisibility();
            // RefreshData reruns CustomRowFilter so deleted rows appear or vanish at once;
            // toggling history changes only columns and needs no refresh.
            gridView.RefreshData();
        }

        private void checkEditHistory_CheckedChanged(object sender, System.EventArgs e)
        {
            UpdateColumnsVisibility();
        }

        private void barButtonItemDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            SetSelectedRecordsDeleted(true);
        }

        private void barButtonItemUndelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            SetSelectedRecordsDeleted(false);
        }

        private void gridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Handles with no record are skipped; otherwise StrikeOutDeletable styles the cell
            // from the record.
            EgaisProductReferenceGridRecord record = gridView.GetRow<EgaisProductReferenceGridRecord>(e.RowHandle);
            if (record == null)
                return;

            e.StrikeOutDeletable(record);
        }

        private void barButtonItemEditProduct_ItemClick(object sender, ItemClickEventArgs e)
        {
            EditSelectedRecords();
        }

        private void barButtonItemExpandAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            gridView.ExpandAllGroups();
        }

        private void barButtonItemCollapseAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            gridView.CollapseAllGroups();
        }

        /// <summary>
        /// Per-grid-type options saved by TabSettingsPersister on close and read back on
        /// construction.
        /// </summary>
        private sealed class TabSettings
        {
            public bool ShowHistory;
            public bool ShowDeleted;
        }
    }
}
