/*
 * Base for grid tabs that list EGAIS documents. It loads documents for the chosen period and
 * departments from the documents service, keeps only the allowed types, and supplies the row
 * filtering, delete and restore, open, send and cell-colouring handlers that derived grids wire to
 * their controls. Derived classes provide the grid view, the choosers, the period control, SetData
 * and AddOrUpdateRecord. The constructor subscribes to the shared EgaisGridUpdaterByDocument, so a
 * document change raised by any grid reaches AddOrUpdateRecord. CheckForClose unsubscribes and
 * saves the query and deleted toggles, which ApplySavedSettings loads again, keyed by the concrete
 * type name.
 */
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using log4net;
using Brarovo.Common;
using Brarovo.Common.Localization;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.DocumentManager;
using Brarovo.UI.Egais;
using Brarovo.UI.Egais.Marks;
using Brarovo.UI.Egais.OrganizationReference;
using Brarovo.UI.Properties;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.Design;
using System.Linq;
using System.Windows.Forms;

namespace Brarovo.UI.EGAIS
{
    public abstract class EgaisBaseDocumentsGrid : EgaisBaseGrid, IRefreshableDocumentManager
    {
        /// <summary>
        /// Empty by default, so GetDocumentsFromServer filters everything out until a derived class
        /// assigns the document types it shows.
        /// </summary>
        protected ReadOnlyCollection<EgaisDocumentTypes> allowableDocumentTypes = new ReadOnlyCollection<EgaisDocumentTypes>(new List<EgaisDocumentTypes>());
        private readonly ILog log = LogManager.GetLogger(typeof(EgaisBaseDocumentsGrid));

        public EgaisBaseDocumentsGrid()
        {
            // The matching unsubscribe is in CheckForClose; until then the singleton holds this
            // grid as a handler target.
            EgaisGridUpdaterByDocument.Instance.DocumentChanged += DocumentChanged;
        }

        protected abstract bool ShowQueries { get; set; }

        protected abstract bool ShowDeleted { get; set; }


        protected abstract BrarovoGridView GridView { get; }

        protected abstract BrarovoCorporativeObjectsChooser CorporativeObjectsChooser { get; }

        protected abstract DevExpress.XtraEditors.LabelControl LabelCorporativeObjectsChooser { get; }

        protected abstract PeriodControl PeriodControl { get; }

        protected abstract string GridTabId { get; }

        /// <summary>
        /// The department list has three forms: one id in single-department mode, null when every
        /// chooser item is checked, or the ids of the checked departments. Returns an empty list
        /// without calling the server when nothing is checked, and null when the service call fails
        /// or returns no value, so callers see null and empty as different outcomes.
        /// </summary>
        protected virtual List<EgaisAbstractDocument> GetDocumentsFromServer()
        {
            var departments = new List<Guid>();
            if (MultiDepartments.Instance.IsRmsOrSingleDepartmentMode)
            {
                departments.Add(MultiDepartments.Instance.ChainOrRmsSingleDepartment.Id);
            }
            else
            {
                if (CorporativeObjectsChooser.AreAllChecked)
                {
                    // Null is passed on to the service in place of a list; the ?. check below then
                    // yields false, so this branch skips the early return.
                    departments = null;
                }
                else
                {
                    departments.AddRange(CorporativeObjectsChooser.GetCheckedItems<DepartmentEntity>().Select(department => department.Id));
                }

                // For example, with no department checked the list is empty and an empty result
                // returns here with no server call.
                if (departments?.IsEmpty() == true)
                {
                    return new List<EgaisAbstractDocument>(0);
                }
            }

            var documentsService = new AsyncCallHelper<List<EgaisAbstractDocument>>();
            // The upper bound is moved to midnight after DateTo, so a DateTo of 15:00 on some day
            // becomes 00:00 of the next day and covers the whole of that day.
            if (documentsService.Call(ServiceClientFactory.EgaisDocumentsService.GetEgaisDocuments(PeriodControl.DateFrom.Date, PeriodControl.DateTo.Date.AddDays(1), true, departments, null))
                && documentsService.HasReturnValue)
            {
                // The type filter is applied client-side after the full result arrives.
                return documentsService.Value.Where(document => allowableDocumentTypes.Contains(document.Type)).ToList();
            }
            return null;
        }

        public abstract bool SetData();

        protected abstract void AddOrUpdateRecord(EgaisAbstractDocument document);

