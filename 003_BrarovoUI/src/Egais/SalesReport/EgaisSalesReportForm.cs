/*
 * Shows EGAIS sale events for the FsRarId chosen in the combo box and the period in the period
 * control, as rows in a tree list bound to one shared record list. LoadData clears that list and
 * refills it, adding a record for each sale event followed by a record for each of its items.
 * Delete, undelete and renew collect the distinct sale event ids of the selected rows, send them
 * to the sales service and reload only when the call returns a value. The show-deleted checkbox
 * drives both the Deleted column and the FilterNode handler. The period and that flag are loaded
 * from saved settings in the constructor and saved again in CheckForClose.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Common.Controls.EGAIS;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Controls.Tree;
using Brarovo.Framework.ComponentModel;
using Brarovo.Framework.Data;
using Brarovo.UI.Common.Theme;

namespace Brarovo.UI.EGAIS.SalesReport
{
    // ReSharper disable once InconsistentNaming
    // ReSharper disable once RedundantExtendsListEntry
    public sealed partial class EgaisSalesReportForm : Egais.EgaisBaseGrid
    {
        /// <summary>
        /// Bound once as the tree's data source; LoadData clears and refills this same instance
        /// instead of replacing it, so the binding stays valid.
        /// </summary>
        private readonly IList<EgaisSalesReportFormRecord> records = new List<EgaisSalesReportFormRecord>();

        /// <summary>
        /// Backed directly by the checkbox, so assigning it raises CheckedChanged when the value
        /// differs, which updates the column and refilters.
        /// </summary>
        private bool ShowDeleted
        {
            get { return checkEditShowDeleted.Checked; }
            set { checkEditShowDeleted.Checked = value; }
        }

        /// <summary>
        /// Set from BeforeExport until AfterExport; while set, NodeCellStyle skips strike-out and
        /// status colors.
        /// </summary>
        private bool isExportingToExcel;

        public EgaisSalesReportForm()
        {
            InitializeComponent();

            // At design time, data binding and the server-backed product model are skipped.
            if (VsHelper.IsDesigntime)
            {
                return;
            }

            egaisFsRarIdComboBox.SetIfSingle();

            treeList.DataSource = records;

            var productCompletionModel = BrarovoCompletionModels.INSTANCE.CreateProduct(ProductType.GOODS);
            // The product editor offers only goods that have an AlcoholClass.
            productCompletionModel.AddHardFilter(string.Empty, product => product.AlcoholClass != null);
            completionProduct.DataModel = productCompletionModel;
            completionProduct.ShowAddButton = false;
            completionProduct.ShowEditButton = true;
            // Hides every Combo-kind button of the product editor, leaving its other buttons as
            // they are.
            foreach (DevExpress.XtraEditors.Controls.EditorButton button in completionProduct.Buttons)
            {
                if (button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
                {
                    button.Visible = false;
                }
            }

            treeList.SetDefaultCurrencyCaption(columnPrice);
            ApplySavedSettings();
            // Called even after ApplySavedSettings, because loading a value equal to the current
            // checkbox state raises no CheckedChanged.
            SetDeletedColumnVisible();
        }

        public bool LoadData()
        {
            // BeginUpdate is paired with the finally block, so the tree is resumed, refreshed and
            // expanded on every exit, including the early returns.
            treeList.BeginUpdate();
            try
            {
                // Clearing first means an empty FsRarId or a failed call shows an empty report,
                // not rows from the previous load.
                records.Clear();
                if (egaisFsRarIdComboBox.FsRarId.IsNullOrWhiteSpace())
                {
                    // Every path returns true; a missing FsRarId or a failed call shows up only as
                    // an empty tree.
                    return true;
                }

                Egais.EgaisDocumentHelper.UpdateEgaisEntities();
                var callEgaisSaleEvents =
                    ServiceClientFactory.EgaisSalesService.GetSaleEvents(new List<string> {egaisFsRarIdComboBox.FsRarId}, periodControl.DateFrom, periodControl.DateTo);
                var helperEgaisSaleEvents = new AsyncCallHelper<Dictionary<EgaisSaleEvent, List<EgaisSaleEventItem>>>();
                // A failed call or a call with no return value leaves the list empty.
                if (!helperEgaisSaleEvents.Call(callEgaisSaleEvents) || !helperEgaisSaleEvents.HasReturnValue)
                {
                    return true;
                }

                // Built once per load and looked up by alcohol code for every item below.
                var nomenclature = Egais.EgaisDocumentHelper.GetEgaisNomenclatureByAlcCode();
                // ReSharper disable once LoopCanBePartlyConvertedToQuery
                foreach (var keyValuePair in helperEgaisSaleEvents.Value)
                {
                    var saleEvent = keyValuePair.Key;
                    var saleEventItems = keyValuePair.Value;

                    // The event record goes in before its item records.
                    records.Add(new EgaisSalesReportFormRecord(saleEvent));
                    // ReSharper disable once LoopCanBeConvertedToQuery
                    foreach (var item in saleEventItems)
                    {
                        // Items without an alcohol code skip the lookup; when the lookup gives a
                        // list, only its first entry is passed to the record, and a null result
                        // passes null.
                        var volumes = item.EgaisAlcCode == null ? null : nomenclature.GetOrDefault(item.EgaisAlcCode);
                        records.Add(new EgaisSalesReportFormRecord(item, saleEvent, volumes == null ? null : volumes.FirstOrDefault()));
                    }
                }
            }
            finally
            {
                treeList.EndUpdate();
                treeList.RefreshDataSource();
                treeList.Update();
                treeList.ExpandAll();
            }

            return true;
        }

        private void SetDeletedColumnVisible()
        {
            columnDeleted.Visible = ShowDeleted;
        }

        private void SetDeletedRecordsVisible(FilterNodeEventArgs e)
        {
            // Hides a node only when it has a record, deleted rows are not shown, and the record
            // is Deleted; Handled makes the tree use this visibility instead of its own filter
            // result.
            var recordSaleEvent = treeList.GetRecordGood<EgaisSalesReportFormRecord>(e.Node);
            if (recordSaleEvent == null ||
                ShowDeleted ||
                !recordSaleEvent.Deleted)
            {
                return;
            }
            e.Node.Visible = false;
            e.Handled = true;
        }

        private void ApplySavedSettings()
        {
            // Defaults used when nothing has been saved: the current week, with deleted rows
            // shown.
            var defaultSettings = new TabSettings
            {
                Period = DatePeriod.CURRENT_WEEK,
                ShowDeleted = true
            };
            var persister = new TabSettingsPersister<TabSettings>(GetType().Name, defaultSettings);

            var settings = persister.LoadSettings();
            ShowDeleted = settings.ShowDeleted;
            // Only the period kind is stored, not custom dates, so a saved CUSTOM period falls
            // back to the default current week.
            periodControl.SetPeriod(settings.Period == DatePeriod.CUSTOM ? defaultSettings.Period : settings.Period);
        }

        /// <summary>
        /// Удалить выделенные записи убранные из tree list на удаление.
        /// </summary>
        private void DeleteSelectedRecords()
        {
            var saleEventIdsToDelete = GetSelectedSaleEventsIds();

            if (!saleEventIdsToDelete.IsEmpty())
            {
                DeleteRecordsFromServer(saleEventIdsToDelete);
            }
        }

        /// <summary>
        /// Восстановить удаленные выделенные записи.
        /// </summary>
        private void UnDeleteSelectedRecords()
        {
            var saleEventIdsToUnDelete = GetSelectedSaleEventsIds();

            if (!saleEventIdsToUnDelete.IsEmpty())
            {
                UnDeleteRecordsOnServer(saleEventIdsToUnDelete);
            }
        }

        /// <summary>
        /// Изменить документы на повтор выделенные записи убранные из tree list на обработку.
        /// </summary>
        private void RenewSelectedRecords()
        {
            var saleEventIdsToUnDelete = GetSelectedSaleEventsIds();

            if (!saleEventIdsToUnDelete.IsEmpty())
            {
                RenewRecordsOnServer(saleEventIdsToUnDelete);
            }
        }

        private HashSet<Guid> GetSelectedSaleEventsIds()
        {
            // The ids go into a set, so selecting several rows of one sale event sends that event
            // once; server operations act per sale event, not per row.
            var selectedRecords = treeList.GetSelectedRecords<EgaisSalesReportFormRecord>().ToList();

            return selectedRecords.IsEmpty() ? new HashSet<Guid>(0) : 
                selectedRecords.Select(r => r.EgaisSaleEvent.Id).ToHashSet();
        }

        private void TryOpenFocusedRecordDocument()
        {
            var record = treeList.GetFocusedRecord<EgaisSalesReportFormRecord>();
            // Rows without a DocumentId open nothing.
            if (record == null ||
                record.DocumentId == null)
            {
                return;
            }

            OpenDocument(record.DocumentId.Value);
        }

        private static void OpenDocument(Guid documentId)
        {
            // Nothing opens when the server returns no document.
            var document = Egais.EgaisDocumentHelper.GetDocumentFromServer(EgaisDocumentTypes.EGAIS_SALES_DOCUMENT, documentId);
            if (document != null)
            {
                Egais.EgaisDocumentHelper.OpenDocument(document, false, "EgaisSalesReport");
            }
        }

        private void DeleteRecordsFromServer(IEnumerable<Guid> saleEventIdsToDelete)
        {
            // Reloads only on a successful call with a return value; otherwise the tree keeps its
            // current rows. Renew and undelete below follow the same pattern.
            var serverCallDelete = ServiceClientFactory.EgaisSalesService.DeleteSaleEvents(saleEventIdsToDelete.ToList());
            var helper = new AsyncCallHelper<int>();
            if (helper.Call(serverCallDelete) && helper.HasReturnValue)
            {
                LoadData();
            }
        }

        private void RenewRecordsOnServer(IEnumerable<Guid> saleEventIdsToRenew)
        {
            var serverCallUnDelete = ServiceClientFactory.EgaisSalesService.RenewSaleEvents(saleEventIdsToRenew.ToList());
            var helper = new AsyncCallHelper<int>();
            if (helper.Call(serverCallUnDelete) && helper.HasReturnValue)
            {
                LoadData();
            }
        }

        private void UnDeleteRecordsOnServer(IEnumerable<Guid> saleEventIdsToUnDelete)
        {
            var serverCallUnDelete = ServiceClientFactory.EgaisSalesService.UnDeleteSaleEvents(saleEventIdsToUnDelete.ToList());
            var helper = new AsyncCallHelper<int>();
            if (helper.Call(serverCallUnDelete) && helper.HasReturnValue)
            {
                LoadData();
            }
        }

        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            LoadData();
        }

        private void popupMenuGrid_BeforePopup(object sender, CancelEventArgs e)
        {
            var focusedRecord = treeList.GetFocusedRecord<EgaisSalesReportFormRecord>();
            // With no focused record the menu items keep whatever enabled state they had before.
            if (focusedRecord == null)
            {
                return;
            }

            var selectedRecords = treeList.GetSelectedRecords<EgaisSalesReportFormRecord>().ToList();
            // Each action is enabled if any selected row qualifies; for example, one deleted and
            // one live row enable both Delete and Undelete.
            barButtonItemDelete.Enabled = selectedRecords.Any(rec => !rec.Deleted);
            barButtonItemUndelete.Enabled = selectedRecords.Any(rec => rec.Deleted);
            barButtonItemRenew.Enabled = selectedRecords.Any(rec => rec.MayRenew);
            // The user card and open-document actions need exactly one selected row and use the
            // focused record.
            barButtonItemUserCard.Enabled = focusedRecord.Barman != null && selectedRecords.Count == 1;
            barButtonItemOpenDocument.Enabled = focusedRecord.DocumentId != null && selectedRecords.Count == 1;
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
            var record = treeList.GetFocusedRecord<EgaisSalesReportFormRecord>();
            if (record == null ||
                record.Barman == null)
            {
                return;
            }
            // Stops quietly when the barman is not found by id.
            var barman = EntityManager.INSTANCE.Get<User>(record.Barman.Id);
            if (barman == null)
            {
                return;
            }

            using (var editForm = new UserCardDialog())
            {
                editForm.UserCardView.SetData(UserType.NET, barman);
                // The report reloads only when the dialog closes with OK.
                if (editForm.ShowDialog(this) == DialogResult.OK)
                {
                    LoadData();
                }
            }
        }

        private void gridView_KeyDown(object sender, KeyEventArgs e)
        {
            // Удаляем записи из списка по нажатию на Del
            if (e.KeyCode == Keys.Delete)
            {
                DeleteSelectedRecords();
            }
        }

        private void treeList_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // Ignores the tree's own menu and shows the grid menu at the current mouse position
            // for every request.
            popupMenuGrid.ShowPopup(MousePosition);
        }

        private void barButtonItemOpenDocument_ItemClick(object sender, ItemClickEventArgs e)
        {
            TryOpenFocusedRecordDocument();
        }

        private void treeList_FilterNode(object sender, FilterNodeEventArgs e)
        {
            SetDeletedRecordsVisible(e);
        }

        private void treeList_NodeCellStyle(object sender, GetCustomNodeCellStyleEventArgs e)
        {
            if (isExportingToExcel || e.Node == null)
            {
                return;
            }
            var record = treeList.GetRecordGood<EgaisSalesReportFormRecord>(e.Node);
            if (record == null)
            {
                return;
            }
            // Deleted rows are struck out in every column; the coloring below applies only to the
            // status column.
            if (record.Deleted)
            {
                e.Appearance.StrikeOutDeletable(record);
            }

            if (e.Column != columnStatus)
            {
                return;
            }
            // Error status is checked first and returns, so only non-error PROCESSED rows get the
            // info color; selected cells get their own colors.
            if (record.EgaisSaleEventStatus.IsError)
            {
                e.Appearance.BackColor = treeList.IsCellSelected(e.Node, columnStatus)
                    ? Egais.EgaisApperanceConstants.ColorSelectedErrorBackColor
                    : Egais.EgaisApperanceConstants.ColorErrorBackColor;
                return;
            }
            if(record.EgaisSaleEventStatus == EgaisSaleEventStatus.PROCESSED)
            {
                e.Appearance.BackColor = treeList.IsCellSelected(e.Node, columnStatus)
                    ? Egais.EgaisApperanceConstants.ColorSelectedInfoBackColor
                    : Egais.EgaisApperanceConstants.ColorInfoBackColor;
            }
        }

        private void checkEditShowDeleted_CheckedChanged(object sender, EventArgs e)
        {
            SetDeletedColumnVisible();
            // The column visibility changes first, then FilterNodes runs FilterNode again for
            // every node, so rows appear or disappear at once.
            treeList.FilterNodes();
        }

        #region Печать и экспорт

        private void excelExportControl_AfterExport()
        {
            isExportingToExcel = false;
        }

        private void excelExportControl_BeforeExport()
        {
            isExportingToExcel = true;
            // The exported file's header carries the period's text.
            excelExportControl.HeaderDetails = new[] {periodControl.ToString()};
        }

        #endregion

        #region on close

        public override bool CheckForClose()
        {
            if (!base.CheckForClose())
            {
                return false;
            }

            // Settings are saved only when the base check allows closing; no defaults are needed
            // because this persister only saves.
            var persister = new TabSettingsPersister<TabSettings>(GetType().Name, null);
            persister.SaveSettings(new TabSettings { Period = periodControl.DatePeriod, ShowDeleted = ShowDeleted});
            return true;
        }

        #endregion

        /// <summary>
        /// Serializable so that the persister can store it; holds only the period kind and the
        /// show-deleted flag, which ApplySavedSettings reads back.
        /// </summary>
        [Serializable]
        private sealed class TabSettings
        {
            public DatePeriod Period;
            public bool ShowDeleted;
        }
    }
}
