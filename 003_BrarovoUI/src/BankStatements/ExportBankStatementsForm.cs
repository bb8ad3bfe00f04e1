/*
 * Collects bank-statement records in a DevExpress tree list, lets the user choose, group and edit
 * them, and writes the chosen ones to a folder through BankStatementsExporter. Records come in
 * through AddRecords or the refresh button, and both paths go through AddOrUpdateRecords, which
 * swaps in a fresh copy for any record of the same document and rebuilds the checked set. Two
 * collections make up the shared state: records is the tree's data source, and recordsForExport is
 * the checked subset behind the Selected column. MergeRecord keeps the two in step whenever a
 * record joins or leaves a merge group. Group children point at their generated parent through
 * ParentId, which the tree uses as its hierarchy.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.ViewInfo;
using log4net;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.BankStatements.ExportSettings;
using Brarovo.UI.BankStatements.GroupEdit;
using Brarovo.UI.Common;
using Brarovo.UI.Common.ControlExtentions;
using Brarovo.UI.Common.Controls.Forms;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Controls.Tree;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Properties;
using Brarovo.UI.Validation;

namespace Brarovo.UI.BankStatements
{
    public class ExportBankStatementsForm : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Upper bound for the order-of-payment cell; treeList_ValidatingEditor rejects anything
        /// above it, so 100 fails and 99 passes.
        /// </summary>
        private const int OrderOfPaymentMaxValue = 99;
        /// <summary>
        /// Lower bound for the order-of-payment cell, so 0 or any negative number is rejected and 1
        /// is accepted.
        /// </summary>
        private const int OrderOfPaymentMinValue = 1;

        /// <summary>
        /// Raised while code itself writes into the purpose memo, so
        /// memoEditPurposeOfPayment_EditValueChanged does not copy that text back into a record.
        /// </summary>
        private readonly EventSuppressor memoEditPurposeOfPaymentChangedEventSuppressor = new EventSuppressor();
        /// <summary>
        /// Data source of the tree. It holds plain records, merge-result parents and their children
        /// side by side; the tree nests children under parents by matching ParentId to Id.
        /// </summary>
        private readonly BindingList<ExportBankStatementsRecord> records = new BindingList<ExportBankStatementsRecord>();
        /// <summary>
        /// Records whose Selected box is ticked. Group children can stay in this set while grouped;
        /// Export filters out IsBeingMerged records, so a group is exported once, as its parent.
        /// </summary>
        private readonly ISet<ExportBankStatementsRecord> recordsForExport = new HashSet<ExportBankStatementsRecord>();
        /// <summary>
        /// Links each generated cash-book menu item to its account, so OnCashBookButtonClick can
        /// find the account from the clicked item.
        /// </summary>
        private readonly IDictionary<BarItem, Account> cashBookButtonMap = new Dictionary<BarItem, Account>();
        private readonly ILog log = LogManager.GetLogger(typeof(ExportBankStatementsForm));

        /// <summary>
        /// The record whose purpose lines the memo currently shows. Edits in the memo are written
        /// back to this record, and UpdateMemoText reloads the memo from it.
        /// </summary>
        private ExportBankStatementsRecord currentRecordShowedInPurposeMemo;
        /// <summary>
        /// Italic font for child rows. It is made once from the appearance font of the first child
        /// cell styled and reused after that, so later changes to the base font do not reach it.
        /// </summary>
        private Font childNodeFont;
        private Font regularNodeFont;

        private IContainer components;
        private BarButtonItem barButtonItemDelete;
        private BarButtonItem barButtonItemGeneratePurposeWithComment;
        private BarButtonItem barButtonItemGeneratePurposeWithoutComment;
        private BarButtonItem barButtonItemGroupEdit;
        private BarButtonItem barButtonItemMerge;
        private BarButtonItem barButtonItemNotMerge;
        private BarButtonItem barButtonItemShowDocuments;
        private BarButtonItem barButtonItemShowTransactions;
        private BarManager barManager;
        private ButtonEdit buttonEditFilePath;
        private SimpleButton buttonExport;
        private DropDownButton buttonLoadFromCashBook;
        private SimpleButton buttonLoadFromDocuments;
        private SimpleButton buttonOpenFolder;
        protected ActiveButton buttonRefresh;
        private SimpleButton buttonSettings;
        /// <summary>
        /// Not bound to any column. It serves only as the template that DrawCheckboxInHeader uses
        /// to paint the tri-state checkbox in the Selected column header.
        /// </summary>
        private RepositoryItemCheckEdit checkEditSelectedAll;
        private FolderBrowserDialog folderBrowserDialog;
        private LabelControl labelFilePath;
        private LabelControl labelPurposeOfPayment;
        private MemoEdit memoEditPurposeOfPayment;
        private PopupMenu popupMenuCashBookButton;
        private PopupMenu popupMenuGrid;
        private RepositoryItemCheckEdit repositoryItemCheckEditSelect;
        private RepositoryItemCheckEdit repositoryItemCheckEditShouldMerge;
        private RepositoryItemDateEdit repositoryItemDateEditPaymentDate;
        private RepositoryItemDateEdit repositoryItemDateEditStub;
        private RepositoryItemTextEdit repositoryItemTextEditOrderOfPayment;
        private TableLayoutPanel tableLayoutPanelContent;
        private TableLayoutPanel tableLayoutPanelFooter;
        private TableLayoutPanel tableLayoutPanelTop;
        private ToolTipController toolTipController;
        private TreeList treeList;
        private TreeListColumn treeListColumnComment;
        private TreeListColumn treeListColumnDate;
        private TreeListColumn treeListColumnExternalNumber;
        private TreeListColumn treeListColumnOrderOfPayment;
        private TreeListColumn treeListColumnPayer;
        private TreeListColumn treeListColumnPaymentDate;
        private TreeListColumn treeListColumnRecipient;
        private TreeListColumn treeListColumnSelected;
        private TreeListColumn treeListColumnShouldMerge;
        private TreeListColumn treeListColumnStatus;
        private TreeListColumn treeListColumnSum;
        private TreeListColumn treeListColumnType;
        private XtraScrollableControl xtraScrollableControl;
        private TreeListColumn treeListColumnInternalNumber;

        /// <summary>
        /// Builds the layout and binds the tree to records. The rest runs only outside the
        /// designer, because it needs a server session and the entity listeners.
        /// </summary>
        public ExportBankStatementsForm()
        {
            InitializeComponent();
            // In design mode the constructor stops here, so no session, configuration or entity
            // manager is touched.
            if (VsHelper.IsDesigntime)
            {
                return;
            }

            User user = ServerSession.CurrentSession.GetCurrentUser();
            buttonLoadFromDocuments.Enabled = user.HasPermissionWhereResponsible(Permission.CAN_ACCESS_INVOICE_PAYMENT);
            // Restores the last export folder. Setting Text raises EditValueChanged, which enables
            // the open-folder button and re-evaluates the export button.
            buttonEditFilePath.Text = Config.ExportBankStatementsLastFolderName;
            treeList.DataSource = records;
            // Tree settings are keyed by the control name and the tree name joined with an
            // underscore.
            treeList.UpdateSettings(Name + "_" + treeList.Name);
            treeList.SetDefaultCurrencyCaption(treeListColumnSum);
            buttonLoadFromCashBook.Enabled = ExportBankStatementsHelper.CanExportForAccountRegisterRecords;
            // Fills the cash-book drop-down with one item per cash account, before the user can
            // open it.
            UpdateCashBookButtonMap();
            buttonLoadFromDocuments.Enabled = ExportBankStatementsHelper.CanExportForInvoiceDocuments;

            // Listens for changes to users and legal persons, so that records using them as
            // recipient or payer can be re-checked in OnEntityChanged.
            EntityManager.INSTANCE.AddListener<User>(OnEntityChanged);
            EntityManager.INSTANCE.AddListener<JurPerson>(OnEntityChanged);

            // The memo uses the same character limit that IsValidPurposeLength applies when
            // deciding whether a merge fits.
            memoEditPurposeOfPayment.Properties.MaxLength = BankStatementConfig.Instance.PurposeMaxLength;
        }

#region Properties

        /// <summary>
        /// Distinct document ids of all records. Records without a document add null, and because
        /// the set removes duplicates, null appears at most once.
        /// </summary>
        internal ISet<Guid?> DocumentIds => records.Select(record => record.DocumentId).ToHashSet();

        /// <summary>
        /// Distinct transaction ids of all records, built the same way as DocumentIds, including a
        /// single null for records without a transaction.
        /// </summary>
        internal ISet<Guid?> TransactionIds => records.Select(record => record.TransactionId).ToHashSet();

        /// <summary>
        /// Tri-state value for the header checkbox. It is false when nothing is checked, true when
        /// the checked set equals exactly the valid records, and null otherwise. For example, with
        /// three valid records and two checked it is null, which the header paints as
        /// indeterminate.
        /// </summary>
        private bool? AreAllValidRecordsChecked
        {
            get
            {
                if (recordsForExport.IsEmpty())
                {
                    return false;
                }
                // SetEquals ignores order and duplicates, but any checked record that is no longer
                // valid makes the sets differ, so the result becomes null.
                if (recordsForExport.SetEquals(records.Where(IsValidRecord)))
                {
                    return true;
                }

                return null;
            }
        }
        #endregion

        /// <summary>
        /// Rebinds the tree after records change. ExpandAll keeps every merge group open, which
        /// BeforeCollapse also enforces.
        /// </summary>
        public void UpdateTreeList()
        {
            treeList.RefreshDataSource();
            treeList.Update();
            treeList.ExpandAll();
        }

        /// <summary>
        /// Entry point for records added from outside. It replaces rows of the same document,
        /// redraws, and re-evaluates the export button.
        /// </summary>
        internal void AddRecords(ICollection<ExportBankStatementsRecord> additionalRecords)
        {
            AddOrUpdateRecords(additionalRecords);
            UpdateTreeList();
            ChangeExportButtonState();
        }

        /// <summary>
        /// Rebuilds the cash-book menu from all non-deleted cash accounts, sorted by local name.
        /// BeginUpdate and EndUpdate are paired in finally, so an exception while loading accounts
        /// does not leave the menu locked.
        /// </summary>
        private void UpdateCashBookButtonMap()
        {
            cashBookButtonMap.Clear();

            var accounts = Brarovo.Framework.Data.EntityManager.INSTANCE
                .GetAllNotDeleted<Account>().Where(account => account.Type == AccountType.CASH)
                .OrderBy(account => account.NameLocal);

            popupMenuCashBookButton.BeginUpdate();
            try
            {
                foreach (var account in accounts)
                {
                    // Each item gets the shared click handler; the account is found later through
                    // cashBookButtonMap, not through the item itself.
                    var buttonItem = new BarButtonItem(barManager, account.NameLocal);
                    buttonItem.ItemClick += OnCashBookButtonClick;
                    popupMenuCashBookButton.AddItem(buttonItem);
                    cashBookButtonMap[buttonItem] = account;
                }
            }
            finally
            {
                popupMenuCashBookButton.EndUpdate();
            }
        }

        /// <summary>
        /// Export is enabled only when at least one record is checked and the path box is not
        /// blank. Whether the folder exists is not checked here.
        /// </summary>
        private void ChangeExportButtonState()
        {
            buttonExport.Enabled = recordsForExport.Any() && !buttonEditFilePath.Text.IsNullOrWhiteSpace();
        }

        /// <summary>
        /// Records with status Exported or ExportError still count as valid, so they can be
        /// re-checked and exported again; only Invalid records and null are excluded.
        /// </summary>
        private bool IsValidRecord(ExportBankStatementsRecord record)
        {
            return record != null && record.Status != ExportBankStatementsRecordStatus.Invalid;
        }

        #region Export

        /// <summary>
        /// Runs the export. The path is saved to configuration first, even when there is nothing to
        /// export or the export fails.
        /// </summary>
        private void Export()
        {
            Config.ExportBankStatementsLastFolderName = buttonEditFilePath.Text;

            if (recordsForExport.IsEmpty())
            {
                GuiUtil.ShowInfoMessage(this, Resources.ExportBankStatementsEmptyRecordList);
                return;
            }

            string resultMessage;

            // Only checked records that are not inside a merge group are passed. For a group, this
            // means the parent is sent and its children are not. On failure the exporter's message
            // is shown and no status changes.
            if (!BankStatementsExporter.Export(
                buttonEditFilePath.Text,
                recordsForExport.Where(rec => !rec.IsBeingMerged).ToList(),
                out resultMessage))
            {
                GuiUtil.ShowErrorMessage(this, resultMessage);
                return;
            }

            // Every checked record is marked exported, including group children that were filtered
            // out of the export call above.
            recordsForExport.ForEach(record => record.SetExportedRecordStatus());

            treeList.Selection.Clear();
            UpdateTreeList();

            // Opening the folder is optional. An exception from the dialog or from Process.Start
            // is only logged, so a successful export is not reported as an error.
            try
            {
                if (GuiUtil.ShowYesNoMessageBox(this, Resources.ExportBankStatementsCompleted) == DialogResult.Yes)
                {
                    OpenExportFolder(buttonEditFilePath.Text);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex.Message);
            }
        }
        #endregion

        #region Header Drawing

        /// <summary>
        /// Paints the header checkbox with the tri-state value. If the repository item does not
        /// give check-edit view info and painter, nothing is drawn. The GraphicsCache is disposed
        /// in finally.
        /// </summary>
        private void DrawCheckboxInHeader(Graphics graphics, Rectangle bounds)
        {
            var viewInfo = checkEditSelectedAll.CreateViewInfo() as CheckEditViewInfo;
            var painter = checkEditSelectedAll.CreatePainter() as CheckEditPainter;
            if (viewInfo == null || painter == null)
            {
                return;
            }

            viewInfo.EditValue = AreAllValidRecordsChecked;
            viewInfo.Bounds = bounds;

            // The view info must be calculated for these bounds before the painter draws it.
            viewInfo.CalcViewInfo(graphics);
            var info = new ControlGraphicsInfoArgs(viewInfo, new DevExpress.Utils.Drawing.GraphicsCache(graphics), bounds);
            try
            {
                painter.Draw(info);
            }
            finally
            {
                info.Cache.Dispose();
            }
        }
        #endregion

        #region Records handling

        /// <summary>
        /// Reacts to a changed JurPerson or User by re-checking the records that reference it as
        /// payer or recipient. Any other entity type keeps the filter that matches nothing. The
        /// event type is not considered.
        /// </summary>
        private void OnEntityChanged(PersistedEntity changedEntity, EntityEventType eventType)
        {
            Func<ExportBankStatementsRecord, bool> affectedRecordsFilter = record => false;

            if (changedEntity is JurPerson)
            {
                affectedRecordsFilter = record => Equals(record.Payer, changedEntity);
            }
            else if (changedEntity is User)
            {
                affectedRecordsFilter = record => Equals(record.Recipient, changedEntity);
            }

            // ToArray takes a snapshot, because MergeRecord below adds and removes items in
            // records during the loop.
            foreach (var record in records.Where(affectedRecordsFilter).ToArray())
            {
                // A group that an earlier merge in this loop replaced or dropped is skipped.
                if (!records.Contains(record))
                    continue;
                // The status before the refresh is kept, so the code can tell when a record has
                // just become ready.
                var oldStatus = record.Status;
                record.RefreshRecordStatus(false);

                // A record that moves from Invalid to ReadyToExport is checked automatically and,
                // when auto-merge is on, grouped at once.
                if (oldStatus == ExportBankStatementsRecordStatus.Invalid && record.Status == ExportBankStatementsRecordStatus.ReadyToExport)
                {
                    recordsForExport.Add(record);
                    if (BankStatementConfig.Instance.AutoMergePayments)
                    {
                        record.ShouldMerge = true;
                        MergeRecord(record);
                    }
                }

                // A record that is now invalid is unchecked. If it was meant to merge, clearing
                // ShouldMerge and calling MergeRecord takes it out of its group, and the group is
                // rebuilt or dissolved.
                if (!IsValidRecord(record))
                {
                    recordsForExport.Remove(record);
                    if (record.ShouldMerge)
                    {
                        record.ShouldMerge = false;
                        MergeRecord(record);
                    }
                }
            }

            ChangeExportButtonState();
            UpdateTreeList();
        }

        /// <summary>
        /// Maps a column to the record check that validates it: date, number, recipient, sum or
        /// payer. Every other column counts as valid. Cell colouring and tooltips both call this,
        /// so they always agree.
        /// </summary>
        private ValidationResult GetValidationResult(TreeListColumn column, ExportBankStatementsRecord record)
        {
            if (column == treeListColumnDate)
            {
                return record.CheckDate();
            }
            if (column == treeListColumnExternalNumber)
            {
                return record.CheckNum();
            }
            if (column == treeListColumnRecipient)
            {
                return record.CheckRecipient();
            }
            if (column == treeListColumnSum)
            {
                return record.CheckSum();
            }
            if (column == treeListColumnPayer)
            {
                return record.CheckPayer();
            }
            return ValidationResult.SuccessfulValidation;
        }

        /// <summary>
        /// Deletes the selected rows after confirmation; the dialog text is plural when more than
        /// one row is selected. Merge-result parents are skipped, so a group goes away only when
        /// its children are deleted or leave it.
        /// </summary>
        private void DeleteSelectedRows()
        {
            var selectedRecords = treeList.GetSelectedRecords<ExportBankStatementsRecord>().Where(rec => !rec.IsResultOfMerge).ToArray();
            if (selectedRecords.Any() && GuiUtil.ShowDeleteMessageBox(this, selectedRecords.Length > 1))
            {
                treeList.BeginUpdate();
                try
                {
                    foreach (var record in selectedRecords)
                    {
                        // A grouped child is detached through MergeRecord before removal, so its
                        // parent is rebuilt from the rest or dissolved, instead of pointing at a
                        // missing child.
                        if (record.IsBeingMerged)
                        {
                            record.ShouldMerge = false;
                            MergeRecord(record);
                        }

                        records.Remove(record);
                        recordsForExport.Remove(record);
                    }

                    // Called before EndUpdate; the tree itself is repainted in finally, even if
                    // removal throws.
                    ChangeExportButtonState();
                }
                finally
                {
                    treeList.EndUpdate();
                    UpdateTreeList();
                }
            }
        }
        #endregion

        #region Update records

        /// <summary>
        /// Reloads every record from the server. A record with a transaction id is refreshed as a
        /// transaction, and only records without one fall back to their document id. Results go
        /// through AddOrUpdateRecords, which matches them to the existing rows.
        /// </summary>
        private void UpdateBankStatements()
        {
            var transactionIds = new List<Guid>();
            var documentIds = new List<Guid>();

            foreach (var record in records)
            {
                if (record.TransactionId != null)
                {
                    transactionIds.Add(record.TransactionId.Value);
                }
                else if (record.DocumentId != null)
                {
                    documentIds.Add(record.DocumentId.Value);
                }
            }

            var newRecords = new List<ExportBankStatementsRecord>();
            if (transactionIds.Any())
            {
                // The transaction and document requests run one after another. A failed request
                // adds nothing, so its rows keep their old data.
                var transactionsTask = ServiceClientFactory.AccountingService.GetTransactionsById(transactionIds);
                newRecords.AddRange(ConvertServerResult(transactionsTask));
            }

            if (documentIds.Any())
            {
                var documentsTask = ServiceClientFactory.DocumentService.GetAbstractDocuments(documentIds);
                newRecords.AddRange(ConvertServerResult(documentsTask));
            }

            AddOrUpdateRecords(newRecords);
        }

        /// <summary>
        /// Runs a server call through AsyncCallHelper. On failure it returns an empty array instead
        /// of throwing; otherwise it turns each returned item into a record with the current
        /// auto-comment setting.
        /// </summary>
        private IList<ExportBankStatementsRecord> ConvertServerResult<T>(IServiceMethodCall<ICollection<T>> task)
        {
            var call = new AsyncCallHelper<ICollection<T>>();
            if (!call.Call(task))
            {
                return Enumerable.Empty<ExportBankStatementsRecord>().ToArray();
            }

            return call.Value.Select(item => new ExportBankStatementsRecordFactory(BankStatementConfig.Instance.PurposeAutoAddComment).CreateFrom(item)).ToArray();
        }

        /// <summary>
        /// Adds new records and replaces existing ones of the same document, keeping each replaced
        /// record's merge intent and order of payment. The checked set is then rebuilt so that
        /// anything the user had unchecked stays unchecked. The tree is refreshed in finally, even
        /// on an exception.
        /// </summary>
        private void AddOrUpdateRecords(ICollection<ExportBankStatementsRecord> recordsToAddOrUpdate)
        {
            try
            {
                var updatedRecords = new List<ExportBankStatementsRecord>();
                var oldValidRecords = records.Where(IsValidRecord).ToArray();
                // Despite the name, this holds the records that were valid but not checked, taken
                // before anything is replaced. It is used below to remember the user's unchecks.
                var oldInvalidRecords = oldValidRecords.Except(recordsForExport).ToArray();

                foreach (var recordToAddOrUpdate in recordsToAddOrUpdate)
                {
                    var oldRecord = records.FirstOrDefault(rec => rec.IsSameDocument(recordToAddOrUpdate));
                    if (oldRecord != null)
                    {
                        // A replaced record that wanted merging passes that flag to its successor.
                        // If it was inside a group, it is detached first, so the group is rebuilt
                        // without it.
                        if (oldRecord.ShouldMerge)
                        {
                            recordToAddOrUpdate.ShouldMerge = true;
                            if (oldRecord.IsBeingMerged)
                            {
                                oldRecord.ShouldMerge = false;
                                MergeRecord(oldRecord);
                            }
                        }

                        records.Remove(oldRecord);
                        recordsForExport.Remove(oldRecord);

                        // The order of payment is kept from the old row, so a manual value
                        // survives a refresh.
                        recordToAddOrUpdate.OrderOfPayment = oldRecord.OrderOfPayment;
                        updatedRecords.Add(recordToAddOrUpdate);
                    }
                    else
                    {
                        // A brand-new record takes its merge flag from the auto-merge setting.
                        recordToAddOrUpdate.ShouldMerge = BankStatementConfig.Instance.AutoMergePayments;
                        updatedRecords.Add(recordToAddOrUpdate);
                    }
                }

                records.AddRange(updatedRecords);

                var newValidRecords = records.Where(IsValidRecord).ToArray();

                // Rebuild: every valid record is checked unless a record of the same document was
                // valid but unchecked before. For example, A checked, B unchecked and C invalid,
                // refreshed so that C becomes valid, give the checked set A and C, while B stays
                // unchecked.
                recordsForExport.Clear();
                foreach (var newValidRecord in newValidRecords)
                {
                    if (!oldInvalidRecords.Any(oldRec => oldRec.IsSameDocument(newValidRecord)))
                    {
                        recordsForExport.Add(newValidRecord);
                    }
                }

                // Merging is kept only for records that are checked and valid. MergeRecord then
                // puts each added record into a group or leaves it alone.
                updatedRecords.ForEach(rec =>
                {
                    rec.ShouldMerge = recordsForExport.Contains(rec) && rec.ShouldMerge && IsValidRecord(rec);
                    MergeRecord(rec);
                });

                ChangeExportButtonState();
            }
            finally
            {
                UpdateTreeList();
            }
        }
        #endregion

        #region Open BO windows

        /// <summary>
        /// Opens the folder only when it exists; otherwise nothing happens. The path is handed to
        /// Process.Start.
        /// </summary>
        private void OpenExportFolder(string path)
        {
            if (!Directory.Exists(path))
            {
                return;
            }

            Process.Start(path);
        }

        /// <summary>
        /// Opens the source of a record: the cash book for a transaction, filtered to the record's
        /// own date as both start and end, with the transaction focused, or otherwise the document.
        /// It relies on HasTransactionData and HasDocumentData meaning that the matching values are
        /// set.
        /// </summary>
        private void ShowSource(ExportBankStatementsRecord record)
        {
            if (record == null)
            {
                return;
            }

            if (record.HasTransactionData)
            {
                FinanceCommonInstance.INSTANCE.OpenCashBook(
                    record.Account,
                    record.Date.Value,
                    record.Date.Value,
                    record.TransactionId.Value,
                    record.Num);
            }
            else if (record.HasDocumentData)
            {
                StoreCommonInstance.INSTANCE.OpenDocument(record.DocumentId.Value);
            }
        }

        #endregion

        #region Validation

        /// <summary>
        /// Marks the editor invalid with a range message when the value lies outside 1 to 99. Valid
        /// values leave the event arguments untouched.
        /// </summary>
        private static void OrderOfPaymentValidationHandleIntegerValue(int value, BaseContainerValidateEditorEventArgs e)
        {
            if (value > OrderOfPaymentMaxValue || value < OrderOfPaymentMinValue)
            {
                e.ErrorText = String.Format(Resources.ValueMustBeInRangeErrorMessage, OrderOfPaymentMinValue, OrderOfPaymentMaxValue);
                e.Valid = false;
                return;
            }
        }

        /// <summary>
        /// Marks the editor invalid with a message saying the value must be an integer.
        /// </summary>
        private static void OrderOfPaymentValidationHandleNonIntegerValue(BaseContainerValidateEditorEventArgs e)
        {
            e.ErrorText = Resources.ValueMustBeIntegerErrorMessage;
            e.Valid = false;
        }
        #endregion

        #region Event handling

        /// <summary>
        /// Opens the folder dialog. If the box holds an existing folder, the dialog starts there:
        /// "C:\Exports" becomes "C:\Exports\", and GetDirectoryName gives back "C:\Exports".
        /// Cancelling keeps the current text.
        /// </summary>
        private void buttonEditFilePath_Click(object sender, EventArgs e)
        {
            if (Directory.Exists(buttonEditFilePath.Text))
            {
                folderBrowserDialog.RootFolder = Environment.SpecialFolder.MyComputer;
                folderBrowserDialog.SelectedPath = Path.GetDirectoryName(buttonEditFilePath.Text + "\\");
            }

            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
                buttonEditFilePath.Text = folderBrowserDialog.SelectedPath;
        }

        private void buttonLoadFromDocuments_Click(object sender, EventArgs e)
        {
            ExportBankStatementsHelper.OpenUnpaidInvoices(this);
        }

        private void buttonExport_Click(object sender, EventArgs e)
        {
            Export();
        }

        /// <summary>
        /// Items not in the map are ignored.
        /// </summary>
        private void OnCashBookButtonClick(object sender, ItemClickEventArgs e)
        {
            Account account;
            if (cashBookButtonMap.TryGetValue(e.Item, out account))
            {
                ExportBankStatementsHelper.OpenCashBook(this, account);
            }
        }

        /// <summary>
        /// The open-folder button follows whether the typed folder exists. The export button only
        /// needs non-blank text.
        /// </summary>
        private void buttonEditFilePath_EditValueChanged(object sender, EventArgs e)
        {
            buttonOpenFolder.Enabled = Directory.Exists(buttonEditFilePath.Text);
            ChangeExportButtonState();
        }

        /// <summary>
        /// Styles each cell in layers, where a later step overrides an earlier one: hidden
        /// recipients are masked, child rows are italic and grey, status colours follow, and
        /// validation backgrounds come last. For example, an Invalid child row gets the grey status
        /// background rather than the light-grey child one.
        /// </summary>
        private void treeList_NodeCellStyle(object sender, GetCustomNodeCellStyleEventArgs e)
        {
            if (e.Node == null)
            {
                return;
            }

            var record = treeList.GetRecord<ExportBankStatementsRecord>(e.Node);
            if (record == null)
            {
                return;
            }

            // Recipients that UserHelper reports as not visible are masked in the recipient column
            // only.
            if (e.Column == treeListColumnRecipient && record.Recipient != null && !UserHelper.IsVisible(record.Recipient))
            {
                e.Appearance.SetInvisibleSupplier();
            }

            if (record.ParentId != null)
            {
                if (childNodeFont == null)
                {
                    childNodeFont = new Font(e.Appearance.Font, FontStyle.Italic);
                }
                e.Appearance.Font = childNodeFont;
                e.Appearance.ForeColor = BankStatementsAppearanceConstants.ColorGrayText;
                e.Appearance.BackColor = BankStatementsAppearanceConstants.ColorLightGrayBackColor;
            }

            // An unknown status throws instead of being shown unstyled.
            switch (record.Status)
            {
                case ExportBankStatementsRecordStatus.Invalid:
                    e.Appearance.ForeColor = BankStatementsAppearanceConstants.ColorGrayText;
                    e.Appearance.BackColor = BankStatementsAppearanceConstants.ColorGrayBackColor;
                    break;
                case ExportBankStatementsRecordStatus.Exported:
                    e.Appearance.ForeColor = BankStatementsAppearanceConstants.ColorGreenText;
                    break;
                // Ready and error rows keep the default colours, except that child rows keep grey
                // text.
                case ExportBankStatementsRecordStatus.ReadyToExport:
                case ExportBankStatementsRecordStatus.ExportError:
                    if (record.ParentId != null)
                    {
                        e.Appearance.ForeColor = BankStatementsAppearanceConstants.ColorGrayText;
                    }
                    break;
                default:
                    throw new UnsupportedEnumValueException<ExportBankStatementsRecordStatus>(record.Status);
            }

            // The selection is read for every cell, so error and warning rows use the darker
            // selected variants while selected.
            var selectedRecords = treeList.GetSelectedRecords<ExportBankStatementsRecord>();
            var isSelected = selectedRecords.Contains(record);

            var validationResult = GetValidationResult(e.Column, record);
            switch (validationResult.ValidationResultType)
            {
                case ValidationResultType.Error:
                    e.Appearance.BackColor = isSelected
                        ? BankStatementsAppearanceConstants.ColorSelectedErrorBackColor
                        : BankStatementsAppearanceConstants.ColorErrorBackColor;
                    break;
                case ValidationResultType.Warning:
                    e.Appearance.BackColor = isSelected
                        ? BankStatementsAppearanceConstants.ColorSelectedWarningBackColor
                        : BankStatementsAppearanceConstants.ColorWarningBackColor;
                    break;
                case ValidationResultType.Success:
                    break;
                default:
                    throw new UnsupportedEnumValueException<ValidationResultType>(validationResult.ValidationResultType);
            }
        }

        /// <summary>
        /// Shows a tooltip only when the mouse is over a cell whose column check fails. It uses an
        /// error or warning icon, and the tooltip is tied to that node and column.
        /// </summary>
        private void toolTipController_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            var hitInfo = treeList.CalcHitInfo(e.ControlMousePosition);
            if (hitInfo.HitInfoType != HitInfoType.Cell)
            {
                return;
            }
            if (hitInfo.Node == null)
            {
                return;
            }

            var record = treeList.GetRecord<ExportBankStatementsRecord>(hitInfo.Node);
            if (record == null)
            {
                return;
            }

            var validationResult = GetValidationResult(hitInfo.Column, record);

            // Successful results return here, so the switch below only produces a tooltip for
            // errors and warnings.
            if (validationResult == null || validationResult.Success)
            {
                return;
            }

            ToolTipIconType tooltipIconType;
            switch (validationResult.ValidationResultType)
            {
                case ValidationResultType.Success:
                    tooltipIconType = ToolTipIconType.None;
                    break;
                case ValidationResultType.Error:
                    tooltipIconType = ToolTipIconType.Error;
                    break;
                case ValidationResultType.Warning:
                    tooltipIconType = ToolTipIconType.Warning;
                    break;
                default:
                    throw new UnsupportedEnumValueException<ValidationResultType>(validationResult.ValidationResultType);
            }

            e.Info = new ToolTipControlInfo(
                new TreeListCellToolTipInfo(hitInfo.Node, hitInfo.Column, "cell"),
                validationResult.ToolTipText,
                Resources.ExportBankStatementsFormToolTipProblemsCaption,
                tooltipIconType);
        }

        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            UpdateBankStatements();
        }

        /// <summary>
        /// Serves the four unbound columns from record state: Selected from recordsForExport, and
        /// ShouldMerge, PaymentDate and OrderOfPayment from the record. Every other column and
        /// every non-record row is left to the tree.
        /// </summary>
        private void treeList_CustomUnboundColumnData(object sender, TreeListCustomColumnDataEventArgs e)
        {
            var record = e.Row as ExportBankStatementsRecord;
            if (record == null || e.Column.NotIn(treeListColumnShouldMerge, treeListColumnSelected, treeListColumnPaymentDate, treeListColumnOrderOfPayment))
            {
                return;
            }

            if (e.Column == treeListColumnSelected)
            {
                if (e.IsGetData)
                {
                    e.Value = recordsForExport.Contains(record);
                    return;
                }
                if (e.IsSetData)
                {
                    var value = (bool)e.Value;
                    // Unchecking a merge parent removes it and all its children from the checked
                    // set and clears its merge flag. MergeRecord then dissolves the group.
                    // Checking a parent changes nothing.
                    if (record.IsResultOfMerge)
                    {
                        if (!value)
                        {
                            recordsForExport.Remove(record);
                            record.ShouldMerge = false;
                            record.MergedRecords.ForEach(rec => recordsForExport.Remove(rec));
                        }
                    }
                    else
                    {
                        // A plain record can be checked only while valid, and checking it sets the
                        // merge flag from the auto-merge setting. Unchecking also clears the flag,
                        // so MergeRecord takes it out of any group.
                        if (IsValidRecord(record) && value)
                        {
                            recordsForExport.Add(record);
                            record.ShouldMerge = BankStatementConfig.Instance.AutoMergePayments;
                        }
                        else
                        {
                            recordsForExport.Remove(record);
                            record.ShouldMerge = false;
                        }
                    }
                    MergeRecord(record);
                    UpdateTreeList();
                    ChangeExportButtonState();
                    return;
                }
            }
            if (e.Column == treeListColumnPaymentDate)
            {
                if (e.IsGetData)
                {
                    e.Value = record.PaymentDate;
                    return;
                }
                if (e.IsSetData)
                {
                    // After the date changes, MergeRecord runs again, so a checked, mergeable
                    // record that is not yet in a group can join one.
                    record.PaymentDate = e.Value as DateTime?;
                    MergeRecord(record);
                    ChangeExportButtonState();
                    UpdateTreeList();
                    return;
                }
            }
            if (e.Column == treeListColumnShouldMerge)
            {
                if (e.IsGetData)
                {
                    e.Value = record.ShouldMerge;
                    return;
                }
                if (e.IsSetData)
                {
                    var value = (bool)e.Value;
                    TrySetMergeValue(record, value);
                    return;
                }
            }
            if (e.Column == treeListColumnOrderOfPayment)
            {
                if (e.IsGetData)
                {
                    e.Value = record.OrderOfPayment;
                    return;
                }
                if (e.IsSetData)
                {
                    // The cast relies on treeList_ValidatingEditor having accepted only integers
                    // from 1 to 99.
                    var orderOfPayment = (int)e.Value;

                    if (record.OrderOfPayment != orderOfPayment)
                    {
                        record.OrderOfPayment = orderOfPayment;
                        // On a parent the new order is copied to every child. A plain record that
                        // wants merging leaves its group and joins again, so it is regrouped under
                        // the new order.
                        if (record.IsResultOfMerge)
                        {
                            record.MergedRecords.ForEach(rec => rec.OrderOfPayment = orderOfPayment);
                        }
                        else if (record.ShouldMerge)
                        {
                            record.ShouldMerge = false;
                            MergeRecord(record);
                            record.ShouldMerge = true;
                            MergeRecord(record);
                        }
                        UpdateTreeList();
                    }
                }
            }
        }

        /// <summary>
        /// Changes the merge flag only for checked records; unchecked ones are silently skipped.
        /// MergeRecord then groups or ungroups the record.
        /// </summary>
        private void TrySetMergeValue(ExportBankStatementsRecord record, bool value)
        {
            if (!recordsForExport.Contains(record))
            {
                return;
            }

            record.ShouldMerge = value;
            MergeRecord(record);
            UpdateTreeList();
        }

        /// <summary>
        /// Applies TrySetMergeValue to each selected row, so unchecked rows among them stay as they
        /// are.
        /// </summary>
        private void TrySetMergeForSelectedRecords(bool shouldMerge)
        {
            var selectedRecords = treeList.GetSelectedRecords<ExportBankStatementsRecord>();
            foreach (var selectedRecord in selectedRecords)
            {
                TrySetMergeValue(selectedRecord, shouldMerge);
            }
        }

        /// <summary>
        /// Replaces the Selected header: the caption is blanked, the header background is drawn
        /// without its inner elements, and the tri-state checkbox is painted on top. Handled stops
        /// the default drawing.
        /// </summary>
        private void treeList_CustomDrawColumnHeader(object sender, CustomDrawColumnHeaderEventArgs e)
        {
            if (e.Column != treeListColumnSelected)
            {
                return;
            }

            e.Caption = string.Empty;

            var itemInfo = (ColumnInfo)e.ObjectArgs;
            itemInfo.InnerElements.Clear();
            e.Painter.DrawObject(itemInfo);

            DrawCheckboxInHeader(e.Graphics, e.Bounds);
            e.Handled = true;
        }

        /// <summary>
        /// A left click on the Selected header toggles all rows. When every valid record is
        /// checked, all are unchecked and ungrouped; otherwise every valid record is checked. For
        /// example, two of three checked gives null, so all three become checked.
        /// </summary>
        private void treeList_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }

            var pt = treeList.PointToClient(Control.MousePosition);
            var nodeInfo = treeList.CalcHitInfo(pt);
            if (nodeInfo.HitInfoType == HitInfoType.Column && nodeInfo.Column == treeListColumnSelected)
            {
                var allValidRecordsChecked = AreAllValidRecordsChecked;
                if (allValidRecordsChecked != null && allValidRecordsChecked.Value)
                {
                    // ToArray is needed because MergeRecord changes recordsForExport while this
                    // loop runs.
                    foreach (var record in recordsForExport.ToArray())
                    {
                        if (record.ShouldMerge)
                        {
                            record.ShouldMerge = false;
                            MergeRecord(record);
                        }
                    }
                    recordsForExport.Clear();
                }
                else
                {
                    var validRecords = records.Where(IsValidRecord).ToArray();
                    // Valid merge parents already in records are added along with plain records.
                    recordsForExport.AddRange(validRecords);
                    if (BankStatementConfig.Instance.AutoMergePayments)
                    {
                        foreach (var record in validRecords)
                        {
                            record.ShouldMerge = true;
                            MergeRecord(record);
                        }
                    }
                }

                ChangeExportButtonState();

                treeList.RefreshDataSource();
                treeList.ExpandAll();
            }
        }

        /// <summary>
        /// Allows an editor only for a checked and valid record in the merge column, a valid record
        /// in the Selected column, or any record in the payment-date and order columns. Every other
        /// cell is cancelled, so the rest of the grid is read-only. Rejections show a hint.
        /// </summary>
        private void treeList_ShowingEditor(object sender, CancelEventArgs e)
        {
            var focusedRecord = treeList.GetFocusedRecord<ExportBankStatementsRecord>();
            if (focusedRecord != null)
            {
                // This check runs before the validity check, so an unchecked row gets the "cannot
                // merge" hint even when it is also invalid.
                if (treeList.FocusedColumn == treeListColumnShouldMerge && !recordsForExport.Contains(focusedRecord))
                {
                    toolTipController.ShowHint(new ToolTipControlInfo(focusedRecord,
                        Resources.ExportBankStatementsForm_UnableToMergeNotExportedLineToolTip, true, ToolTipIconType.Error));
                    e.Cancel = true;
                    return;
                }
                if (treeList.FocusedColumn.In(treeListColumnSelected, treeListColumnShouldMerge))
                {
                    if (IsValidRecord(focusedRecord))
                    {
                        return;
                    }
                    toolTipController.ShowHint(new ToolTipControlInfo(focusedRecord,
                        Resources.ExportBankStatementsForm_NotEnoughDataForExportToolTip, true, ToolTipIconType.Error));
                    e.Cancel = true;
                    return;
                }
                if (treeList.FocusedColumn.In(treeListColumnPaymentDate, treeListColumnOrderOfPayment))
                {
                    return;
                }
            }

            e.Cancel = true;
        }

        private void barButtonItemDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            DeleteSelectedRows();
        }

        /// <summary>
        /// Shows the show-transactions and show-documents items only when a selected row has that
        /// kind of source. Group edit is enabled for any selection.
        /// </summary>
        private void treeList_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            var selectedRecords = treeList.GetSelectedRecords<ExportBankStatementsRecord>().ToArray();
            barButtonItemShowDocuments.Visibility = selectedRecords.Any(record => record.HasDocumentData)
                ? BarItemVisibility.Always : BarItemVisibility.Never;

            barButtonItemShowTransactions.Visibility = selectedRecords.Any(record => record.HasTransactionData)
                ? BarItemVisibility.Always : BarItemVisibility.Never;

            barButtonItemGroupEdit.Enabled = selectedRecords.Any();

            popupMenuGrid.ShowPopup(MousePosition);
        }

        private void treeList_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Enter opens the focused record's source only when at most one row is selected.
                case Keys.Return:
                    if (treeList.Selection.Count > 1)
                    {
                        return;
                    }
                    var focusedRecord = treeList.GetFocusedRecord<ExportBankStatementsRecord>();
                    if (focusedRecord == null)
                    {
                        return;
                    }
                    ShowSource(focusedRecord);
                    break;
                case Keys.Delete:
                    DeleteSelectedRows();
                    break;
            }
        }

        private void buttonOpenFolder_Click(object sender, EventArgs e)
        {
            OpenExportFolder(buttonEditFilePath.Text);
        }

        private void barButtonItemShowTransactions_ItemClick(object sender, ItemClickEventArgs e)
        {
            treeList.GetSelectedRecords<ExportBankStatementsRecord>().Where(record => record.HasTransactionData).ForEach(ShowSource);
        }

        private void barButtonItemShowDocuments_ItemClick(object sender, ItemClickEventArgs e)
        {
            treeList.GetSelectedRecords<ExportBankStatementsRecord>().Where(record => record.HasDocumentData).ForEach(ShowSource);
        }

        private void treeList_DoubleClick(object sender, EventArgs e)
        {
            var hitInfo = treeList.CalcHitInfo(treeList.PointToClient(Control.MousePosition));
            if (hitInfo.Node != null)
            {
                var record = treeList.GetRecord<ExportBankStatementsRecord>(hitInfo.Node);
                if (record != null)
                {
                    ShowSource(record);
                }
            }
        }

        /// <summary>
        /// Validates only the order column. Text is parsed as an integer: "abc" fails as not an
        /// integer, "150" fails the range check and "7" passes. Any other non-int value fails as
        /// not an integer.
        /// </summary>
        private void treeList_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            if (treeList.FocusedColumn != treeListColumnOrderOfPayment)
            {
                return;
            }

            var stringValue = e.Value as string;
            if (stringValue != null)
            {
                int value;
                if (Int32.TryParse(stringValue, out value))
                {
                    OrderOfPaymentValidationHandleIntegerValue(value, e);
                }
                else
                {
                    OrderOfPaymentValidationHandleNonIntegerValue(e);
                }
                return;
            }

            var isInt = e.Value is int;
            if (!isInt)
            {
                OrderOfPaymentValidationHandleNonIntegerValue(e);
                return;
            }

            OrderOfPaymentValidationHandleIntegerValue((int)e.Value, e);
        }

        /// <summary>
        /// Opens the group-edit dialog with an empty model, so a field the user leaves empty
        /// changes nothing. On OK, the order is applied to parents with their children and to plain
        /// records, and the payment date is assigned to every selected row.
        /// </summary>
        private void barButtonItemGroupEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            var selectedRecords = treeList.GetSelectedRecords<ExportBankStatementsRecord>().ToArray();
            if (selectedRecords.IsEmpty())
            {
                return;
            }

            var groupEditControl = new ExportBankStatementRecordGroupEditControl();
            groupEditControl.SetData(new ExportBankStatementRecordGroupEditModel(null, null));
            CustomControlDialog.ShowDialog(this, GuiCommon.Properties.Resources.GroupEditingDialogCaption, groupEditControl, null, null, -1, -1, true,
                onOkClicked: (okSender, args) =>
                {
                    var groupEditModel = groupEditControl.GetData();

                    if (groupEditModel.Order != null)
                    {
                        // Parents are handled first. A child selected together with its parent
                        // therefore already has the new order when the loop below reaches it, and
                        // it is skipped without leaving and rejoining.
                        var mergedRecords = selectedRecords.Where(rec => rec.IsResultOfMerge);
                        foreach (var record in mergedRecords)
                        {
                            if (record.OrderOfPayment != groupEditModel.Order.Value)
                            {
                                record.OrderOfPayment = groupEditModel.Order.Value;
                                record.MergedRecords.ForEach(rec => rec.OrderOfPayment = groupEditModel.Order.Value);
                            }
                        }

                        var otherRecords = selectedRecords.Where(rec => !rec.IsResultOfMerge);
                        foreach (var record in otherRecords)
                        {
                            if (record.OrderOfPayment != groupEditModel.Order.Value)
                            {
                                record.OrderOfPayment = groupEditModel.Order.Value;
                                // A changed plain record that wants merging leaves its group and
                                // joins again under the new order, as in the order cell edit.
                                if (record.ShouldMerge)
                                {
                                    record.ShouldMerge = false;
                                    MergeRecord(record);
                                    record.ShouldMerge = true;
                                    MergeRecord(record);
                                }
                            }
                        }
                    }

                    if (groupEditModel.PaymentDate != null)
                    {
                        foreach (var record in selectedRecords)
                        {
                            record.PaymentDate = groupEditModel.PaymentDate;
                        }
                    }

                    UpdateTreeList();
                }, disposeControl: true);
        }

        /// <summary>
        /// Loads the focused record's purpose lines into the memo, with change events suppressed so
        /// loading does not write back. Grouped children get a read-only memo. A null node returns
        /// early and leaves the memo as it was.
        /// </summary>
        private void treeList_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            if (e.Node == null)
            {
                return;
            }

            memoEditPurposeOfPaymentChangedEventSuppressor.Exec(() =>
            {
                var currentRecord = treeList.GetRecord<ExportBankStatementsRecord>(e.Node);
                currentRecordShowedInPurposeMemo = currentRecord;
                if (currentRecord != null)
                {
                    memoEditPurposeOfPayment.Lines = currentRecord.PurposeOfPayment.ToArray();
                    memoEditPurposeOfPayment.Enabled = !currentRecord.IsBeingMerged;
                }
                else
                {
                    memoEditPurposeOfPayment.Text = String.Empty;
                    memoEditPurposeOfPayment.Enabled = false;
                }
            });
        }


        /// <summary>
        /// Cancels the change when the memo's lines, as read during the changing event, exceed
        /// PurposeMaxLinesCount.
        /// </summary>
        private void memoEditPurposeOfPayment_EditValueChanging(object sender, ChangingEventArgs e)
        {
            if (memoEditPurposeOfPayment.Lines.Length > BankStatementConfig.Instance.PurposeMaxLinesCount)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Copies the memo lines back to the shown record, except while code is filling the memo
        /// itself.
        /// </summary>
        private void memoEditPurposeOfPayment_EditValueChanged(object sender, EventArgs e)
        {
            if (memoEditPurposeOfPaymentChangedEventSuppressor.Suppress)
            {
                return;
            }

            if (currentRecordShowedInPurposeMemo != null)
            {
                currentRecordShowedInPurposeMemo.PurposeOfPayment = memoEditPurposeOfPayment.Lines.ToArray();
            }
        }

        /// <summary>
        /// Rebuilds the purpose without comments for each selected row. A parent is built from its
        /// children's numbers, incoming dates, sums and tax sums, and a plain record from its own
        /// fields. The memo is then reloaded in case its record changed.
        /// </summary>
        private void barButtonItemGeneratePurposeWithoutComment_ItemClick(object sender, ItemClickEventArgs e)
        {
            var selectedRecords = treeList.GetSelectedRecords<ExportBankStatementsRecord>();
            foreach (var selectedRecord in selectedRecords)
            {
                if (selectedRecord.IsResultOfMerge)
                {
                    selectedRecord.PurposeOfPayment = ExportBankStatementPurposeOfPaymentBuilder.BuildPurposeOfPaymentLines(
                        selectedRecord.MergedRecords.Select(rec => new Pair<string, DateTime?>(rec.Num, rec.IncomingDocumentDate)).ToArray(),
                        null,
                        selectedRecord.MergedRecords.Select(rec => rec.Sum),
                        selectedRecord.MergedRecords.Select(rec => rec.SumByNds).ToArray());
                }
                else
                {
                    selectedRecord.PurposeOfPayment = ExportBankStatementPurposeOfPaymentBuilder.BuildPurposeOfPaymentLines(
                        selectedRecord.Num, selectedRecord.IncomingDocumentDate, null, selectedRecord.Sum, selectedRecord.SumByNds);
                }
            }

            UpdateMemoText();
        }

        /// <summary>
        /// Reloads the memo from the shown record with change events suppressed, so the text is not
        /// written straight back.
        /// </summary>
        private void UpdateMemoText()
        {
            if (currentRecordShowedInPurposeMemo != null)
            {
                memoEditPurposeOfPaymentChangedEventSuppressor.Exec(() =>
                {
                    memoEditPurposeOfPayment.Lines = currentRecordShowedInPurposeMemo.PurposeOfPayment.ToArray();
                });
            }
        }

        /// <summary>
        /// Same as the variant without comments, but passes each record's comment, or each child's
        /// comment for a parent, to the builder.
        /// </summary>
        private void barButtonItemGeneratePurposeWithComment_ItemClick(object sender, ItemClickEventArgs e)
        {
            var selectedRecords = treeList.GetSelectedRecords<ExportBankStatementsRecord>();
            foreach (var selectedRecord in selectedRecords)
            {
                if (selectedRecord.IsResultOfMerge)
                {
                    selectedRecord.PurposeOfPayment = ExportBankStatementPurposeOfPaymentBuilder.BuildPurposeOfPaymentLines(
                        selectedRecord.MergedRecords.Select(rec => new Pair<string, DateTime?>(rec.Num, rec.IncomingDocumentDate)).ToArray(),
                        selectedRecord.MergedRecords.Select(rec => rec.Comment).ToArray(),
                        selectedRecord.MergedRecords.Select(rec => rec.Sum),
                        selectedRecord.MergedRecords.Select(rec => rec.SumByNds).ToArray());
                }
                else
                {
                    selectedRecord.PurposeOfPayment = ExportBankStatementPurposeOfPaymentBuilder.BuildPurposeOfPaymentLines(
                        selectedRecord.Num, selectedRecord.IncomingDocumentDate, selectedRecord.Comment, selectedRecord.Sum, selectedRecord.SumByNds);
                }
            }

            UpdateMemoText();
        }

        /// <summary>
        /// Brings a record's grouping in line with its ShouldMerge flag. A parent with the flag
        /// cleared is dissolved. A plain record that wants merging joins the first existing group
        /// it fits, or else pairs with another willing loose record. A plain record that no longer
        /// wants merging leaves its group, and the group is rebuilt or dissolved.
        /// </summary>
        private void MergeRecord(ExportBankStatementsRecord record)
        {
            if (record.IsResultOfMerge)
            {
                // Dissolving frees each child and removes the parent from both collections. The
                // children stay in records and keep their checked state.
                if (!record.ShouldMerge)
                {
                    treeList.BeginUpdate();

                    record.MergedRecords.ForEach(rec =>
                    {
                        rec.IsBeingMerged = false;
                        rec.ShouldMerge = false;
                        rec.ParentId = null;
                    });
                    recordsForExport.Remove(record);
                    ChangeExportButtonState();
                    records.Remove(record);

                    treeList.EndUpdate();
                }
                return;
            }

            var recordFactory = new ExportBankStatementsRecordFactory(BankStatementConfig.Instance.PurposeAutoAddComment);

            treeList.BeginUpdate();

            // The early return below still passes through finally, so this BeginUpdate is always
            // matched by EndUpdate.
            try
            {
                if (record.ShouldMerge)
                {
                    // A record already in a group is left where it is.
                    if (record.IsBeingMerged)
                    {
                        return;
                    }

                    // Joining an existing group builds a candidate with this record added and
                    // accepts it only if its purpose fits the length limit. The old parent is
                    // swapped for the new one in both collections, and every child is re-pointed
                    // to it.
                    var mergedRecords = records.Where(rec => rec.IsResultOfMerge && rec.CanMergeWith(record)).ToArray();

                    foreach (var mergedRecord in mergedRecords)
                    {
                        var recordsList = mergedRecord.MergedRecords.ToList();
                        recordsList.Add(record);
                        var newMerged = recordFactory.Merge(false, recordsList.ToArray());
                        if (IsValidPurposeLength(newMerged))
                        {
                            recordsForExport.Remove(mergedRecord);
                            records.Remove(mergedRecord);
                            records.Add(newMerged);
                            recordsForExport.Add(newMerged);
                            newMerged.MergedRecords.ForEach(r =>
                            {
                                r.ParentId = newMerged.Id;
                                r.IsBeingMerged = true;
                            });
                            break;
                        }
                    }

                    if (!record.IsBeingMerged)
                    {
                        // Lazy query over records; the loop below stops right after adding to
                        // records, so enumeration never resumes on the changed list. For example,
                        // A and B both merge-ready give parent P with A and B under it; a later C
                        // that fits joins P, and P is replaced.
                        var mergableRecords =
                            records.Where(
                                rec =>
                                    rec.ShouldMerge && !rec.IsResultOfMerge && !rec.IsBeingMerged && !Equals(rec.Id, record.Id) && rec.CanMergeWith(record));

                        foreach (var mergableRecord in mergableRecords)
                        {
                            var newMergedRecord = recordFactory.Merge(false, new List<ExportBankStatementsRecord>() {record, mergableRecord});
                            if (IsValidPurposeLength(newMergedRecord))
                            {
                                records.Add(newMergedRecord);
                                recordsForExport.Add(newMergedRecord);
                                newMergedRecord.MergedRecords.ForEach(r =>
                                {
                                    r.ParentId = newMergedRecord.Id;
                                    r.IsBeingMerged = true;
                                });
                                break;
                            }
                        }
                    }
                }
                else
                {
                    // Leaving a group: the record is freed and removed from its parent's children.
                    // With fewer than two left, the group is dissolved; for example, a group of A
                    // and B where B leaves frees A as well. Otherwise a new parent is built from
                    // the rest and replaces the old one.
                    if (record.ParentId != null)
                    {
                        var mergedRecord = records.FirstOrDefault(rec => rec.Id == record.ParentId);
                        if (mergedRecord != null)
                        {
                            record.ParentId = null;
                            record.IsBeingMerged = false;
                            mergedRecord.MergedRecords.Remove(record);

                            var mergedRecordList = mergedRecord.MergedRecords.ToList();

                            if (mergedRecordList.Count < 2)
                            {
                                mergedRecordList.ForEach(r =>
                                {
                                    r.IsBeingMerged = false;
                                    r.ParentId = null;
                                });
                                records.Remove(mergedRecord);
                                recordsForExport.Remove(mergedRecord);
                            }
                            else
                            {
                                recordsForExport.Remove(mergedRecord);
                                records.Remove(mergedRecord);
                                var newRecord = recordFactory.Merge(true, mergedRecordList);
                                records.Add(newRecord);
                                recordsForExport.Add(newRecord);
                            }
                        }
                    }
                }
            }
            finally
            {
                // Runs after every path, including the early return, so the export button, tree
                // and expansion always reflect the new grouping.
                ChangeExportButtonState();
                treeList.EndUpdate();
                treeList.RefreshDataSource();
                treeList.ExpandAll();
            }
        }

        /// <summary>
        /// Measures the purpose as its lines joined with single spaces. Lines "abc" and "de" give
        /// "abc de", of length 6, which must not exceed PurposeMaxLength.
        /// </summary>
        private bool IsValidPurposeLength(ExportBankStatementsRecord record)
        {
            return String.Join(" ", record.PurposeOfPayment).Length <= BankStatementConfig.Instance.PurposeMaxLength;
        }

        /// <summary>
        /// Execute PostEditor on state change to show the checked state immediately
        /// </summary>
        private void repositoryItemCheckEditSelect_CheckedChanged(object sender, EventArgs e)
        {
            treeList.PostEditor();
        }

        /// <summary>
        /// Execute PostEditor on state change to show the checked state immediately
        /// </summary>
        private void repositoryItemCheckEditShouldMerge_CheckedChanged(object sender, EventArgs e)
        {
            treeList.PostEditor();
        }

        /// <summary>
        /// Collapsing is always refused, so merge groups stay open and their children stay visible.
        /// </summary>
        private void treeList_BeforeCollapse(object sender, BeforeCollapseEventArgs e)
        {
            e.CanCollapse = false;
        }

        /// <summary>
        /// Opens the export settings dialog and saves only on OK. Later actions read
        /// BankStatementConfig.Instance each time, so the new values apply from then on.
        /// </summary>
        private void buttonSettings_Click(object sender, EventArgs e)
        {
            var settingsControl = new ExportBankStatementSettingsDialog();
            CustomControlDialog.ShowDialog(this, Resources.ExportBankStatementsForm_ExportSettings, settingsControl, null, null, -1, -1, false,
                (okSender, args) =>
                {
                    settingsControl.SaveSettings();
                }, true);
        }

        /// <summary>
        /// Turns merging on for the selected rows; unchecked rows are skipped.
        /// </summary>
        private void barButtonItemMerge_ItemClick(object sender, ItemClickEventArgs e)
        {
            TrySetMergeForSelectedRecords(true);
        }

        /// <summary>
        /// Turns merging off for the selected rows, taking them out of their groups; unchecked rows
        /// are skipped.
        /// </summary>
        private void barButtonItemNotMerge_ItemClick(object sender, ItemClickEventArgs e)
        {
            TrySetMergeForSelectedRecords(false);
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Disposes the designer's component container along with the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Hierarchy comes from KeyFieldName Id and ParentFieldName ParentId.
        /// Selected, ShouldMerge, PaymentDate and OrderOfPayment are unbound columns served by
        /// treeList_CustomUnboundColumnData. The other data columns are read-only. Tree events,
        /// editors, menus and buttons are wired to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new ComponentResourceManager(typeof(ExportBankStatementsForm));
            barManager = new BarManager(components);
            barButtonItemDelete = new BarButtonItem();
            barButtonItemShowTransactions = new BarButtonItem();
            barButtonItemShowDocuments = new BarButtonItem();
            barButtonItemGroupEdit = new BarButtonItem();
            barButtonItemGeneratePurposeWithoutComment = new BarButtonItem();
            barButtonItemGeneratePurposeWithComment = new BarButtonItem();
            barButtonItemMerge = new BarButtonItem();
            barButtonItemNotMerge = new BarButtonItem();
            toolTipController = new ToolTipController(components);
            treeList = new TreeList();
            treeListColumnSelected = new TreeListColumn();
            repositoryItemCheckEditSelect = new RepositoryItemCheckEdit();
            treeListColumnShouldMerge = new TreeListColumn();
            repositoryItemCheckEditShouldMerge = new RepositoryItemCheckEdit();
            treeListColumnInternalNumber = new TreeListColumn();
            treeListColumnDate = new TreeListColumn();
            repositoryItemDateEditStub = new RepositoryItemDateEdit();
            treeListColumnPaymentDate = new TreeListColumn();
            repositoryItemDateEditPaymentDate = new RepositoryItemDateEdit();
            treeListColumnExternalNumber = new TreeListColumn();
            treeListColumnType = new TreeListColumn();
            treeListColumnRecipient = new TreeListColumn();
            treeListColumnSum = new TreeListColumn();
            treeListColumnComment = new TreeListColumn();
            treeListColumnPayer = new TreeListColumn();
            treeListColumnStatus = new TreeListColumn();
            treeListColumnOrderOfPayment = new TreeListColumn();
            repositoryItemTextEditOrderOfPayment = new RepositoryItemTextEdit();
            checkEditSelectedAll = new RepositoryItemCheckEdit();
            tableLayoutPanelFooter = new TableLayoutPanel();
            labelPurposeOfPayment = new LabelControl();
            xtraScrollableControl = new XtraScrollableControl();
            memoEditPurposeOfPayment = new MemoEdit();
            tableLayoutPanelTop = new TableLayoutPanel();
            buttonExport = new SimpleButton();
            buttonLoadFromDocuments = new SimpleButton();
            labelFilePath = new LabelControl();
            buttonEditFilePath = new ButtonEdit();
            buttonLoadFromCashBook = new DropDownButton();
            popupMenuCashBookButton = new PopupMenu(components);
            buttonRefresh = new ActiveButton();
            buttonOpenFolder = new SimpleButton();
            buttonSettings = new SimpleButton();
            folderBrowserDialog = new FolderBrowserDialog();
            popupMenuGrid = new PopupMenu(components);
            tableLayoutPanelContent = new TableLayoutPanel();
            ((ISupportInitialize)barManager).BeginInit();
            ((ISupportInitialize)treeList).BeginInit();
            ((ISupportInitialize)repositoryItemCheckEditSelect).BeginInit();
            ((ISupportInitialize)repositoryItemCheckEditShouldMerge).BeginInit();
            ((ISupportInitialize)repositoryItemDateEditStub).BeginInit();
            ((ISupportInitialize)repositoryItemDateEditStub.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize)repositoryItemDateEditPaymentDate).BeginInit();
            ((ISupportInitialize)repositoryItemDateEditPaymentDate.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize)repositoryItemTextEditOrderOfPayment).BeginInit();
            ((ISupportInitialize)checkEditSelectedAll).BeginInit();
            tableLayoutPanelFooter.SuspendLayout();
            xtraScrollableControl.SuspendLayout();
            ((ISupportInitialize)memoEditPurposeOfPayment.Properties).BeginInit();
            tableLayoutPanelTop.SuspendLayout();
            ((ISupportInitialize)buttonEditFilePath.Properties).BeginInit();
            ((ISupportInitialize)popupMenuCashBookButton).BeginInit();
            ((ISupportInitialize)popupMenuGrid).BeginInit();
            tableLayoutPanelContent.SuspendLayout();
            SuspendLayout();
            // 
            // barManager
            // 
            barManager.DockingEnabled = false;
            barManager.Form = this;
            barManager.Items.AddRange(new BarItem[] {
                barButtonItemDelete,
                barButtonItemShowTransactions,
                barButtonItemShowDocuments,
                barButtonItemGroupEdit,
                barButtonItemGeneratePurposeWithoutComment,
                barButtonItemGeneratePurposeWithComment,
                barButtonItemMerge,
                barButtonItemNotMerge});
            barManager.MaxItemId = 8;
            // 
            // barButtonItemDelete
            // 
            resources.ApplyResources(barButtonItemDelete, "barButtonItemDelete");
            barButtonItemDelete.Id = 0;
            barButtonItemDelete.Name = "barButtonItemDelete";
            barButtonItemDelete.ShowItemShortcut = DefaultBoolean.True;
            barButtonItemDelete.ItemClick += barButtonItemDelete_ItemClick;
            // 
            // barButtonItemShowTransactions
            // 
            resources.ApplyResources(barButtonItemShowTransactions, "barButtonItemShowTransactions");
            barButtonItemShowTransactions.Id = 1;
            barButtonItemShowTransactions.Name = "barButtonItemShowTransactions";
            barButtonItemShowTransactions.ItemClick += barButtonItemShowTransactions_ItemClick;
            // 
            // barButtonItemShowDocuments
            // 
            resources.ApplyResources(barButtonItemShowDocuments, "barButtonItemShowDocuments");
            barButtonItemShowDocuments.Id = 2;
            barButtonItemShowDocuments.Name = "barButtonItemShowDocuments";
            barButtonItemShowDocuments.ItemClick += barButtonItemShowDocuments_ItemClick;
            // 
            // barButtonItemGroupEdit
            // 
            resources.ApplyResources(barButtonItemGroupEdit, "barButtonItemGroupEdit");
            barButtonItemGroupEdit.Id = 3;
            barButtonItemGroupEdit.Name = "barButtonItemGroupEdit";
            barButtonItemGroupEdit.ItemClick += barButtonItemGroupEdit_ItemClick;
            // 
            // barButtonItemGeneratePurposeWithoutComment
            // 
            resources.ApplyResources(barButtonItemGeneratePurposeWithoutComment, "barButtonItemGeneratePurposeWithoutComment");
            barButtonItemGeneratePurposeWithoutComment.Id = 4;
            barButtonItemGeneratePurposeWithoutComment.ItemShortcut = new BarShortcut(Keys.Control | Keys.Alt | Keys.G);
            barButtonItemGeneratePurposeWithoutComment.Name = "barButtonItemGeneratePurposeWithoutComment";
            barButtonItemGeneratePurposeWithoutComment.ShowItemShortcut = DefaultBoolean.True;
            barButtonItemGeneratePurposeWithoutComment.ItemClick += barButtonItemGeneratePurposeWithoutComment_ItemClick;
            // 
            // barButtonItemGeneratePurposeWithComment
            // 
            resources.ApplyResources(barButtonItemGeneratePurposeWithComment, "barButtonItemGeneratePurposeWithComment");
            barButtonItemGeneratePurposeWithComment.Id = 5;
            barButtonItemGeneratePurposeWithComment.ItemShortcut = new BarShortcut(Keys.Control | Keys.G);
            barButtonItemGeneratePurposeWithComment.Name = "barButtonItemGeneratePurposeWithComment";
            barButtonItemGeneratePurposeWithComment.ShowItemShortcut = DefaultBoolean.True;
            barButtonItemGeneratePurposeWithComment.ItemClick += barButtonItemGeneratePurposeWithComment_ItemClick;
            // 
            // barButtonItemMerge
            // 
            resources.ApplyResources(barButtonItemMerge, "barButtonItemMerge");
            barButtonItemMerge.Id = 6;
            barButtonItemMerge.Name = "barButtonItemMerge";
            barButtonItemMerge.ItemClick += barButtonItemMerge_ItemClick;
            // 
            // barButtonItemNotMerge
            // 
            resources.ApplyResources(barButtonItemNotMerge, "barButtonItemNotMerge");
            barButtonItemNotMerge.Id = 7;
            barButtonItemNotMerge.Name = "barButtonItemNotMerge";
            barButtonItemNotMerge.ItemClick += barButtonItemNotMerge_ItemClick;
            // 
            // toolTipController
            // 
            toolTipController.GetActiveObjectInfo += toolTipController_GetActiveObjectInfo;
            // 
            // treeList
            // 
            treeList.Columns.AddRange(new TreeListColumn[] {
                treeListColumnSelected,
                treeListColumnShouldMerge,
                treeListColumnInternalNumber,
                treeListColumnDate,
                treeListColumnPaymentDate,
                treeListColumnExternalNumber,
                treeListColumnType,
                treeListColumnRecipient,
                treeListColumnSum,
                treeListColumnComment,
                treeListColumnPayer,
                treeListColumnStatus,
                treeListColumnOrderOfPayment});
            treeList.Cursor = Cursors.Default;
            resources.ApplyResources(treeList, "treeList");
            treeList.KeyFieldName = "Id";
            treeList.MenuManager = barManager;
            treeList.Name = "treeList";
            treeList.OptionsBehavior.AllowExpandOnDblClick = false;
            treeList.OptionsBehavior.KeepSelectedOnClick = false;
            treeList.OptionsBehavior.PopulateServiceColumns = true;
            treeList.OptionsCustomization.AllowQuickHideColumns = false;
            treeList.OptionsMenu.EnableColumnMenu = false;
            treeList.OptionsMenu.EnableFooterMenu = false;
            treeList.OptionsSelection.EnableAppearanceFocusedCell = false;
            treeList.OptionsSelection.MultiSelect = true;
            treeList.OptionsView.ShowButtons = false;
            treeList.OptionsView.ShowIndicator = false;
            treeList.ParentFieldName = "ParentId";
            treeList.RepositoryItems.AddRange(new RepositoryItem[] {
                repositoryItemCheckEditSelect,
                repositoryItemCheckEditShouldMerge,
                repositoryItemDateEditPaymentDate,
                repositoryItemDateEditStub,
                repositoryItemTextEditOrderOfPayment,
                checkEditSelectedAll});
            treeList.ToolTipController = toolTipController;
            treeList.NodeCellStyle += treeList_NodeCellStyle;
            treeList.CustomUnboundColumnData += treeList_CustomUnboundColumnData;
            treeList.BeforeCollapse += treeList_BeforeCollapse;
            treeList.FocusedNodeChanged += treeList_FocusedNodeChanged;
            treeList.ValidatingEditor += treeList_ValidatingEditor;
            treeList.CustomDrawColumnHeader += treeList_CustomDrawColumnHeader;
            treeList.PopupMenuShowing += treeList_PopupMenuShowing;
            treeList.ShowingEditor += treeList_ShowingEditor;
            treeList.DoubleClick += treeList_DoubleClick;
            treeList.KeyDown += treeList_KeyDown;
            treeList.MouseUp += treeList_MouseUp;
            // 
            // treeListColumnSelected
            // 
            treeListColumnSelected.ColumnEdit = repositoryItemCheckEditSelect;
            treeListColumnSelected.FieldName = "Selected";
            treeListColumnSelected.Name = "treeListColumnSelected";
            treeListColumnSelected.OptionsColumn.FixedWidth = true;
            treeListColumnSelected.UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.Boolean;
            resources.ApplyResources(treeListColumnSelected, "treeListColumnSelected");
            // 
            // repositoryItemCheckEditSelect
            // 
            resources.ApplyResources(repositoryItemCheckEditSelect, "repositoryItemCheckEditSelect");
            repositoryItemCheckEditSelect.Name = "repositoryItemCheckEditSelect";
            repositoryItemCheckEditSelect.CheckedChanged += repositoryItemCheckEditSelect_CheckedChanged;
            // 
            // treeListColumnShouldMerge
            // 
            resources.ApplyResources(treeListColumnShouldMerge, "treeListColumnShouldMerge");
            treeListColumnShouldMerge.ColumnEdit = repositoryItemCheckEditShouldMerge;
            treeListColumnShouldMerge.FieldName = "Объединять";
            treeListColumnShouldMerge.Name = "treeListColumnShouldMerge";
            treeListColumnShouldMerge.UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.Boolean;
            // 
            // repositoryItemCheckEditShouldMerge
            // 
            resources.ApplyResources(repositoryItemCheckEditShouldMerge, "repositoryItemCheckEditShouldMerge");
            repositoryItemCheckEditShouldMerge.Name = "repositoryItemCheckEditShouldMerge";
            repositoryItemCheckEditShouldMerge.CheckedChanged += repositoryItemCheckEditShouldMerge_CheckedChanged;
            // 
            // treeListColumnInternalNumber
            // 
            resources.ApplyResources(treeListColumnInternalNumber, "treeListColumnInternalNumber");
            treeListColumnInternalNumber.FieldName = "InternalNumber";
            treeListColumnInternalNumber.Name = "treeListColumnInternalNumber";
            treeListColumnInternalNumber.OptionsColumn.ReadOnly = true;
            // 
            // treeListColumnDate
            // 
            resources.ApplyResources(treeListColumnDate, "treeListColumnDate");
            treeListColumnDate.ColumnEdit = repositoryItemDateEditStub;
            treeListColumnDate.FieldName = "Date";
            treeListColumnDate.Name = "treeListColumnDate";
            treeListColumnDate.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemDateEditStub
            // 
            resources.ApplyResources(repositoryItemDateEditStub, "repositoryItemDateEditStub");
            repositoryItemDateEditStub.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
                new EditorButton((ButtonPredefines)resources.GetObject("repositoryItemDateEditStub.CalendarTimeProperties.Buttons"))});
            repositoryItemDateEditStub.Name = "repositoryItemDateEditStub";
            // 
            // treeListColumnPaymentDate
            // 
            resources.ApplyResources(treeListColumnPaymentDate, "treeListColumnPaymentDate");
            treeListColumnPaymentDate.ColumnEdit = repositoryItemDateEditPaymentDate;
            treeListColumnPaymentDate.FieldName = "Дата платежа";
            treeListColumnPaymentDate.Name = "treeListColumnPaymentDate";
            treeListColumnPaymentDate.UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.DateTime;
            // 
            // repositoryItemDateEditPaymentDate
            // 
            resources.ApplyResources(repositoryItemDateEditPaymentDate, "repositoryItemDateEditPaymentDate");
            repositoryItemDateEditPaymentDate.Buttons.AddRange(new EditorButton[] {
                new EditorButton((ButtonPredefines)resources.GetObject("repositoryItemDateEditPaymentDate.Buttons"))});
            repositoryItemDateEditPaymentDate.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
                new EditorButton((ButtonPredefines)resources.GetObject("repositoryItemDateEditPaymentDate.CalendarTimeProperties.Buttons"))});
            repositoryItemDateEditPaymentDate.Name = "repositoryItemDateEditPaymentDate";
            // 
            // treeListColumnExternalNumber
            // 
            resources.ApplyResources(treeListColumnExternalNumber, "treeListColumnExternalNumber");
            treeListColumnExternalNumber.FieldName = "Num";
            treeListColumnExternalNumber.Name = "treeListColumnExternalNumber";
            treeListColumnExternalNumber.OptionsColumn.ReadOnly = true;
            // 
            // treeListColumnType
            // 
            resources.ApplyResources(treeListColumnType, "treeListColumnType");
            treeListColumnType.FieldName = "TypeString";
            treeListColumnType.Name = "treeListColumnType";
            treeListColumnType.OptionsColumn.ReadOnly = true;
            // 
            // treeListColumnRecipient
            // 
            resources.ApplyResources(treeListColumnRecipient, "treeListColumnRecipient");
            treeListColumnRecipient.FieldName = "Recipient";
            treeListColumnRecipient.Name = "treeListColumnRecipient";
            treeListColumnRecipient.OptionsColumn.ReadOnly = true;
            // 
            // treeListColumnSum
            // 
            resources.ApplyResources(treeListColumnSum, "treeListColumnSum");
            treeListColumnSum.FieldName = "Sum";
            treeListColumnSum.Name = "treeListColumnSum";
            treeListColumnSum.OptionsColumn.ReadOnly = true;
            // 
            // treeListColumnComment
            // 
            resources.ApplyResources(treeListColumnComment, "treeListColumnComment");
            treeListColumnComment.FieldName = "Comment";
            treeListColumnComment.Name = "treeListColumnComment";
            treeListColumnComment.OptionsColumn.ReadOnly = true;
            // 
            // treeListColumnPayer
            // 
            resources.ApplyResources(treeListColumnPayer, "treeListColumnPayer");
            treeListColumnPayer.FieldName = "Payer";
            treeListColumnPayer.Name = "treeListColumnPayer";
            treeListColumnPayer.OptionsColumn.ReadOnly = true;
            // 
            // treeListColumnStatus
            // 
            resources.ApplyResources(treeListColumnStatus, "treeListColumnStatus");
            treeListColumnStatus.FieldName = "StatusDescription";
            treeListColumnStatus.Name = "treeListColumnStatus";
            treeListColumnStatus.OptionsColumn.ReadOnly = true;
            // 
            // treeListColumnOrderOfPayment
            // 
            resources.ApplyResources(treeListColumnOrderOfPayment, "treeListColumnOrderOfPayment");
            treeListColumnOrderOfPayment.ColumnEdit = repositoryItemTextEditOrderOfPayment;
            treeListColumnOrderOfPayment.FieldName = "Очередность платежа";
            treeListColumnOrderOfPayment.Name = "treeListColumnOrderOfPayment";
            treeListColumnOrderOfPayment.UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.Integer;
            // 
            // repositoryItemTextEditOrderOfPayment
            // 
            resources.ApplyResources(repositoryItemTextEditOrderOfPayment, "repositoryItemTextEditOrderOfPayment");
            repositoryItemTextEditOrderOfPayment.Name = "repositoryItemTextEditOrderOfPayment";
            // 
            // checkEditSelectedAll
            // 
            resources.ApplyResources(checkEditSelectedAll, "checkEditSelectedAll");
            checkEditSelectedAll.Name = "checkEditSelectedAll";
            // 
            // tableLayoutPanelFooter
            // 
            resources.ApplyResources(tableLayoutPanelFooter, "tableLayoutPanelFooter");
            tableLayoutPanelFooter.Controls.Add(labelPurposeOfPayment, 0, 0);
            tableLayoutPanelFooter.Controls.Add(xtraScrollableControl, 0, 1);
            tableLayoutPanelFooter.Name = "tableLayoutPanelFooter";
            // 
            // labelPurposeOfPayment
            // 
            resources.ApplyResources(labelPurposeOfPayment, "labelPurposeOfPayment");
            labelPurposeOfPayment.Name = "labelPurposeOfPayment";
            // 
            // xtraScrollableControl
            // 
            xtraScrollableControl.Controls.Add(memoEditPurposeOfPayment);
            resources.ApplyResources(xtraScrollableControl, "xtraScrollableControl");
            xtraScrollableControl.Name = "xtraScrollableControl";
            // 
            // memoEditPurposeOfPayment
            // 
            resources.ApplyResources(memoEditPurposeOfPayment, "memoEditPurposeOfPayment");
            memoEditPurposeOfPayment.MenuManager = barManager;
            memoEditPurposeOfPayment.Name = "memoEditPurposeOfPayment";
            memoEditPurposeOfPayment.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            memoEditPurposeOfPayment.EditValueChanged += memoEditPurposeOfPayment_EditValueChanged;
            memoEditPurposeOfPayment.EditValueChanging += memoEditPurposeOfPayment_EditValueChanging;
            // 
            // tableLayoutPanelTop
            // 
            resources.ApplyResources(tableLayoutPanelTop, "tableLayoutPanelTop");
            tableLayoutPanelTop.Controls.Add(buttonExport, 4, 1);
            tableLayoutPanelTop.Controls.Add(buttonLoadFromDocuments, 3, 1);
            tableLayoutPanelTop.Controls.Add(labelFilePath, 0, 0);
            tableLayoutPanelTop.Controls.Add(buttonEditFilePath, 1, 0);
            tableLayoutPanelTop.Controls.Add(buttonLoadFromCashBook, 3, 0);
            tableLayoutPanelTop.Controls.Add(buttonRefresh, 4, 0);
            tableLayoutPanelTop.Controls.Add(buttonOpenFolder, 2, 0);
            tableLayoutPanelTop.Controls.Add(buttonSettings, 2, 1);
            tableLayoutPanelTop.Name = "tableLayoutPanelTop";
            // 
            // buttonExport
            // 
            resources.ApplyResources(buttonExport, "buttonExport");
            buttonExport.Name = "buttonExport";
            buttonExport.Click += buttonExport_Click;
            // 
            // buttonLoadFromDocuments
            // 
            resources.ApplyResources(buttonLoadFromDocuments, "buttonLoadFromDocuments");
            buttonLoadFromDocuments.Name = "buttonLoadFromDocuments";
            buttonLoadFromDocuments.Click += buttonLoadFromDocuments_Click;
            // 
            // labelFilePath
            // 
            resources.ApplyResources(labelFilePath, "labelFilePath");
            labelFilePath.Name = "labelFilePath";
            // 
            // buttonEditFilePath
            // 
            resources.ApplyResources(buttonEditFilePath, "buttonEditFilePath");
            buttonEditFilePath.Name = "buttonEditFilePath";
            buttonEditFilePath.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton()});
            buttonEditFilePath.EditValueChanged += buttonEditFilePath_EditValueChanged;
            buttonEditFilePath.Click += buttonEditFilePath_Click;
            // 
            // buttonLoadFromCashBook
            // 
            resources.ApplyResources(buttonLoadFromCashBook, "buttonLoadFromCashBook");
            buttonLoadFromCashBook.DropDownArrowStyle = DropDownArrowStyle.Hide;
            buttonLoadFromCashBook.DropDownControl = popupMenuCashBookButton;
            buttonLoadFromCashBook.MenuManager = barManager;
            buttonLoadFromCashBook.Name = "buttonLoadFromCashBook";
            // 
            // popupMenuCashBookButton
            // 
            popupMenuCashBookButton.Manager = barManager;
            popupMenuCashBookButton.Name = "popupMenuCashBookButton";
            // 
            // buttonRefresh
            // 
            resources.ApplyResources(buttonRefresh, "buttonRefresh");
            buttonRefresh.Name = "buttonRefresh";
            buttonRefresh.SubscribedControls = new ActiveButton.SubscribedControlWrap[0];
            buttonRefresh.Type = ActiveButtonType.RefreshButton;
            buttonRefresh.Click += buttonRefresh_Click;
            // 
            // buttonOpenFolder
            // 
            resources.ApplyResources(buttonOpenFolder, "buttonOpenFolder");
            buttonOpenFolder.Name = "buttonOpenFolder";
            buttonOpenFolder.Click += buttonOpenFolder_Click;
            // 
            // buttonSettings
            // 
            resources.ApplyResources(buttonSettings, "buttonSettings");
            buttonSettings.Name = "buttonSettings";
            buttonSettings.Click += buttonSettings_Click;
            // 
            // folderBrowserDialog
            // 
            resources.ApplyResources(folderBrowserDialog, "folderBrowserDialog");
            // 
            // popupMenuGrid
            // 
            popupMenuGrid.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(barButtonItemShowTransactions),
                new LinkPersistInfo(barButtonItemShowDocuments),
                new LinkPersistInfo(barButtonItemGroupEdit),
                new LinkPersistInfo(barButtonItemMerge, true),
                new LinkPersistInfo(barButtonItemNotMerge),
                new LinkPersistInfo(barButtonItemGeneratePurposeWithComment, true),
                new LinkPersistInfo(BarLinkUserDefines.KeyTip, barButtonItemGeneratePurposeWithoutComment, "", false, true, true, 0, null, BarItemPaintStyle.Standard, "", ""),
                new LinkPersistInfo(barButtonItemDelete, true)});
            popupMenuGrid.Manager = barManager;
            popupMenuGrid.Name = "popupMenuGrid";
            // 
            // tableLayoutPanelContent
            // 
            resources.ApplyResources(tableLayoutPanelContent, "tableLayoutPanelContent");
            tableLayoutPanelContent.Controls.Add(tableLayoutPanelFooter, 0, 1);
            tableLayoutPanelContent.Controls.Add(treeList, 0, 0);
            tableLayoutPanelContent.Name = "tableLayoutPanelContent";
            // 
            // ExportBankStatementsForm
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(tableLayoutPanelContent);
            Controls.Add(tableLayoutPanelTop);
            Name = "ExportBankStatementsForm";
            ((ISupportInitialize)barManager).EndInit();
            ((ISupportInitialize)treeList).EndInit();
            ((ISupportInitialize)repositoryItemCheckEditSelect).EndInit();
            ((ISupportInitialize)repositoryItemCheckEditShouldMerge).EndInit();
            ((ISupportInitialize)repositoryItemDateEditStub.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)repositoryItemDateEditStub).EndInit();
            ((ISupportInitialize)repositoryItemDateEditPaymentDate.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)repositoryItemDateEditPaymentDate).EndInit();
            ((ISupportInitialize)repositoryItemTextEditOrderOfPayment).EndInit();
            ((ISupportInitialize)checkEditSelectedAll).EndInit();
            tableLayoutPanelFooter.ResumeLayout(false);
            tableLayoutPanelFooter.PerformLayout();
            xtraScrollableControl.ResumeLayout(false);
            ((ISupportInitialize)memoEditPurposeOfPayment.Properties).EndInit();
            tableLayoutPanelTop.ResumeLayout(false);
            tableLayoutPanelTop.PerformLayout();
            ((ISupportInitialize)buttonEditFilePath.Properties).EndInit();
            ((ISupportInitialize)popupMenuCashBookButton).EndInit();
            ((ISupportInitialize)popupMenuGrid).EndInit();
            tableLayoutPanelContent.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}