        /// <summary>
        /// The defaults show query documents and hide deleted ones. Settings are keyed by
        /// GetType().Name, so each concrete grid class keeps its own pair. SetColumnsVisible runs
        /// last so it sees the loaded flags.
        /// </summary>
        protected virtual void ApplySavedSettings()
        {
            var defaultSettings = new TabSettings()
            {
                ShowQuerys = true,
                ShowDeleted = false
            };
            var settings = new TabSettingsPersister<TabSettings>(GetType().Name, defaultSettings).LoadSettings();
            ShowQueries = settings.ShowQuerys;
            ShowDeleted = settings.ShowDeleted;
            SetColumnsVisible();
        }

        protected abstract void SetColumnsVisible();

        protected virtual void UpdateControls()
        {
            // The chooser and its label are hidden in single-department mode; LoadData reloads the
            // chooser either way.
            LabelCorporativeObjectsChooser.Visible = CorporativeObjectsChooser.Visible = !MultiDepartments.Instance.IsRmsOrSingleDepartmentMode;
            CorporativeObjectsChooser.LoadData();
        }

        /// <summary>
        /// Settings are saved and the update handler removed only when the base class allows the
        /// close; a refused close leaves the tab subscribed.
        /// </summary>
        public override bool CheckForClose()
        {
            if (!base.CheckForClose())
            {
                return false;
            }
            // No defaults are needed because this persister only saves.
            var settings = new TabSettingsPersister<TabSettings>(GetType().Name, null);
            settings.SaveSettings(new TabSettings
            {
                ShowQuerys = ShowQueries,
                ShowDeleted = ShowDeleted
            });
            EgaisGridUpdaterByDocument.Instance.DocumentChanged -= DocumentChanged;
            return true;
        }

        /// <summary>
        /// Holds the two toggles that are saved and loaded per grid type by TabSettingsPersister.
        /// </summary>
        private sealed class TabSettings
        {
            public bool ShowQuerys;
            public bool ShowDeleted;
        }

        /// <summary>
        /// Reloads through SetData and passes on its result.
        /// </summary>
        public bool RefreshGrid(bool forceRefresh = false)
        {
            return SetData();
        }

        /// <summary>
        /// Opens a new organization query with a fresh Guid, NO_ACK status and INDIVIDUAL type
        /// under the given parent tab; the true flag is passed where OpenDocument later passes
        /// false for documents fetched from the server.
        /// </summary>
        protected void NewEgaisQueryOrganization(string parentTabPageId = "EgaisDocuments")
        {
            var emptyFormB = new EgaisQueryOrganization(Guid.NewGuid(), default(Guid?), string.Empty,
                EgaisInternalDocumentStatus.NO_ACK, null, EgaisQueryOrganizationType.INDIVIDUAL);
            EgaisDocumentHelper.OpenDocument(emptyFormB, true, parentTabPageId);
        }

        /// <summary>
        /// Derived grids call this after their designer setup. Example: DateTo is three days from
        /// now and DateFrom one calendar month before that, so a run on the 10th gives the 13th of
        /// the previous month through the 13th. Outside single-department mode, the chooser is
        /// limited to Department and starts with every chain department checked.
        /// </summary>
        protected void AfterIninializeComponent()
        {
            PeriodControl.DateTo = DateTime.Now.AddDays(3);
            PeriodControl.DateFrom = PeriodControl.DateTo.AddMonths(-1);
            if (MultiDepartments.Instance.IsRmsOrSingleDepartmentMode)
            {
                LabelCorporativeObjectsChooser.Visible = false;
                CorporativeObjectsChooser.Visible = false;
            }
            else
            {
                CorporativeObjectsChooser.AvailableTypes = new List<Type> { typeof(Department) };
                CorporativeObjectsChooser.CheckItems<DepartmentEntity>(MultiDepartments.Instance.ChainDepartments.ToList());
                CorporativeObjectsChooser.SetOneDepartmentReadOnlyMode(false);
            }
        }

        /// <summary>
        /// Data is fetched with the current chooser selection before UpdateControls reloads the
        /// chooser.
        /// </summary>
        protected void RefreshButtonClick(object sender, EventArgs e)
        {
            SetData();
            UpdateControls();
        }

        /// <summary>
        /// Row-filter handler that maps the list-source row index to the bound record. It leaves
        /// the row to default filtering when the source is not an IList or the item is not a grid
        /// record. It only ever hides rows and never forces one visible.
        /// </summary>
        protected void SetQueriesRecordsVisible(object sender, RowFilterEventArgs e)
        {
            var record = (GridView.DataSource as System.Collections.IList)?[e.ListSourceRow] as EgaisBaseGridRecord;
            if (record == null)
                return;
            if (!ShouldHideQuerieRecord(record))
                return;

            e.Visible = false;
            e.Handled = true;
        }

