/*
 * Backs a document-list control: it reacts to header controls, loads document records into the
 * grid, builds the grid's context menu from the current selection, and sends selected records to
 * group processing, printing and the change and transaction journals. Loading goes from LoadData,
 * which starts a background task, into the virtual LoadDocumentData, which fetches records for
 * DateFrom, DateTo and doctype and swaps them into Records on the UI thread. SetDates derives that
 * date range from the period control. GetSelectedDocumentRecords is the shared source of the
 * selection for menu building, the GetRecordsTo filters and the print paths.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Brarovo.BackApi.Core.BackgroundTask;
using Brarovo.Common.Extensions;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.ControlExtentions;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.DocumentManager;
using Brarovo.UI.DocumentManager.GroupProcessing;
using Brarovo.UI.MultiPrintMenuItem;
using Brarovo.UI.PrintTemplates.MultiPrintDialog;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.DocumentManager.Properties;
using Brarovo.UI.DocumentManagers.IncomingInvoice;
using Brarovo.UI.Finance.Common;

namespace Brarovo.UI.Common
{
    public partial class AbstractDocumentManager : XtraUserControl, IBaseLayout, ICheckForClose, IRefreshableDocumentManager
    {
        /// <summary>
        /// Shows or hides every column whose Tag text is "extended". BeginUpdate and EndUpdate wrap
        /// both loops so the grid lays out and repaints once, not once per column.
        /// </summary>
        private void ceExtended_CheckedChanged(object sender, EventArgs e)
        {
            bool isExtended = checkEditExtended.Checked;

            GridView gridView = gridViewControl;

            gridView.BeginUpdate();

            if (isExtended)
            {
                for (int i = 0; i < gridView.Columns.Count; i++)
                {
                    if (gridView.Columns[i].Tag != null && gridView.Columns[i].Tag.ToString() == "extended")
                    {
                        gridView.Columns[i].Visible = true;
                    }
                }
            }
            else
            {
                for (int i = gridView.Columns.Count - 1; i >= 0; i--)
                {
                    if (gridView.Columns[i].Tag != null && gridView.Columns[i].Tag.ToString() == "extended")
                    {
                        gridView.Columns[i].Visible = false;
                    }
                }
            }

            gridView.EndUpdate();

            // Runs only after the columns were revealed. It scrolls the grid horizontally so the
            // last visible column is in view.
            if (isExtended && gridView.VisibleColumns.Count > 0)
            {
                GridColumn lastVisibleColumn = gridView.VisibleColumns[gridView.VisibleColumns.Count - 1];
                gridView.MakeColumnVisible(lastVisibleColumn);
            }
        }

        /// <summary>
        /// Runs before each export so the exported header carries the text of the currently chosen
        /// period.
        /// </summary>
        private void excelExportControl_BeforeExport()
        {
            excelExportControl.HeaderDetails = new[] { periodControl.ToString() };
        }

        /// <summary>
        /// The header buttons collapse or expand on every resize, so the layout follows the
        /// control's current width.
        /// </summary>
        private void AbstractDocumentManager_SizeChanged(object sender, EventArgs e)
        {
            ChangeButtonsLayout();
        }

        private void buttonActions_Click(object sender, EventArgs e)
        {
            popupMenuActions.PopupUnder(buttonActions.Parent, buttonActions);
        }

        /// <summary>
        /// This handler and barCheckItemShowAll_CheckedChanged copy the Checked state into each
        /// other, so the checkbox and the bar item always agree. The Deleted column is shown only
        /// while "show all" is on.
        /// </summary>
        private void showAllCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            barCheckItemShowAll.Checked = checkEditShowAll.Checked;
            columnDeleted.Visible = (checkEditShowAll.Checked) ? true : false;
            // Re-reads the rows so the view reflects the changed option without a server reload.
            gridViewControl.RefreshData();
        }

        private void barCheckItemShowAll_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            checkEditShowAll.Checked = ((BarCheckItem)e.Item).Checked;
        }

        private void barButtonItemRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            RefreshGrid(true);
        }

        private void barButtonItemExcel_ItemClick(object sender, ItemClickEventArgs e)
        {
            excelExportControl.Export();
        }

        private void barButtonItemShowChanges_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowModifications();
        }

        /// <summary>
        /// Returns false without starting anything when there is no server session. Otherwise it
        /// returns true as soon as the task is started, so true means "load started", not "load
        /// finished". The return value of LoadDocumentData is ignored, so afterLoadAction runs even
        /// when that method returned false.
        /// </summary>
        private bool LoadData(Action<IBackgroundTaskContext> afterLoadAction = null)
        {
            if (!ServerSession.IsConnected)
            {
                return false;
            }

            this.StartBackgroundTask(context =>
            {
                // Only the first load closes the tab when it is cancelled. The flag is cleared at
                // once, so any later refresh that is cancelled leaves the tab open.
                context.CloseTabAfterCancellation = isFirstDataLoad;
                isFirstDataLoad = false;
                LoadDocumentData(context);

                // Button states depend on the new Records. They are updated through InvokeAction
                // because this code runs on the background task.
                this.InvokeAction(() =>
                {
                    UpdateButtonStates();
                    buttonShowModifications.Enabled = Records.Count > 0;
                });

                if (afterLoadAction != null)
                {
                    afterLoadAction(context);
                }
            });

            return true;
        }

        /// <summary>
        /// Subclasses override this to load another record source. It returns false and leaves
        /// Records untouched when the call yields no result.
        /// </summary>
        protected virtual bool LoadDocumentData(IBackgroundTaskContext context)
        {
            AsyncResult<List<AbstractDocumentListRecord>> recordsAsyncResult = ServiceClientFactory.DocumentService
                .GetIncomingDocumentsRecordsByDepartments(DateFrom, DateTo, doctype, MultiDepartments.Instance.ChainOrRmsDepartmentsNullableSet())
                .BackgroundCall(context, true);

            if (recordsAsyncResult == null)
                return false;

            // On later loads, cancelling from the UI is switched off once the data has arrived.
            // Any cancellation already requested still stops the load at the next line, before
            // Records is touched.
            if (!context.CloseTabAfterCancellation)
            {
                context.DisableUiCancellation();
            }
            context.GetCancelToken().ThrowIfCancellationRequested();

            List<AbstractDocumentListRecord> records = new List<AbstractDocumentListRecord>();
            // A date that is missing or earlier than the start of 1901 counts as absent and is
            // filled from the other date. For example, if DateModified is null and DateCreated is
            // D, then DateModified becomes D. DateModified is fixed first, so the DateCreated line
            // then reads the value already repaired.
            DateTime min = new DateTime(1901, 1, 1);
            foreach (AbstractDocumentListRecord r in recordsAsyncResult.Value)
            {
                if (!r.DateModified.HasValue || r.DateModified.GetValueOrFakeDefault() < min)
                    r.DateModified = r.DateCreated.GetValueOrFakeDefault();
                if (!r.DateCreated.HasValue || r.DateCreated.GetValueOrFakeDefault() < min)
                    r.DateCreated = r.DateModified.GetValueOrFakeDefault();
                records.Add(r);
            }
            // The try/finally makes sure EndDataUpdate is still dispatched if the first invocation
            // throws. This keeps BeginDataUpdate and EndDataUpdate paired on the grid.
            try
            {
                this.InvokeAction(() =>
                {
                    gridViewControl.BeginDataUpdate();
                    // Clear and AddRange run in one UI invocation inside the data-update bracket,
                    // so the grid never shows a half-filled list.
                    Records.Clear();
                    Records.AddRange(records);
                });
            }
            finally
            {
                this.InvokeAction(() => gridViewControl.EndDataUpdate());
            }

            return true;
        }

        /// <summary>
        /// The checker is handed to the processor created for the Process operation. The processor
        /// then works on the records passed in.
        /// </summary>
        private void ProcessIncomingDocuments(IEnumerable<AbstractDocumentListRecord> recordsToProcess)
        {
            var checker = GetProcessabilityChecker();
            var processPerformer = GroupDocumentProcessorFactory.GetProcessor(
                GroupedDocumentOperation.Process, checker);
            processPerformer.PerformOperation(recordsToProcess);
        }

        /// <summary>
        /// Subclasses override this to choose which records may be processed. The checker is used
        /// only by ProcessIncomingDocuments.
        /// </summary>
        protected virtual IDocumentProcessabilityChecker<AbstractDocumentListRecord> GetProcessabilityChecker()
        {
            return new NonZeroAmountsProcessabilityChecker();
        }

        protected void UndoProcessIncomingDocuments(IEnumerable<AbstractDocumentListRecord> recordsToProcess)
        {
            // Undoing processing passes no checker, unlike ProcessIncomingDocuments.
            var processPerformer = GroupDocumentProcessorFactory.GetProcessor(
                GroupedDocumentOperation.UndoProcess, null);

            processPerformer.PerformOperation(recordsToProcess);
        }

        /// <summary>
        /// Also hides the column from the customization form. A column switched off this way
        /// therefore cannot be brought back by the user.
        /// </summary>
        protected void TurnOnOffColumn(GridColumn column, bool onOff)
        {
            column.Visible = onOff;
            column.OptionsColumn.ShowInCustomizationForm = onOff;
        }

        private void ChangeButtonsLayout()
        {
            // The header collapses once the control is narrower than the horizontal middle of the
            // export control. For example, with the export control at X=600 and 100 wide, the
            // limit is 650, so a width of 640 hides the individual buttons and shows only Actions.
            bool visibilityState = Size.Width < excelExportControl.Location.X +
                excelExportControl.Width / 2;
            buttonRefresh.Visible = !visibilityState;
            excelExportControl.Visible = !visibilityState;
            buttonShowModifications.Visible = !visibilityState;
            checkEditShowAll.Visible = !visibilityState;
            buttonActions.Visible = visibilityState;

            if (visibilityState)
            {
                // Column 7 and the span of 2 go to whichever control is visible: buttonActions
                // when collapsed, checkEditShowAll otherwise.
                tableLayoutHeaderControls.SetColumn(buttonActions, 7);
            }
            tableLayoutHeaderControls.SetColumnSpan(visibilityState ? buttonActions : (Control)checkEditShowAll, 2);
        }

        private void ShowModifications()
        {
            // Does nothing when no data row is focused, for example when a group row is focused.
            var record = gridViewControl.GetFocusedRow() as AbstractDocumentListRecord;
            if (record == null) return;

            TransactionJournalInstance.Instance.ShowTransactionJournalPage(record.DocumentID.GetValueOrFakeDefault(),
                record.Type, Resources.AbstractDocumentManagerDocumentNumber + record.Number);
        }

        private void ShowTransactions()
        {
            var record = gridViewControl.GetFocusedRow() as AbstractDocumentListRecord;
            if (record == null) return;
            FinanceCommonInstance.INSTANCE.OpenAllTransactionsForDocument(record.Number, record.DocumentID.GetValueOrDefault());
        }

        private void ViewDocument(AbstractDocumentListRecord record)
        {
            OpenDocument(record.DocumentID.GetValueOrFakeDefault(), record.Type);
        }

        private void SetDates()
        {
            // DateTo is moved to the last second of its day, so the whole final day is included.
            // For example, a DateTo of 10:30 on some day becomes 23:59:59 of that same day.
            DateFrom = periodControl.DateFrom.Date;
            DateTo = periodControl.DateTo.Date.AddDays(1).AddSeconds(-1);
        }

        /// <summary>
        /// An empty selection returns false, so the print paths stop before doing any work.
        /// </summary>
        protected bool SelectedRowsHaveSameDocumentType()
        {
            var selectedDocumentRecords = GetSelectedDocumentRecords();

            if (selectedDocumentRecords.Count == 0)
                return false;

            var firstDocumentType = selectedDocumentRecords[0].Type;
            return selectedDocumentRecords.All(record => record.Type == firstDocumentType);
        }

        protected void PrintAllReportsInOneWithManager(PrintManagerMultiPrintItem multiPrintItem)
        {
            // Prepares the supplied print manager, then runs the dialog with a wrapper that is
            // disposed once StartPrint returns.
            if (!PreparePrintManager(multiPrintItem.PrintManager)) return;

            using (var manager = new PrintAllInOneManager(multiPrintItem.PrintManager))
            {
                ReportMultiPrintDialog.StartPrint(manager);
            }
        }

        protected void PrintGroupOfReportWithManager(PrintManagerMultiPrintItem multiPrintItem)
        {
            if (!PreparePrintManager(multiPrintItem.PrintManager)) return;

            using (var manager = new PrintWorkManager(multiPrintItem.PrintManager))
            {
                ReportMultiPrintDialog.StartPrint(manager);
            }
        }

        protected void PrintAllReportsInOne(AbstractDocumentPrinterFactory reportPrinterFactory)
        {
            // Builds a DocumentPrintManager from the current selection. A null result means the
            // selection was empty or mixed document types, and nothing is printed.
            var printManager = CreateDocumentPrintManager(reportPrinterFactory);
            if (printManager == null) return;

            var manager = new PrintAllInOneManager(printManager);
            ReportMultiPrintDialog.StartPrint(manager);
        }

        protected void PrintGroupOfReport(AbstractDocumentPrinterFactory reportPrinterFactory)
        {
            var printManager = CreateDocumentPrintManager(reportPrinterFactory);
            if (printManager == null) return;

            using (var manager = new PrintWorkManager(printManager))
            {
                ReportMultiPrintDialog.StartPrint(manager);
            }
        }

        /// <summary>
        /// The settings dialog is shown only when the factory implements
        /// IPrintFactoryWithSettingsDialog. The document IDs are passed on only when the manager
        /// implements IPrintManagerWithDocumentIds.
        /// </summary>
        private bool PreparePrintManager(AbstractPrintManager printManager)
        {
            ICollection<Guid> documentIds;
            DocumentType documentType;
            if (!TryGetDocumentIdsForPrint(out documentIds, out documentType)
                || documentType == null) return false;

            var reportPrinterFactory = printManager.ReportPrinterFactory as IPrintFactoryWithSettingsDialog;
            if (reportPrinterFactory != null) reportPrinterFactory.ShowSettingsDialog();

            var printManagerWithDocumentIds = printManager as IPrintManagerWithDocumentIds;
            if (printManagerWithDocumentIds != null) printManagerWithDocumentIds.SetDocumentIds(documentType, documentIds);

            return true;
        }

        private AbstractPrintManager CreateDocumentPrintManager(AbstractDocumentPrinterFactory reportPrinterFactory)
        {
            ICollection<Guid> documentIds;
            DocumentType documentType;
            if (!TryGetDocumentIdsForPrint(out documentIds, out documentType)
                || documentType == null) return null;

            var printFactory = reportPrinterFactory as IPrintFactoryWithSettingsDialog;
            if (printFactory != null) printFactory.ShowSettingsDialog();

            return new DocumentPrintManager(reportPrinterFactory, documentIds, documentType);
        }

        /// <summary>
        /// The out list is always a new list. The document type stays null whenever the method
        /// returns false.
        /// </summary>
        private bool TryGetDocumentIdsForPrint(out ICollection<Guid> docuemtnIds, out DocumentType documentType)
        {
            docuemtnIds = new List<Guid>();
            documentType = null;

            if (!SelectedRowsHaveSameDocumentType()) return false;

            var selectedDocumentRercords = GetSelectedDocumentRecords();
            if (selectedDocumentRercords.Count == 0) return false;

            documentType = selectedDocumentRercords[0].Type;
            // A record without a DocumentID contributes Guid.Empty, because GetValueOrDefault
            // falls back to the default Guid.
            var documentIds = selectedDocumentRercords.Where(record => record != null).Select(record => record.DocumentID.GetValueOrDefault()).ToList();
            CollectionHelper.Set(docuemtnIds, documentIds);

            return true;
        }

        protected List<AbstractDocumentListRecord> GetSelectedDocumentRecords()
        {
            // Group rows in a DevExpress grid have negative handles, so filtering for handles
            // above -1 keeps only data rows.
            int[] selectedRowsHandles = gridViewControl.GetSelectedRows();

            var selectedDocumentRercords = selectedRowsHandles.Where(ind => ind > -1)
                .Select(ind => (AbstractDocumentListRecord)gridViewControl.GetRow(ind))
                .Where(record => record != null)
                .ToList();

            return selectedDocumentRercords;
        }

        /// <summary>
        /// Subclasses may narrow deletion further. The base version takes records that are not yet
        /// deleted and for which IsDeletionActionEnabled allows deletion.
        /// </summary>
        protected virtual ICollection<AbstractDocumentListRecord> GetRecordsToDelete(IEnumerable<AbstractDocumentListRecord> selectedRecords)
        {
            return selectedRecords
                .Where(record => !record.Deleted && IsDeletionActionEnabled(record))
                .ToArray();
        }

        private ICollection<AbstractDocumentListRecord> GetRecordsToRestore(IEnumerable<AbstractDocumentListRecord> selectedRecords)
        {
            // A record can be restored only if it is deleted, lies outside a closed period, and
            // the user may edit its document type.
            return selectedRecords
                .Where(
                    record => record.Deleted && !IsInClosePeriod(record) && record.Type.HasEditPermission())
                .ToArray();
        }

        private ICollection<AbstractDocumentListRecord> GetRecordsToProcess(IEnumerable<AbstractDocumentListRecord> selectedRecords)
        {
            return selectedRecords.Where(IsProcessActionEnabled).ToArray();
        }

        private ICollection<AbstractDocumentListRecord> GetRecordsToUnProcess(IEnumerable<AbstractDocumentListRecord> selectedRecords)
        {
            // A record must already be processed and also pass IsUndoProcessActionEnabled before
            // processing can be undone.
            return selectedRecords.Where(record => record.Processed && IsUndoProcessActionEnabled(record)).ToArray();
        }

        private ICollection<AbstractDocumentListRecord> GetRecordsToEdit(IEnumerable<AbstractDocumentListRecord> selectedRecords) 
        {
            return selectedRecords.Where(record => !IsInClosePeriod(record)).ToArray();
        }

        protected void AddDefaultMenuItems(int index, GridViewMenu menu)
        {
            // Multi-select is judged from the grid's selected-row count. The record list, after
            // AddSelectedRecordInEmptyList, drives the permissions and the menu groups.
            var isMultiSelect = gridViewControl.SelectedRowsCount > 1;
            var selectedRecords = GetSelectedDocumentRecords();
            AddSelectedRecordInEmptyList(selectedRecords);
            var selectedDocumentTypes = new List<DocumentType>();
            selectedDocumentTypes = selectedRecords
                .Select(r => r.Type)
                .Distinct()
                .ToList();
            // When no record types were found, the manager's own doctype is used so that
            // permissions can still be worked out.
            if (selectedDocumentTypes.IsEmpty()) selectedDocumentTypes.Add(doctype);

            bool canEdit, canViewOnly, canOpen;
            DocumentType.HasPermissionsForAny(selectedDocumentTypes, out canEdit, out canViewOnly, out canOpen);
            var openMenuItem = new DXMenuItem(Resources.AbstractDocumentManagerOpen, (s, o) => buttonOpen.PerformClick()) { Enabled = canEdit || canViewOnly };
            // A single selection gets Open. A multi-selection gets the common-edit item instead,
            // and only when AllowGroupDocumentEdit allows it.
            if (!isMultiSelect)
            {
                menu.Items.Add(openMenuItem);
            }
            else if (AllowGroupDocumentEdit())
                AddEditCommonMenuItem(selectedRecords, menu, canViewOnly);
            AddDeletionMenuGroup(selectedRecords, menu);

            AddCopyMenuGroup(index, menu, isMultiSelect);
            var extendedCopyMenuItem = new DXMenuItem(Resources.AbstractDocumentManagerExtendedCopy, (s, o) => ExtendedCopy());
            if (MultiDepartments.Instance.IsMultiDepartmentMode && ImplementsExtendedCopy)
                menu.Items.Add(extendedCopyMenuItem);
            // BeginGroup and Enabled are set even when the item was not added, where they have no
            // effect.
            extendedCopyMenuItem.BeginGroup = (isMultiSelect && menu.Items.Count > 0);
            extendedCopyMenuItem.Enabled = canViewOnly && buttonCopy.Enabled && !(gridViewControl.GetFocusedRow() is EdiIncomingInvoiceListRecord);

            if (IsCanProcess())
            {
                AddProcessingMenuGroup(selectedRecords, menu, isMultiSelect);
            }

            var cloneMenuItem = AddCreateNewItem(menu);
            cloneMenuItem.BeginGroup = menu.Items.Count > 0;
            // The new-item entry is disabled when index points at an existing record. It stays
            // enabled only when the menu opens off a data row.
            if (index >= 0 && index < Records.Count && Records[index] != null) cloneMenuItem.Enabled = false;

            if (!isMultiSelect)
            {
                AddShowChangesMenuItem(index, menu);
            }

            AddRefreshItem(menu);
        }

        private void AddShowChangesMenuItem(int index, GridViewMenu menu)
        {
            menu.Items.Add(new DXMenuItem(Resources.AbstractDocumentManagerShowChangesMenuItem, (sender, args) => ShowModifications()));
        }

        private void AddShowTransactionsItem(DXSubMenuItem menu, bool isMultiSelect)
        {
            // The transactions item is added only for a single selection, when
            // ShouldAddShowTransactionButton is set and the user has both finance permissions.
            if (isMultiSelect || !ShouldAddShowTransactionButton || !Permission.CAN_ACCESS_FINANCES.IsAllowedForCurrentUser ||
                !Permission.CAN_VIEW_CASH_BOOK.IsAllowedForCurrentUser) return;
            menu.Items.Add(new DXMenuItem(Resources.AbstractDocumentManagerShowTransactionsMenuItem, (sender, args) => ShowTransactions()));
        }

        private void AddProcessingMenuGroup(IEnumerable<AbstractDocumentListRecord> selectedRecords, GridViewMenu menu, bool isMultiSelect)
        {
            // The record sets are computed when the menu is built and captured by the click
            // handlers. Clicking acts on this snapshot, not on the selection at click time.
            var selectedRecordsList = selectedRecords.ToList();

            var recordsToProcess = GetRecordsToProcess(selectedRecordsList);
            // If any selected editable record has DisableUserSaving set, both Process and Undo are
            // disabled. The items are still shown, only greyed out.
            var editsDisabledByUs = selectedRecordsList.OfType<EditableDocumentListRecord>().Any(doc => doc.DisableUserSaving);
            var recordsToUnprocess = GetRecordsToUnProcess(selectedRecordsList);
            var canProcess = recordsToProcess.Any() && !editsDisabledByUs;
            var canUnProcess = recordsToUnprocess.Any() && !editsDisabledByUs;

            var processMenu = new DXMenuItem(Resources.AbstractDocumentManagerProcessCaption);
            processMenu.Click += (s, e) => HandleProcessDocumentMenuItem(recordsToProcess);
            processMenu.Enabled = canProcess;
            processMenu.BeginGroup = menu.Items.Count > 0;
            menu.Items.Add(processMenu);

            var unprocessMenu = new DXMenuItem(Resources.AbstractDocumentManagerCancelProcess);
            unprocessMenu.Click += (s, e) => HandleUndoProcessDocumentMenuItem(recordsToUnprocess);
            unprocessMenu.Enabled = canUnProcess;
            menu.Items.Add(unprocessMenu);

            AddShowTransactionsItem(menu, isMultiSelect);
        }

        private void AddCopyMenuGroup(int index, GridViewMenu menu, bool isMultiSelect)
        {
            var copyMenuItem = new DXMenuItem(Resources.AbstractDocumentManagerCopy,
                (s, o) => buttonCopy.PerformClick());
            // Copy appears only for a single selection whose record is not PAYROLL. Records[index]
            // is read only when the selection is single, so index must be a valid position in
            // Records at that point.
            if (!isMultiSelect && Records[index].Type != DocumentType.PAYROLL)
            {
                menu.Items.Add(copyMenuItem);
                copyMenuItem.Enabled = Records[index].Type.HasEditPermission() && buttonCopy.Enabled;
            }
            copyMenuItem.BeginGroup = menu.Items.Count > 0;
            AddCopyAsMenuItems(index, menu, isMultiSelect);
        }
    }
}
