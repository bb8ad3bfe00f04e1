/*
 * Lists unseal events for the registry id chosen in the combo box and the period in the period
 * control, and lets the user delete, undelete or renew them on the server, open the linked
 * write-off document or edit the barman's user card. LoadData refills the shared records list that
 * the grid is bound to, and each successful server action calls LoadData again. Deleted rows are
 * hidden by a custom row filter while the show-deleted box is unchecked; that box also shows or
 * hides the Deleted column. The period and show-deleted choice are read from saved tab settings in
 * the constructor and written back in CheckForClose.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Common.Controls.EGAIS;
using Brarovo.UI.Common.Controls.BrarovoGrid;
// using Brarovo.UI.Common.DocumentManager; -- names no namespace of the client (declaring one would hide Brarovo.UI.DocumentManager from "DocumentManager." names in Brarovo.UI.Common)
using System.Windows.Forms;
using Brarovo.UI.Egais.Writeoff.Act;
using CancelEventArgs = System.ComponentModel.CancelEventArgs;

namespace Brarovo.UI.Egais.Unseal
{
    using DevExpress.XtraBars;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using Brarovo.UI.Common.Controls;

    public sealed partial class EgaisUnsealReportForm : EgaisBaseGrid
    {
        /// <summary>
        /// True only between BeforeExport and AfterExport, so that RowCellStyle paints error cells
        /// with the unselected warning colour and the exported sheet carries no selection colour.
        /// </summary>
        private bool isExportingToExcel;

        /// <summary>
        /// The same list instance is the grid's DataSource; it is cleared and refilled, never
        /// replaced, so the binding and the ListSourceRow indexing in the row filter stay valid.
        /// </summary>
        private readonly IList<EgaisUnsealReportFormRecord> records = new List<EgaisUnsealReportFormRecord>();

        public EgaisUnsealReportForm()
        {
            InitializeComponent();

            // Skips every step below that needs services or saved settings when the form is opened
            // in the designer.
            if (VsHelper.IsDesigntime)
                return;

            egaisFsRarIdComboBox.SetIfSingle();

            gridControl.DataSource = records;
            // Grid settings are keyed by the form's type name, the same key the tab settings use.
            gridControl.UpdateSettings(GetType().Name);

            var completionModel = BrarovoCompletionModels.INSTANCE.CreateProduct(ProductType.GOODS);
            // Restricts the product completion list to products whose AlcoholClass is set.
            completionModel.AddHardFilter(string.Empty, product => product.AlcoholClass != null);
            completionProduct.DataModel = completionModel;
            completionProduct.ShowAddButton = false;
            completionProduct.ShowEditButton = true;

            columnGroup.Visible = CompanySetup.IsRMS;
            // Assigning ShowDeleted raises CheckedChanged only when the value changes, so the
            // column visibility is set explicitly afterwards to cover the unchanged case.
            ApplySavedSettings();
            SetDeletedColumnVisible();
        }

        private bool ShowDeleted
        {
            get { return this.checkEditShowDeleted.Checked; }
            set { this.checkEditShowDeleted.Checked = value; }
        }

        /// <summary>
        /// Always returns true, even when nothing loads. Records are cleared first, so a missing
        /// registry id or a failed call leaves an empty grid; EndDataUpdate sits in finally so the
        /// grid resumes after an early return or an exception.
        /// </summary>
        public bool LoadData()
        {
            gridView.BeginDataUpdate();
            try
            {
                records.Clear();

                if (string.IsNullOrWhiteSpace(egaisFsRarIdComboBox.FsRarId))
                    return true;

                EgaisDocumentHelper.UpdateEgaisEntities();

                var eventsCall = ServiceClientFactory.EgaisUnsealService.GetUnsealEvents(
                    new List<string> { egaisFsRarIdComboBox.FsRarId }, periodControl.DateFrom,
                    periodControl.DateTo);

                var asyncHelper = new AsyncCallHelper<List<EgaisUnsealEvent>>();
                // A failed call or a call without a value leaves the grid empty.
                if (!asyncHelper.Call(eventsCall) || !asyncHelper.HasReturnValue)
                    return true;

                // The nomenclature is fetched once per load; each event gets the first product
                // whose AlcCode equals its EgaisAlcCode, or null when none matches.
                var nomenclatureV2= EgaisDocumentHelper.GetEgaisNomenclatureV2().ToHashSet();
                foreach (EgaisUnsealEvent unsealEvent in asyncHelper.Value)
                {
                    records.Add(new EgaisUnsealReportFormRecord(unsealEvent,
                        nomenclatureV2.FirstOrDefault(product => product.AlcCode == unsealEvent.EgaisAlcCode)));
                }
            }
            finally
            {
                gridView.EndDataUpdate();
            }

            return true;
        }

        private void SetDeletedColumnVisible()
        {
            columnDeleted.Visible = ShowDeleted;
        }

        private void SetDeletedRecordsVisible(RowFilterEventArgs e)
        {
            // ListSourceRow indexes records directly because records is the data source. Only
            // deleted rows are decided here while ShowDeleted is off; other rows fall through to
            // the grid's own filtering.
            EgaisUnsealReportFormRecord record = records[e.ListSourceRow];
            if (record != null && !ShowDeleted && record.Deleted)
            {
                e.Visible = false;
                e.Handled = true;
            }
        }

        private void ApplySavedSettings()
        {
            // Defaults are the current day with deleted rows shown. A saved CUSTOM period is
            // replaced by the default, since only the DatePeriod value is stored and not its
            // dates: saved CUSTOM becomes CurrentDay.
            var defaultSettings = new TabSettings { Period = DatePeriod.CurrentDay, ShowDeleted = true };
            var savedSettings = new TabSettingsPersister<TabSettings>(GetType().Name, defaultSettings).LoadSettings();
            this.ShowDeleted = savedSettings.ShowDeleted;
            this.periodControl.SetPeriod(savedSettings.Period == DatePeriod.CUSTOM ? defaultSettings.Period : savedSettings.Period);
        }

        private void DeleteSelectedRecords()
        {
            // This and the two methods below send nothing to the server when no rows are selected.
            var recordsToDelete = gridView.GetSelectedRecords<EgaisUnsealReportFormRecord>().ToList();
            if (recordsToDelete.IsEmpty())
                return;

            DeleteRecordsFromServer(recordsToDelete);
        }

        private void UnDeleteSelectedRecords()
        {
            var recordsToUnDelete = gridView.GetSelectedRecords<EgaisUnsealReportFormRecord>().ToList();
            if (recordsToUnDelete.IsEmpty())
                return;

            UnDeleteRecordsOnServer(recordsToUnDelete);
        }

        private void RenewSelectedRecords()
        {
            var recordsToRenew = gridView.GetSelectedRecords<EgaisUnsealReportFormRecord>().ToList();
            if (recordsToRenew.IsEmpty())
                return;

            RenewRecordsOnServer(recordsToRenew);
        }

        private void TryOpenFocusedRecordDocument()
        {
            var record = gridView.GetFocusedRow<EgaisUnsealReportFormRecord>();
            // Rows without a DocumentId have no document to open.
            if (record == null || !record.DocumentId.HasValue)
                return;

            OpenDocument(record.DocumentId.Value);
        }

        private static void OpenDocument(Guid documentId)
        {
            // The document is requested as a shop write-off; if the server returns null, nothing
            // opens.
            var actDoc = EgaisDocumentHelper.GetDocumentFromServer(EgaisDocumentTypes.EGAIS_SHOP_WRITEOFF, documentId);
            if (actDoc == null)
                return;
            EgaisDocumentHelper.OpenDocument(actDoc, false, "EgaisUnsealReport");
        }

        private void DeleteRecordsFromServer(IEnumerable<EgaisUnsealReportFormRecord> recordsToDelete)
        {
            // Sends the ids of the selected events; the grid is reloaded only when the call
            // succeeds and returns a value, and the returned count is otherwise unused. The renew
            // and undelete methods below follow the same pattern.
            var deleteCall = ServiceClientFactory.EgaisUnsealService.DeleteUnsealEvents(
                recordsToDelete.Select(rec => rec.EgaisUnsealEvent.Id).ToList());

            var asyncHelper = new AsyncCallHelper<int>();
            if (asyncHelper.Call(deleteCall) && asyncHelper.HasReturnValue)
                LoadData();
        }

        private void RenewRecordsOnServer(IEnumerable<EgaisUnsealReportFormRecord> recordsToRenew)
        {
            IServiceMethodCall<int> renewCall = ServiceClientFactory.EgaisUnsealService.RenewUnsealEvents(
                recordsToRenew.Select(rec => rec.EgaisUnsealEvent.Id).ToList());

            var asyncHelper = new AsyncCallHelper<int>();
            if (asyncHelper.Call(renewCall) && asyncHelper.HasReturnValue)
                LoadData();
        }

        private void UnDeleteRecordsOnServer(IEnumerable<EgaisUnsealReportFormRecord> recordsToUnDelete)
        {
            var unDeleteCall = ServiceClientFactory.EgaisUnsealService.UnDeleteUnsealEvents(
                recordsToUnDelete.Select(rec => rec.EgaisUnsealEvent.Id).ToList());

            var asyncHelper = new AsyncCallHelper<int>();
            if (asyncHelper.Call(unDeleteCall) && asyncHelper.HasReturnValue)
                LoadData();
        }

        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            LoadData();
        }

        private void popupMenuGrid_BeforePopup(object sender, CancelEventArgs e)
        {
            var focusedRow = gridView.GetFocusedRow<EgaisUnsealReportFormRecord>();
            // With no focused row the items keep whatever enabled state they last had.
            if (focusedRow == null)
                return;

            var selectedRows = gridView.GetSelectedRecords<EgaisUnsealReportFormRecord>().ToList();
            // Each action is enabled if any selected row qualifies: two deleted rows plus one live
            // row enable both Delete and Undelete. User card and document need exactly one
            // selected row.
            barButtonItemDelete.Enabled = selectedRows.Any(rec => !rec.Deleted);
            barButtonItemUndelete.Enabled = selectedRows.Any(rec => rec.Deleted);
            barButtonItemRenew.Enabled = selectedRows.Any(rec => rec.MayRenew);
            barButtonItemUserCard.Enabled = focusedRow.Barman != null && selectedRows.Count == 1;
            barButtonItemOpenDocument.Enabled = focusedRow.DocumentId != null && selectedRows.Count == 1;
        }

        private void barButtonItemDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            DeleteSelectedRecords();
        }

        private void barButtonItemUndelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            UnDeleteSelectedRecords();
        }

        private void barButtonItemRenew_ItemClick(object sender, ItemClickEventArgs e)
        {
            RenewSelectedRecords();
        }

        private void barButtonItemUserCard_ItemClick(object sender, ItemClickEventArgs e)
        {
            var record = gridView.GetFocusedRow<EgaisUnsealReportFormRecord>();
            if (record == null || record.Barman == null)
                return;

            // The barman is fetched as a full User by id; a missing user opens no dialog.
            var barman = EntityManager.INSTANCE.Get<User>(record.Barman.Id);
            if (barman == null)
                return;

            using (var dialog = new UserCardDialog())
            {
                dialog.UserCardView.SetData(UserType.WAITER, barman);
                // Reloads after OK so that edits to the user show in the grid.
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    LoadData();
            }
        }

        private void gridView_KeyDown(object sender, KeyEventArgs e)
        {
            // Takes the same path as the Delete menu item.
            if (e.KeyCode == Keys.Delete)
                DeleteSelectedRecords();
        }

        private void gridView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // The menu opens only over data rows, not over the auto-filter row or empty space.
            if (!gridView.IsDataRow(e.HitInfo.RowHandle))
                return;
            popupMenuGrid.ShowPopup(Control.MousePosition);
        }

        private void barButtonItemOpenDocument_ItemClick(object sender, ItemClickEventArgs e)
        {
            TryOpenFocusedRecordDocument();
        }

        private void gridView_CustomRowFilter(object sender, RowFilterEventArgs e)
        {
            SetDeletedRecordsVisible(e);
        }

        private void gridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            var record = gridView.GetRow<EgaisUnsealReportFormRecord>(e.RowHandle);
            if (record == null)
                return;

            // Runs for every column, before the status-column check below.
            e.StrikeOutDeletable(record);

            if (e.Column != columnEgaisUnsealEventStatus)
                return;

            // Only the status column of error rows is tinted; selected rows get the selected
            // warning colour except during export.
            if (record.EgaisUnsealEventStatus.IsError)
            {
                e.Appearance.BackColor = gridView.IsRowSelected(e.RowHandle) && !isExportingToExcel
                    ? EgaisApperanceConstants.ColorSelectedWarningBackColor
                    : EgaisApperanceConstants.ColorWarningBackColor;
            }
        }

        private void checkEditShowDeleted_CheckedChanged(object sender, EventArgs e)
        {
            SetDeletedColumnVisible();
            // RefreshData re-runs CustomRowFilter so the new ShowDeleted value takes effect
            // without a server reload.
            gridView.RefreshData();
        }

        private void excelExportControl_AfterExport()
        {
            isExportingToExcel = false;
        }

        private void excelExportControl_BeforeExport()
        {
            isExportingToExcel = true;
            // Adds the period text as a header line of the exported sheet.
            excelExportControl.HeaderDetails = new[] { this.periodControl.ToString() };
        }

        private void buttonEditDocument_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            TryOpenFocusedRecordDocument();
        }

        private void gridView_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            if (e.Column != columnDocumentNumber)
                return;
            
            var record = gridView.GetRow<EgaisUnsealReportFormRecord>(e.RowHandle);
            if (record == null)
                return;

            // Rows without a document number use the plain text editor instead of the button edit,
            // so no open button is drawn.
            if (record.DocumentNumber.IsNullOrWhiteSpace())
                e.RepositoryItem = repositoryItemTextEditStub;
        }

        public override bool CheckForClose()
        {
            // Settings are saved only when the base class allows the form to close.
            if (!base.CheckForClose())
                return false;

            new TabSettingsPersister<TabSettings>(GetType().Name, null).SaveSettings(new TabSettings
            {
                Period = periodControl.DatePeriod,
                ShowDeleted = ShowDeleted,
            });

            return true;
        }
        
        /// <summary>
        /// Persisted by TabSettingsPersister under the form's type name; both fields are read back
        /// in ApplySavedSettings.
        /// </summary>
        private sealed class TabSettings
        {
            public DatePeriod Period;
            public bool ShowDeleted;
        }
    }
}