        /// <summary>
        /// Only these six query types depend on ShowQueries; records without a Document, and all
        /// other types, are never hidden here.
        /// </summary>
        protected bool ShouldHideQuerieRecord(EgaisBaseGridRecord record)
        {
            if (record.Document != null &&
                (record.Document.Type == EgaisDocumentTypes.EGAIS_QUERY_FORM_A
                || record.Document.Type == EgaisDocumentTypes.EGAIS_QUERY_PRODUCT
                || record.Document.Type == EgaisDocumentTypes.EGAIS_QUERY_ORGANIZATION
                || record.Document.Type == EgaisDocumentTypes.EGAIS_MARK_BALANCE_QUERY
                || record.Document.Type == EgaisDocumentTypes.EGAIS_QUERY_NOT_ANSWERED_INVOICES
                || record.Document.Type == EgaisDocumentTypes.EGAIS_QUERY_RESEND_INVOICE))
            {
                return !ShowQueries;
            }
            return false;
        }

        /// <summary>
        /// Works like SetQueriesRecordsVisible but tests the deleted flag.
        /// </summary>
        protected void SetDeletedRecordsVisible(object sender, RowFilterEventArgs e)
        {
            var record = (GridView.DataSource as System.Collections.IList)?[e.ListSourceRow] as EgaisBaseGridRecord;
            if (record == null)
                return;
            if (!ShoulHideDeletedRecord(record))
                return;

            e.Visible = false;
            e.Handled = true;
        }

        /// <summary>
        /// A row is hidden only when ShowDeleted is off and the record is marked deleted.
        /// </summary>
        protected bool ShoulHideDeletedRecord(EgaisBaseGridRecord record)
        {
            return !ShowDeleted && record.Deleted;
        }

        protected void RowDoubleClicked(object sender, int rowIndex)
        {
            var row = GridView.GetRow<EgaisBaseGridRecord>(rowIndex);
            if (row != null && row.Document != null)
                OpenDocument(row.Document.Type, row.Document.Id);
        }

        protected void KeyDownDelete(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                DeleteSelectedRecords();
            }
        }

        protected void KeyDownEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                OpenSelectedDocument();
            }
        }

        /// <summary>
        /// Records that are not EGAIS entities are restored one at a time. EGAIS entity records go
        /// to the server in one batch, and the grid reloads only if that batch succeeds. Returns
        /// true whenever anything was selected, even if some restores failed.
        /// </summary>
        protected bool RestoreSelectedRecords()
        {
            var selectedRecords = GridView.GetSelectedRecords<EgaisBaseGridRecord>().ToList();
            if (selectedRecords.IsEmpty())
                return false;
            var unDeletingRecords = selectedRecords.Where(rec => !rec.IsEgaisEntity).ToList();
            foreach (var rec in unDeletingRecords)
                RestoreRecord(rec);
            // RefreshData reruns the row filters, so restored rows reappear while ShowDeleted is
            // off.
            GridView.RefreshData();
            if (selectedRecords.Any(rec => rec.IsEgaisEntity)
                && UnDeleteBatchEgaisEntities(selectedRecords.Where(rec => rec.IsEgaisEntity).ToList()))
            {
                RefreshGrid();
            }
            return true;
        }

        /// <summary>
        /// Only EGAIS entity records, or records whose document is deleteable, are considered.
        /// Returns false when none qualify or the user cancels; otherwise it follows the same
        /// per-record and batch split as RestoreSelectedRecords.
        /// </summary>
        protected bool DeleteSelectedRecords()
        {
            var selectedRecords = GridView.GetSelectedRecords<EgaisBaseGridRecord>().Where(r => r.IsEgaisEntity || r.Document.IsDeleteable).ToList();
            if (selectedRecords.IsEmpty())
                return false;

            // For example, one qualifying record gets the single-item question and three get the
            // multiple-item one.
            var textDocCountBuilder = selectedRecords.Count > 1 ? Resources.EgaisDocumentsDeleteMultipleQuestion : Resources.EgaisDocumentsDeleteSingleQuestion;
            if (DialogResult.Cancel == GuiUtil.ShowYesCancelMessageBox(GridView.GetOwnerWindow(), textDocCountBuilder))
            {
                return false;
            }
            var deletingRecords = selectedRecords.Where(rec => !rec.IsEgaisEntity).ToList();
            foreach (var rec in deletingRecords)
                DeleteRecord(rec);
            GridView.RefreshData();
            if (selectedRecords.Any(rec => rec.IsEgaisEntity)
                && DeleteBatchEgaisEnities(selectedRecords.Where(rec => rec.IsEgaisEntity).ToList()))
            {
                RefreshGrid();
            }
            return true;
        }

        /// <summary>
        /// A failed restore keeps Deleted true. A successful one is broadcast through the
        /// singleton, so every subscribed grid, this one included, runs AddOrUpdateRecord for the
        /// document.
        /// </summary>
        private void RestoreRecord(EgaisBaseGridRecord record)
        {
            record.Deleted = !UnDeleteDocument(record.Document.Id);
            if (record.Deleted)
                return;
            if (!record.IsEgaisEntity)
                EgaisGridUpdaterByDocument.Instance.RiseUpdateDocument(this, record.Document);
        }

        /// <summary>
        /// Deleted takes the service result directly, so a failed delete leaves the row as not
        /// deleted and nothing is broadcast.
        /// </summary>
        private void DeleteRecord(EgaisBaseGridRecord record)
        {
            record.Deleted = DeleteDocument(record.Document.Id);
            if (!record.Deleted)
                return;
            if (!record.IsEgaisEntity)
                EgaisGridUpdaterByDocument.Instance.RiseUpdateDocument(this, record.Document);
        }

        /// <summary>
        /// Only organization-reference records flagged IsEgaisOrganizationEntity contribute ids;
        /// other entity records are dropped from the batch.
        /// </summary>
        private static bool DeleteBatchEgaisEnities(IEnumerable<EgaisBaseGridRecord> records)
        {
            return DeleteEgaisOrganizations(records.OfType<EgaisOrganizationsReferenceGridRecord>()
                .Where(org => org.IsEgaisOrganizationEntity).Select(org => org.Organization.Id).ToList());
        }

        private static bool UnDeleteBatchEgaisEntities(IEnumerable<EgaisBaseGridRecord> records)
        {
            return UnDeleteEgaisOrganiations(records.OfType<EgaisOrganizationsReferenceGridRecord>()
                .Where(org => org.IsEgaisOrganizationEntity).Select(org => org.Organization.Id).ToList());
        }

        /// <summary>
        /// Succeeds only when the call completes and the service answers true.
        /// </summary>
        private static bool DeleteDocument(Guid documentId)
        {
            var service = new AsyncCallHelper<bool>();
            return service.Call(ServiceClientFactory.EgaisDocumentsService.DeleteDocument(documentId)) && service.Value;
        }

        private void OpenSelectedDocument()
        {
            var document = GridView.GetFocusedRow<EgaisBaseGridRecord>();
            if (document == null || document.Document == null)
                return;
            OpenDocument(document.Document.Type, document.Document.Id);
        }

        private static bool UnDeleteDocument(Guid documentId)
        {
            var service = new AsyncCallHelper<bool>();
            return service.Call(ServiceClientFactory.EgaisDocumentsService.UnDeleteDocument(documentId)) && service.Value;
        }

        /// <summary>
        /// Success depends on the call completing with a value; the returned count is not compared
        /// with the number of ids.
        /// </summary>
        private static bool DeleteEgaisOrganizations(ICollection<Guid> egaisOrganizationIds)
        {
            var service = new AsyncCallHelper<int>();
            return service.Call(ServiceClientFactory.EgaisEntitiesService.DeleteEgaisOrganizationEntities(egaisOrganizationIds)) && service.HasReturnValue;
        }

        private static bool UnDeleteEgaisOrganiations(ICollection<Guid> egaisOrganizationIds)
        {
            var service = new AsyncCallHelper<int>();
            return service.Call(ServiceClientFactory.EgaisEntitiesService.UnDeleteEgaisOrganizationEntities(egaisOrganizationIds)) && service.HasReturnValue;
        }

        /// <summary>
        /// Null arguments or documents are ignored; anything else is added to or updated in this
        /// grid.
        /// </summary>
        private void DocumentChanged(object sender, EventArgs<EgaisAbstractDocument> e)
        {
            if (e != null && e.Value != null)
            {
                AddOrUpdateRecord(e.Value);
            }
        }

        /// <summary>
        /// The journal title depends on the record kind. Invoices use the events title plus
        /// WbRegId. Balance documents use the localized balance type, " №" and the number. Shop
        /// transfers use a direction-specific title plus the number. Every other case, including a
        /// transfer with another direction, passes an empty title.
        /// </summary>
        protected void ShowChanges()
        {
            var record = GridView.GetFocusedRow<EgaisBaseGridRecord>();
            if (record == null || record.Document == null)
                return;
            var productGroupName = String.Empty;
            if (record.IsEgaisIncomingInvoice || record.IsEgaisOutgoingInvoice)
            {
                productGroupName = Resources.EgaisInvoiceEventsTitle + ((EgaisAbstractInvoice)record.Document).WbRegId;
            }
            else if (record.IsEgaisBalanceDocument)
            {
                productGroupName = ((EgaisBalanceDocument)record.Document).BalanceType.GetLocalName() + " №" +
                                   record.Document.DocumentNumber;
            }
            else if (record.IsEgaisShopTransfer)
            {
                var document = (EgaisShopTransfer)record.Document;
                if (document.Direction.Equals(EgaisShopTransferDirection.TO_SHOP))
                {
                    productGroupName = Resources.EgaisTransferToShopEventsTitle + document.DocumentNumber;
                }
                else if (document.Direction.Equals(EgaisShopTransferDirection.FROM_SHOP))
                    productGroupName = Resources.EgaisTransferFromShopEventsTitle + document.DocumentNumber;
            }
            TransactionJournalInstance.Instance.ShowTransactionJournalPage(record.Document, productGroupName);
        }

        /// <summary>
        /// The document is fetched fresh from the server instead of using the row's copy; nothing
        /// opens if the fetch returns null. It opens under this grid's GridTabId.
        /// </summary>
        protected void OpenDocument(EgaisDocumentTypes documentType, Guid documentId)
        {
            var document = EgaisDocumentHelper.GetDocumentFromServer(documentType, documentId);
            if (document != null)
            {
                EgaisDocumentHelper.OpenDocument(document, false, GridTabId);
            }
        }

        /// <summary>
        /// Three statuses get warning, error or info backgrounds, each with a separate colour for
        /// selected rows; other statuses keep the default appearance.
        /// </summary>
        protected void DrawCellForEgaisInternalDocument(EgaisAbstractInternalDocument internalDocument, RowCellStyleEventArgs e)
        {
            if (internalDocument.Status == EgaisInternalDocumentStatus.REJECTED_BY_EGAIS)
            {
                e.Appearance.BackColor = GridView.IsRowSelected(e.RowHandle)
                        ? EgaisApperanceConstants.ColorSelectedWarningBackColor
                        : EgaisApperanceConstants.ColorWarningBackColor;
            }
            else if (internalDocument.Status == EgaisInternalDocumentStatus.ERROR_TO_SEND)
            {
                e.Appearance.BackColor = GridView.IsRowSelected(e.RowHandle)
                        ? EgaisApperanceConstants.ColorSelectedErrorBackColor
                        : EgaisApperanceConstants.ColorErrorBackColor;
            }
            else if (internalDocument.Status == EgaisInternalDocumentStatus.PROCESSED_BY_EGAIS)
            {
                e.Appearance.BackColor = GridView.IsRowSelected(e.RowHandle)
                       ? EgaisApperanceConstants.ColorSelectedInfoBackColor
                       : EgaisApperanceConstants.ColorInfoBackColor;
            }
        }

        /// <summary>
        /// Tries, in order, an outgoing invoice, a balance request that is ready to send, and an
        /// internal document whose status is editable. The grid reloads after the first successful
        /// send and the method returns; a failed or skipped send falls through to the next check.
        /// </summary>
        protected void SendClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var record = GridView.GetFocusedRow<EgaisBaseGridRecord>();
            if (record == null)
            {
                return;
            }
            var outgoingInvoice = record.Document as EgaisOutgoingInvoice;
            if (outgoingInvoice != null && EgaisDocumentSender.SendEgaisOutgoingInvoice(this, outgoingInvoice))
            {
                SetData();
                return;
            }
            var balanceRequest = record.Document as EgaisBalanceDocument;
            if (balanceRequest != null && balanceRequest.ReadyToSend && EgaisDocumentSender.SendBalanceRequest(balanceRequest.Id))
            {
                SetData();
                return;
            }
            var internalDocument = record.Document as EgaisAbstractInternalDocument;
            if (internalDocument != null && internalDocument.Status.Editable && EgaisDocumentSender.SendDocument(internalDocument))
            {
                SetData();
            }
        }
    }
}
