/*
 * Loads a bank statement file into an editable grid, lets the user match each payment to a
 * counterparty, accounts, department and unpaid invoices, and sends the chosen payments to the
 * server as bank transactions. buttonGetData_Click fills the records list, which is also the
 * grid's data source. RefreshAvailableUnpaidDocuments fills two per-counterparty caches of unpaid
 * documents, and RefreshUnpaidDocumentsForRecord builds each row's document choices from those
 * caches. Cell edits re-run that per-row step through OnEditValueChanged.
 * buttonLoadInBRARATRO_Click turns the marked Ready rows into transactions through FillRecordList
 * and sets each row to Loaded or Error. Entity listeners clear or replace references to deleted
 * departments, conceptions, counterparties, accounts and categories.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using JetBrains.Annotations;
using log4net;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
// absent namespace (its types are elsewhere): using Brarovo.Windows.Forms;
using Brarovo.UI.Common.Controls.BrarovoGrid;
// absent namespace (its types are elsewhere): using Brarovo.Windows.Forms.Helper;
using BrarovoColumn = Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn;
using LoadBankStatements_GUI_Resources = Brarovo.UI.Properties.Resources;
using CommonResources = Brarovo.UI.Common.Properties.Resources;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.Completion;
using Brarovo.Common.Extensions;
using AbstractInvoiceDocumentDict = System.Collections.Generic.Dictionary<Brarovo.Data.AbstractInvoiceDocument, decimal>;
using UnpaidDocuments = System.Collections.Generic.Dictionary<Brarovo.Data.User,System.Collections.Generic.Dictionary<Brarovo.Data.AbstractInvoiceDocument, decimal>>;

namespace Brarovo.UI.LoadBankStatements
{
	public partial class LoadBankStatements : XtraUserControl
	{
		#region Fields
		
		/// <summary>
		/// Receives the exceptions that the transaction builders catch, so a row that fails to
		/// convert is logged here and no message is shown to the user.
		/// </summary>
		readonly ILog log = LogManager.GetLogger(typeof (LoadBankStatements));

        /// <summary>
        /// Unpaid incoming-type documents (INCOMING_INVOICE, INCOMING_SERVICE) for each
        /// counterparty, mapped to their remaining sum. RefreshAvailableUnpaidDocuments fills it,
        /// and outgoing payments read from it.
        /// </summary>
        private readonly UnpaidDocuments incomingUnpaidUserDocuments = new UnpaidDocuments();

		/// <summary>
		/// Same layout for OUTGOING_INVOICE and OUTGOING_SERVICE documents, which incoming payments
		/// read from.
		/// </summary>
		private readonly UnpaidDocuments outgoingUnpaidUserDocuments = new UnpaidDocuments();

		/// <summary>
		/// Set once in the constructor from a server property. When false,
		/// RefreshAvailableUnpaidDocuments returns at once and the document column is hidden, so
		/// rows never get document choices from the caches.
		/// </summary>
		[Obsolete("Костыль для veldabexа! После оптимизации серверной части загрузки неоплаченных документов - удалить!")]
		bool loadUnpaidDocumentsRequired;

		private IContainer components;
		private TableLayoutPanel tlpHeader;
		private TableLayoutPanel tlpFooter;
		public SimpleButton buttonLoadInBraratro;
		protected Label labelFilePath;
		public SimpleButton buttonGetData;
		protected Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid gridBankStatments;
		protected BrarovoGridView gridViewControl;
		private BrarovoColumn columnReadyToLoad;
		private BrarovoColumn columnStatus;
		private BrarovoColumn columnPaymentDirection;
		private BrarovoColumn columnPymentNumber;
		private BrarovoColumn columnPaymentDate;
		private BrarovoColumn columnCounterpartName;
		private BrarovoColumn columnCounterpartTin;
		private BrarovoColumn columnPaymentSum;
		private BrarovoColumn columnBraratroDocumentNumbers;
		private BrarovoColumn columnAccount;
		private BrarovoColumn columnComment;
		private BrarovoColumn columnDepartments;
		private BrarovoColumn columnConception;
		private BrarovoColumn columnCashFlowCategory;
		private OpenFileDialog openFileDialog;
		private RepositoryItemComboBox cmbConceptions;
		private RepositoryItemMemoExEdit memoComment;
		private RepositoryItemCheckedComboBoxEdit cmbBraratroDocumentNumbers;
		private ButtonEdit buttonEditFilePath;
		private RepositoryItemBrarovoCompletion completionBraratroCounterparts;
		private RepositoryItemComboBox cmbDepartment;
		private BrarovoColumn columnCorrAccount;
		private RepositoryItemBrarovoCompletion completionAccounts;
		private RepositoryItemBrarovoCompletion completionCorrAccounts;
		private RepositoryItemBrarovoCompletion completionCashFlowCategories;
		private RepositoryItemImageComboBox cmbStatus;
		private ImageCollection imageCollection;
		private ToolTipController toolTipController;
		private BrarovoColumn columnBraratroCounterpart;
		private BarManager barManager;
		private BarButtonItem barButtonEditCommonParams;
		private PopupMenu popupMenu;
		private BarButtonItem barButtonLoadFromClosedPeriod;
		private BarButtonItem barButtonDistribute;

		/// <summary>
		/// The single list that the grid is bound to. It is cleared and refilled in place, never
		/// replaced, so the binding made in the constructor stays valid.
		/// </summary>
		readonly IList<BankStatementOperation> records = new List<BankStatementOperation>();

		#endregion

		public LoadBankStatements()
		{
			InitializeComponent();
			// In the designer only the generated layout runs. Service calls, entity subscriptions
			// and data models are skipped.
			if (VsHelper.IsDesigntime) return;

			// The image indexes 0, 1 and 2 point into imageCollection, whose images are added
			// below in the same order: Warning, Accept, Error. Invalid therefore shows the warning
			// icon, and the blank item with index -1 shows none.
			cmbStatus.Items.AddRange(new[] {
				new ImageComboBoxItem(string.Empty, null, -1),
				new ImageComboBoxItem(LoadBankStatements_GUI_Resources.BankStatementUndefinedStatus, BankStatementOperation.OperationStatus.Invalid, 0),
				new ImageComboBoxItem(LoadBankStatements_GUI_Resources.BankStatementLoadedStatus, BankStatementOperation.OperationStatus.Loaded, 1),
				new ImageComboBoxItem(LoadBankStatements_GUI_Resources.BankStatementErrorStatus, BankStatementOperation.OperationStatus.Error, 2)
			});
			
			// Restores the path saved by the last successful load. Config is written only after a
			// file parses without error.
			buttonEditFilePath.Text = Config.LoadBankStatementsLastFileName;
			gridBankStatments.SetDefaultCurrencyCaption(columnPaymentSum);

			// Departments can be typed in only in multi-department mode. IsEditableCell checks the
			// same flag again when an editor opens.
			columnDepartments.OptionsColumn.AllowEdit = MultiDepartments.Instance.IsMultiDepartmentMode;
			SubscribeEntityListeners();
			imageCollection.Images.AddRange(new object[] {
				CommonResources.Warning,
				CommonResources.Accept,
				CommonResources.Error
			});

			RefreshDepartmentList();
			RefreshConceptionsList();

			// Counterparty choices are sorted with CompareCounterparts, which puts the higher
			// UserType first and then orders by local name.
			var completionModel = BrarovoCompletionModels.INSTANCE.CreateAnyCounteragent(true);
			completionModel.InitCustomString(string.Empty);
			completionModel.AddSorting(completionModel.Columns[0].Name, CompletionSortOrder.ASC, CompareCounterparts);
			completionBraratroCounterparts.DataModel = completionModel;

			completionAccounts.DataModel = BrarovoCompletionModels.INSTANCE.CreateCustomTransactionAccount();
			// Main accounts are limited to editable cash-book accounts of type CASH. The soft
			// filter returns an empty string for every item.
			completionAccounts.DataModel.SoftFilters.Add(new CompletionDataFilter(data => string.Empty, account => ((Account)account).Type == AccountType.CASH && ((Account)account).IsEditableCashBook));

			completionCorrAccounts.DataModel = BrarovoCompletionModels.INSTANCE.CreateCustomTransactionAccount();
			// Correspondent accounts may be of any type except INVENTORY_ASSETS, but they must
			// still be editable cash-book accounts.
			completionCorrAccounts.DataModel.SoftFilters.Add(new CompletionDataFilter(data => string.Empty, account => ((Account)account).Type != AccountType.INVENTORY_ASSETS && ((Account)account).IsEditableCashBook));

			completionCashFlowCategories.DataModel = BrarovoCompletionModels.INSTANCE.CreateCashFlowCategories();

			gridBankStatments.UpdateSettings();

			gridBankStatments.Chooser.ColumnCountChanged += Chooser_ColumnCountChanged;

			cmbBraratroDocumentNumbers.SeparatorChar = ',';
			// Binding happens after all editors have their data models, so the first rows are
			// drawn with their data sources already in place.
			gridBankStatments.DataSource = records;

			// One server round trip at construction decides whether unpaid documents are used at
			// all.
			loadUnpaidDocumentsRequired = IsLaodUnpaidDocumentsRequired();
			columnBraratroDocumentNumbers.Visible = loadUnpaidDocumentsRequired;
		}

        /// <summary>
        /// Detaches only the focus handler, so focus moves made during teardown no longer rebuild
        /// the document editor or toggle editors.
        /// </summary>
        internal void UnSubscribeFromEvents()
		{
			gridViewControl.FocusedDataRecordChanged -= gridViewControl_FocusedDataRecordChanged;
		}

		#region Clear operation statuses

		/// <summary>
		/// A row may be loaded only if it is Ready, has a counterparty or a correspondent account,
		/// and has a department or at least one chosen document. Null counts as not loadable. The
		/// Space key and CellValueChanged both use this test.
		/// </summary>
		internal static bool IsCorrectBankStatementOperationData(BankStatementOperation operation)
		{
			if (operation == null) {
				return false;
			}

			return operation.Status == BankStatementOperation.OperationStatus.Ready
			       && (operation.BraratroCounterpart != null || operation.CorrAccount != null)
			       && (operation.Department != null || !operation.IsNullOrEmptyBraratroDokumentList);
		}

		#endregion

		/// <summary>
		/// Comparer for counterparties. Null sorts before any user, and two nulls are equal. The
		/// UserType comparison is reversed (second against first), so a higher UserType comes
		/// first. Ties fall back to an ordinal comparison of local names. Example: types 2 and 1
		/// give a negative result, so the type-2 user comes first.
		/// </summary>
		internal static int CompareCounterparts([CanBeNull] User firstUser, [CanBeNull] User secondUser)
		{
			if (firstUser == null) {
				return secondUser == null ? 0 : -1;
			}
			if (secondUser == null) {
				return 1;
			}

			var compareResult = secondUser.UserType.CompareTo(firstUser.UserType);
			if (compareResult == 0) {
				compareResult = string.Compare(firstUser.Name.Local, secondUser.Name.Local, StringComparison.Ordinal);
			}

			return compareResult;
		}

		/// <summary>
		/// A department fits a payment only if its open period has a start date and the payment
		/// date is on or after it. With no open date, every payment date is rejected.
		/// </summary>
		internal static bool IsCorrectDepartmentForOperation([NotNull] BankStatementOperation operation, [NotNull] Department department)
		{
			var paymentDate = operation.PaymentDate;
			var openDate = ClosePeriodUtil.GetOpenPeriodDateForCurrentUser(department);
			return openDate.HasValue && (paymentDate >= openDate.Value);
		}

		/// <summary>
		/// Reads a server property as text. If the call fails or the text is not "true" or "false",
		/// the method returns true, so unpaid documents stay enabled by default.
		/// </summary>
		[Obsolete("Костыль для veldabexа! После оптимизации серверной части загрузки неоплаченных документов - удалить!")]
		private bool IsLaodUnpaidDocumentsRequired()
		{
			var asyncHelper = new AsyncCallHelper<string>();
			var serviceCall = ServiceClientFactory.BrarovoSetupService.GetServerProperty("bank-statements-unpaid-documents-required");
			bool required;
			if (asyncHelper.Call(serviceCall) && bool.TryParse(asyncHelper.Value, out required))
			{
				return required;
			}
			
			return true;
		}

		#region Distribute logic

		/// <summary>
		/// Pays documents oldest first. Operations are grouped by direction and then by
		/// counterparty. Each group walks through one shared table of remaining sums, so a later
		/// payment continues where an earlier one stopped.
		/// </summary>
		private void DistributePaymentsByFifo([NotNull] IEnumerable<BankStatementOperation> operations)
		{
			var operationsByDirection = operations.GroupBy(operation => operation.PaymentDirection).ToDictionary(gr => gr.Key, gr => gr.ToList());
			foreach (var operationsGroup in operationsByDirection)
			{
				// Operations with no counterparty are left out, and their chosen documents stay as
				// they were.
				var operationsByCounterpart = operationsGroup.Value.Where(operation => operation.BraratroCounterpart != null)
					.GroupBy(operation => operation.BraratroCounterpart)
					.ToDictionary(gr => gr.Key, gr => gr.ToList());

				foreach (var operationByCounterpart in operationsByCounterpart)
				{
					// Payments are taken in date order, so the earliest payment settles the oldest
					// documents.
					var sortedOperations = operationByCounterpart.Value.OrderBy(operation => operation.PaymentDate);
					// The document pool comes from the first operation's available list only. It
					// is ordered by Date and maps each document to the amount still owed.
					var documents = sortedOperations.First().AvailableBraratroDocumentList
						.OrderBy(document => document.Date)
						.ToDictionary(document => document, document => document.SumToPay);

					if (documents.IsEmpty()) continue;

					foreach (var operation in sortedOperations)
					{
						var operationTotalSum = operation.PaymentSum;

						var newBraratroDocumentList = new List<AbstractInvoiceDocumentWrapper>(0);
						// Example: a payment of 100 against documents A=60 and B=80. A is taken,
						// 100-60=40 remains, and A is removed. B is taken, 40-80=-40, so B stays
						// in the pool with 40. The loop ends because the remaining sum is no
						// longer positive.
						while (operationTotalSum > 0 && documents.Any())
						{
							var documentWithSum = documents.First();

							newBraratroDocumentList.Add(documentWithSum.Key);

							// Math.Abs is used because document sums can be negative, depending on
							// direction. The pool keeps positive amounts from here on.
							operationTotalSum -= Math.Abs(documentWithSum.Value);
							if (operationTotalSum >= 0)
							{
								documents.Remove(documentWithSum.Key);
							}
							else
							{
								documents[documentWithSum.Key] = Math.Abs(operationTotalSum);
							}
						}

						// Replaces the row's selection. If the pool ran out before this payment,
						// the list is empty.
						operation.BraratroDocumentList = newBraratroDocumentList;
					}
				}
			}
		}

		#endregion

		/// <summary>
		/// Each listener is registered against this control. The handlers below re-read lists and
		/// repair rows whenever an entity of that type changes.
		/// </summary>
		private void SubscribeEntityListeners()
		{
		    EntityEventHelper.SubscribeEntityListener<Department>(this, Department_Updated);
		    EntityEventHelper.SubscribeEntityListener<Conception>(this, Conception_Updated);
		    EntityEventHelper.SubscribeEntityListener<User>(this, Counterpart_Updated);
		    EntityEventHelper.SubscribeEntityListener<Account>(this, Account_Updated);
		    EntityEventHelper.SubscribeEntityListener<CashFlowCategory>(this, CashFlowCategory_Updated);
		}

		#region Events

		/// <summary>
		/// Refuses to load when no legal-entity TIN is configured. The message text depends on
		/// single or multi-department mode.
		/// </summary>
		private void buttonGetData_Click(object sender, EventArgs e)
		{
			var tinCollection = LoadBankStatementsHelper.GetNotEmptyJurPersonTinCollection();
			if (tinCollection.IsEmpty()) {
			    var messageHelper = MultiDepartments.Instance.IsRmsOrSingleDepartmentMode
			        ? LoadBankStatements_GUI_Resources.LoadBankStatementsEmptyTinErrorMessage
			        : LoadBankStatements_GUI_Resources.LoadBankStatementsEmptyTinMultyDepartmentErrorMessage;
				GuiUtil.ShowInfoMessage(this, messageHelper);
				return;
			}

			try
			{
				// The list is cleared before parsing. If the loader throws, the grid is left
				// empty, but its display is not refreshed by this method.
				records.Clear();
				records.AddRange(new BankStatementsLoader(buttonEditFilePath.Text).GetPaymentDocuments());

				// Fetches unpaid documents for every suitable counterparty before each row builds
				// its choices from the caches.
				RefreshAvailableUnpaidDocuments();

				records.ForEach(RefreshUnpaidDocumentsForRecord);

				buttonLoadInBraratro.Enabled = true;
				gridBankStatments.RefreshDataSource();
				// Reached only when the loader did not throw, so only a path that parsed is
				// remembered.
				Config.LoadBankStatementsLastFileName = buttonEditFilePath.Text;
			}
			catch (BrarovoException ex)
			{
				StringBuilder sb = new StringBuilder(ex.Message);
				// File-format errors add the failing line to the message. Any other
				// BrarovoException moves focus to the path box. Exceptions of other types are not
				// caught here.
				var exception = ex as BankStatementFileFormatException;
				if (exception != null) {
					sb.AppendLine();
					sb.AppendFormat(LoadBankStatements_GUI_Resources.BankStatementExceptionLineFormat, exception.Line);
				}
				else {
					buttonEditFilePath.Focus();
				}

				GuiUtil.ShowInfoMessage(this, sb.ToString());
			}
		}

		/// <summary>
		/// Sends every Ready row that is marked ReadyToLoad in one service call. Every sent row is
		/// then unmarked and set to Loaded or Error, depending on the single call result.
		/// </summary>
		private void buttonLoadInBRARATRO_Click(object sender, EventArgs e)
		{
			IList<BankStatementOperation> allRecords = GetDataSource().ToList();
			if (allRecords.IsEmpty()) {
				GuiUtil.ShowInfoMessage(this, LoadBankStatements_GUI_Resources.BankStatementsNoItemIsSelected);
				return;
			}

			IList<BankStatementOperation> selectedRecords = allRecords.Where(operation => operation.Status == BankStatementOperation.OperationStatus.Ready && operation.ReadyToLoad).ToList();
			if (selectedRecords.Count == 0) {
				GuiUtil.ShowInfoMessage(this, LoadBankStatements_GUI_Resources.BankStatementsNoItemIsSelected);
				return;
			}

			// An empty result means every row failed to convert (for example, no department could
			// be found). In that case nothing is sent and no status changes.
			var bankTransactionList = GetBankTransactionList(selectedRecords);
			if (bankTransactionList.Count == 0) {
				GuiUtil.ShowErrorMessage(this, LoadBankStatements_GUI_Resources.BankStatementsFailedCreateTransaction);
				return;
			}

			var requestResult = TryToLoadBankTransaction(bankTransactionList);
			if (!requestResult) {
				GuiUtil.ShowInfoMessage(this, LoadBankStatements_GUI_Resources.LoadBankStatementsServerError);
			}

			// NOTE: снимаем выделение и меняем статус
			selectedRecords.ForEach(operation => {
				operation.ReadyToLoad = false;
				operation.Status = requestResult ? BankStatementOperation.OperationStatus.Loaded : BankStatementOperation.OperationStatus.Error;
			});

			// Only the counterparties just paid are queried again. All Ready and Error rows then
			// rebuild their choices, so documents that are now paid drop out of them.
			var updatedCounterparts = selectedRecords.Select(operation => operation.BraratroCounterpart).Distinct().ToArray();
			RefreshAvailableUnpaidDocuments(updatedCounterparts);
			allRecords.Where(record => record.Status.In(BankStatementOperation.OperationStatus.Ready, BankStatementOperation.OperationStatus.Error)).ForEach(RefreshUnpaidDocumentsForRecord);

			gridBankStatments.RefreshDataSource();
		}

		private void buttonEditFilePath_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
		    // The dialog opens in the current file's folder only when that file exists. Otherwise
		    // it keeps its own initial folder.
		    if (File.Exists(buttonEditFilePath.Text)) {
				openFileDialog.InitialDirectory = Path.GetDirectoryName(buttonEditFilePath.Text);
			}

			OpenFileDialog();
		}

		private void gridViewControl_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
		{
			// The document editor is one repository item shared by every row, so its choices must
			// be reloaded from the focused row each time focus moves.
			RefreshBraratroDocumentNumbers();

			var record = GetSelectedRecord();
			
			if (record != null && e.FocusedColumn == columnDepartments)
			{
				// Choosing documents and choosing a department exclude each other. Once any
				// document is chosen, the department editor is disabled.
				cmbDepartment.Enabled = record.IsNullOrEmptyBraratroDokumentList;
			}
		}

		void gridViewControl_FocusedDataRecordChanged(object sender, FocusedDataRecordChangedEventArgs e)
		{
			RefreshBraratroDocumentNumbers();

			var record = GetSelectedRecord();
			if (record == null) return;

			cmbDepartment.Enabled = record.IsNullOrEmptyBraratroDokumentList;

			var operationStatus = record.Status;
			// Only Ready and Error rows can be edited. Invalid and Loaded rows get every editor
			// disabled, which adds to the check in IsEditableCell.
			var isEditable = operationStatus == BankStatementOperation.OperationStatus.Ready || operationStatus == BankStatementOperation.OperationStatus.Error;

			cmbDepartment.Enabled &= isEditable;
			cmbConceptions.Enabled = completionAccounts.Enabled
				= completionCorrAccounts.Enabled = completionCashFlowCategories.Enabled = cmbBraratroDocumentNumbers.Enabled
				= completionBraratroCounterparts.Enabled = memoComment.Enabled = isEditable;
		}
		
		private void Department_Updated(Department sender, EntityEventType e)
		{
			var documentList = GetDataSource();
			if (documentList == null) return;

			// The department list is rebuilt on any change. Only a deletion touches the rows: they
			// lose the department and are unmarked, because they may no longer pass the load
			// check.
			RefreshDepartmentList();
			if (sender.Deleted) {
				foreach (var document in documentList.Where(document => sender.Equals(document.Department))) {
					document.Department = null;
					document.ReadyToLoad = false;
				}

				gridBankStatments.RefreshDataSource();
			}
		}

		private void Conception_Updated(Conception sender, EntityEventType e)
		{
			var documentList = GetDataSource();
			if (documentList == null) return;

			RefreshConceptionsList();
			if (sender.Deleted) {
				foreach (var document in documentList.Where(document => sender.Equals(document.Conception))) {
					// Instead of leaving the conception empty, rows fall back to the predefined
					// "no conception" entity.
					document.Conception = EntityManager.INSTANCE.Get<Conception>(PredefinedGuids.NO_CONCEPTION.Id.GetValueOrFakeDefault());
				}

				gridBankStatments.RefreshDataSource();
			}
		}

		void Counterpart_Updated(User sender, EntityEventType e)
		{
			var documentList = GetDataSource();
			if (documentList == null
				 || sender == null
				) 
			{
				return;
			}

			RefreshCounterpartsList();
			
			if (sender.Deleted) {
				foreach (var record in documentList.Where(document => sender.Equals(document.BraratroCounterpart))) {
					record.BraratroCounterpart = null;
					record.ReadyToLoad = false;
					// Document ids are cleared as well, because chosen documents belong to the
					// removed counterparty.
					record.BraratroDocumentIds = null;
				}
				gridBankStatments.RefreshDataSource();
			}
		}

		private void Account_Updated(Account sender, EntityEventType e)
		{
			var allRecords = GetDataSource();
			if (allRecords == null) return;
			// The rows are copied into a list once, so both passes below work on the same
			// snapshot.
			var documentList = allRecords.ToList();

			RefreshAccountsList();
			RefreshCorrAccountsList();
			if (sender.Deleted) {
				foreach (var document in documentList.Where(document => sender.Equals(document.Account))) {
					// A deleted main or correspondent account is replaced by the chart's bank
					// assets account, not cleared.
					document.Account = CafeSetup.INSTANCE.ChartOfAccounts.BankAssets;
				}

				foreach (var document in documentList.Where(document => sender.Equals(document.CorrAccount))) {
					document.CorrAccount = CafeSetup.INSTANCE.ChartOfAccounts.BankAssets;
				}

				gridBankStatments.RefreshDataSource();
			}
		}

		private void CashFlowCategory_Updated(CashFlowCategory sender, EntityEventType e)
		{
			var documentList = GetDataSource();
			if (documentList == null) return;

			RefreshCashFlowCategoriesList();
			if (sender.Deleted) {
				foreach (var document in documentList.Where(document => sender.Equals(document.CashFlowCategory))) {
					document.CashFlowCategory = null;
				}

				gridBankStatments.RefreshDataSource();
			}
		}

		private void cmbDepartment_EditValueChanging(object sender, ChangingEventArgs e)
		{
			var record = gridViewControl.GetRow<BankStatementOperation>(gridViewControl.FocusedRowHandle);
			var editorDepartment = e.NewValue as Department;
			// Rejects a department whose open period starts after the payment date. Redrawing the
			// row makes the cell show the old value again.
			if (editorDepartment != null && !IsCorrectDepartmentForOperation(record, editorDepartment)) {
				GuiUtil.ShowInfoMessage(this, LoadBankStatements_GUI_Resources.LoadBankStatementsOutsideOfThePeriodForDepartament);
				e.Cancel = true;
				gridViewControl.RefreshRow(gridViewControl.FocusedRowHandle);
			}
		}

		private void cmbDepartment_EditValueChanged(object sender, EventArgs e)
		{
			var record = GetSelectedRecord();
			var editor = sender as ComboBoxEdit;
			if (record != null && editor != null) {
				// Picking a department sets DisableAutocompleteDocuments, and clearing it unsets
				// the flag. The common handler then posts the value and rebuilds the row's
				// documents.
				record.DisableAutocompleteDocuments = editor.EditValue != null;
			}
			OnEditValueChanged(sender, e);
		}

		private void gridViewControl_CellValueChanged(object sender, CellValueChangedEventArgs e)
		{
			var operationRecord = gridViewControl.GetRow<BankStatementOperation>(e.RowHandle);
			if (operationRecord != null) {
				// Any edit to a row that failed on the server returns it to Ready, so it can be
				// sent again.
				if (operationRecord.Status == BankStatementOperation.OperationStatus.Error) {
					operationRecord.Status = BankStatementOperation.OperationStatus.Ready;
				}

				// The mark can only be removed here, never set. It drops as soon as the row stops
				// passing IsCorrectBankStatementOperationData.
				operationRecord.ReadyToLoad &= IsCorrectBankStatementOperationData(operationRecord);
			}
		}

		private void cmbBraratroDocumentNumbers_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
		{
			if (e.DisplayText.IsNullOrEmpty()) {
				return;
			}

			// Keeps only the "№" plus digits pieces of each title. Example: a text containing
			// "№12" and later "№7" is shown as "12, 7".
			var documentNumbers = Regex.Matches(e.DisplayText, @"№\d+\s*")
				                      .Cast<Match>()
				                      .Select(number => number.Value.Trim(' ', '№'));
			e.DisplayText = string.Join("" + ',' + " ", documentNumbers);
		}

		private void cmbBraratroDocumentNumbers_EditValueChanged(object sender, EventArgs e)
		{
			var record = GetSelectedRecord();
			if (record == null) return;

			// The checked values are document ids, because ValueMember is DocumentId. They are
			// matched against the wrappers currently bound to the editor.
			var checkedItems = new HashSet<Guid>(cmbBraratroDocumentNumbers.Items.GetCheckedValues().Cast<Guid>());
			var documents = cmbBraratroDocumentNumbers.DataSource as IEnumerable<AbstractInvoiceDocumentWrapper>;
			if (documents == null) return;

			record.BraratroDocumentList = documents.Where(document => checkedItems.Contains(document.DocumentId))
				.ToList();

			// Posting writes the editor value to the row, so grid events such as CellValueChanged
			// see the new selection.
			gridViewControl.PostEditor();
		}

		private void OnEditValueChanged(object sender, EventArgs e)
		{
			// The editor value must be posted before the row is read. Otherwise
			// RefreshUnpaidDocumentsForRecord would still see the old counterparty or department.
			gridViewControl.PostEditor();
			var record = GetSelectedRecord();
			RefreshUnpaidDocumentsForRecord(record);
		}

		private void gridViewControl_ShowingEditor(object sender, CancelEventArgs e)
		{
			e.Cancel = !IsEditableCell();
		}

		private void gridViewControl_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
		{
			var operationRecord = gridViewControl.GetRow<BankStatementOperation>(e.RowHandle);
			if (operationRecord == null) {
				return;
			}

			var textColor = e.Appearance.ForeColor;
			var backgroundColor = e.Appearance.BackColor;

			var status = operationRecord.Status;
		    // An exclamation icon marks a Ready row in the columns where it is missing data. In
		    // the counterparty or correspondent account column, it shows when both are empty. In
		    // the department or document column, it shows when there is neither a department nor a
		    // chosen document.
		    bool displayErrorIcon =
                (status == BankStatementOperation.OperationStatus.Ready) &&
			    (((operationRecord.BraratroCounterpart == null) && (operationRecord.CorrAccount == null) && (e.Column == columnBraratroCounterpart || e.Column == columnCorrAccount)) ||
			     (operationRecord.Department == null) && operationRecord.IsNullOrEmptyBraratroDokumentList && (e.Column == columnDepartments || e.Column == columnBraratroDocumentNumbers));
        
            if (status == BankStatementOperation.OperationStatus.Loaded) {
				textColor = Color.ForestGreen;
			}
			else if (status == BankStatementOperation.OperationStatus.Invalid) {
				textColor = Color.Gray;
			}
			
			// Invalid rows get gray text on a light gray background. Loaded rows only get green
			// text.
			if (status == BankStatementOperation.OperationStatus.Invalid) {
				backgroundColor = Color.FromArgb(255, 230, 230, 230);
			}

			e.Appearance.ForeColor = textColor;
			e.Appearance.BackColor = e.Appearance.BackColor2 = backgroundColor;
			if (e.Column == columnBraratroCounterpart && operationRecord.BraratroCounterpart != null && !UserHelper.IsVisible(operationRecord.BraratroCounterpart)) {
				e.Appearance.SetInvisibleSupplier();
			}

			if (e.Column == columnPaymentDirection) {
				e.DisplayText = GetCustomPaymentDirectionValue(e.CellValue);
			}

			if (e.Column == columnBraratroDocumentNumbers) {
				// The cell shows the document numbers from the row's list joined with ", ", not
				// the display text of the bound ids.
				e.DisplayText = operationRecord.BraratroDocumentList.IsEmpty() ? string.Empty : string.Join("" + ',' + " ", operationRecord.BraratroDocumentList.Select(document => document.Number));
			}

			if ((e.Column == columnDepartments || e.Column == columnAccount) && e.CellValue == null) {
				// An empty department or account cell shows a note when documents are chosen,
				// because the department then comes from the documents.
				e.DisplayText = operationRecord.IsNullOrEmptyBraratroDokumentList ? string.Empty : LoadBankStatements_GUI_Resources.BySelectedDocs;
			}

			if (displayErrorIcon) {
				e.Graphics.DrawImage(CommonResources.Exclamation, e.Bounds.X, e.Bounds.Y);
				// Setting Handled stops default painting, so a flagged cell shows only the icon,
				// with none of the text set above.
				e.Handled = true;
			}
		}

		private void toolTipController_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
		{
			var hitInfo = gridViewControl.CalcHitInfo(e.ControlMousePosition);
			if (hitInfo.HitTest != GridHitTest.RowCell) {
				return;
			}

			var operation = gridViewControl.GetRow<BankStatementOperation>(hitInfo.RowHandle);
			// Every data cell of a row shows the same text, which depends on the row's status.
			e.Info = new ToolTipControlInfo(new CellToolTipInfo(hitInfo.RowHandle, hitInfo.Column, "cell"), GetToolTipText(operation));
		}

		private void cmbDepartment_DrawItem(object sender, ListBoxDrawItemEventArgs e)
		{
			var record = GetSelectedRecord();
			// Departments whose open period begins after the focused row's payment date are drawn
			// grayed. Picking one is still rejected in EditValueChanging.
			if (record != null && !IsCorrectDepartmentForOperation(record, (Department)e.Item)) {
				e.Appearance.ForeColor = Color.Gray;
			}
		}

		private void Chooser_ColumnCountChanged(object sender, EventArgs e)
		{
			var chooser = sender as ToolStripMenuItem;
			if (chooser == null || !chooser.Checked) {
				return;
			}

			// When the chooser item is checked, each visible column's position is reset to its
			// place in the Columns collection.
			gridViewControl.Columns.Where(column => column.Visible).ForEach(column => { column.VisibleIndex = gridViewControl.Columns.IndexOf(column); });
		}

		#region Space pressing feature

		void gridViewControl_KeyDown(object sender, KeyEventArgs e)
		{
			// Only selected rows that pass the load check take part. The Space key does nothing if
			// there are none.
			var selectedRecords = gridViewControl.GetSelectedRecords<BankStatementOperation>().Where(IsCorrectBankStatementOperationData).ToList();
			if (e.KeyCode != Keys.Space || !selectedRecords.Any())
				return;

			// Example: if all three selected rows are marked, Space unmarks all of them. If only
			// one of them is marked, Space marks all three.
			var isSelected = selectedRecords.All(operation => operation.ReadyToLoad);
			selectedRecords.ForEach(operation => operation.ReadyToLoad = !isSelected);
			gridViewControl.RefreshData();
			e.Handled = true;
		}

		#endregion

		#region Popup Menu events

		private void barButtonEditCommonParams_ItemClick(object sender, ItemClickEventArgs e)
		{
			// Only Ready rows from the selection go to the shared-parameters editor. The grid is
			// redrawn only when the dialog returns OK.
			using (var form = new BankStatementOperationEditorForm(gridViewControl.GetSelectedRecords<BankStatementOperation>().Where(operation => operation.Status == BankStatementOperation.OperationStatus.Ready))) {
				if (form.ShowDialog() == DialogResult.OK) {
					gridViewControl.RefreshData();
				}
			}
		}

		private void barButtonLoadFromClosedPeriod_ItemClick(object sender, ItemClickEventArgs e)
		{
			var counterparts = gridViewControl.GetSelectedRecords<BankStatementOperation>()
				.Where(operation => operation.Status == BankStatementOperation.OperationStatus.Ready && operation.BraratroCounterpart != null)
				.Select(operation => operation.BraratroCounterpart)
				.Distinct()
				.ToArray();

			// Queries again from the server's minimum date, so documents dated in closed periods
			// are asked for as well.
			RefreshAvailableUnpaidDocuments(counterparts, DateTimeServerConstants.MIN_DATE.DateTime.GetValueOrFakeDefault());

			foreach (var counterpart in counterparts) {
				var counterpartCopy = counterpart;
				// Rebuilds the choices of every row for these counterparties in the full list, not
				// only the selected rows.
				records.Where(operation => Equals(operation.BraratroCounterpart, counterpartCopy)).ForEach(RefreshUnpaidDocumentsForRecord);
			}
		}

		private void barButtonDistribute_ItemClick(object sender, ItemClickEventArgs e)
		{
			var operations = gridViewControl.GetSelectedRecords<BankStatementOperation>()
				.Where(operation => operation.Status == BankStatementOperation.OperationStatus.Ready);

			DistributePaymentsByFifo(operations);
			gridViewControl.RefreshData();
		}

		private void gridViewControl_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
		{
			var selectedRecords = gridViewControl.GetSelectedRecords<BankStatementOperation>().Where(operation => operation.Status == BankStatementOperation.OperationStatus.Ready).ToList();
			// The menu opens only over a data row while at least one Ready row is selected. Each
			// item is enabled only when some Ready row can use it.
			if (gridViewControl.IsValidDataRow(e.HitInfo.RowHandle) && selectedRecords.Any()) {
				barButtonLoadFromClosedPeriod.Enabled = selectedRecords.Any(operation => operation.BraratroCounterpart != null);
				barButtonDistribute.Enabled = selectedRecords.Any(operation => operation.AvailableBraratroDocumentList.Any());

				popupMenu.ShowPopup(Control.MousePosition);
			}
		}

		#endregion

		#endregion

		#region Helpers

		[CanBeNull]
		BankStatementOperation GetSelectedRecord()
		{
			return gridViewControl.GetFocusedRow<BankStatementOperation>();
		}

		private BrarovoColumn GetSelectedColumn()
		{
			return (BrarovoColumn)gridViewControl.FocusedColumn;
		}

		IEnumerable<BankStatementOperation> GetDataSource()
		{
			// The rows are read back from the grid, so the entity handlers and the load button
			// work on what the grid holds.
			return gridBankStatments.GetRows<BankStatementOperation>(true);
		}

		bool IsEditableCell()
		{
			var record = GetSelectedRecord();
			if (record == null) {
				return false;
			}

			var field = GetSelectedColumn();
			if (field == null) {
				return false;
			}

			// Rows with an undefined direction, and Invalid or Loaded rows, are locked in every
			// column. Some columns add their own rules below.
			var result = true;
			result &= record.PaymentDirection != BankStatementOperation.PaymentDirections.Undefined;
			result &= record.Status != BankStatementOperation.OperationStatus.Invalid;
			result &= record.Status != BankStatementOperation.OperationStatus.Loaded;
			if (field == columnReadyToLoad) {
				// The mark can only be switched on for rows with a counterparty or correspondent
				// account, and with a department or at least one chosen document.
				result &= record.BraratroCounterpart != null || record.CorrAccount != null;
				result &= record.Department != null || record.BraratroDocumentList.Any();
			}
			else if (field == columnBraratroDocumentNumbers) {
				// Documents belong to a counterparty, so their column stays locked until one is
				// set.
				result &= record.BraratroCounterpart != null;
			}
			else if (field == columnDepartments) {
				result &= record.IsNullOrEmptyBraratroDokumentList;
				result &= MultiDepartments.Instance.IsMultiDepartmentMode;
			} else if (field == columnAccount) {
				// An account can be set only when the department is known directly or through
				// chosen documents.
				result &= record.BraratroDocumentList.Any() || record.Department != null;
			}

			return result;
		}

		void OpenFileDialog()
		{
			if (openFileDialog.ShowDialog() == DialogResult.OK) {
				buttonEditFilePath.Text = openFileDialog.FileName;
			}
		}

		void RefreshDepartmentList()
		{
			cmbDepartment.Items.Clear();
			// Only departments that are not deleted are offered. Rows that still reference a
			// deleted one are cleared by Department_Updated.
			cmbDepartment.Items.AddRange(MultiDepartments.Instance.NotDeletedDepartments.OfType<Department>().ToList());
		}

		void RefreshConceptionsList()
		{
			cmbConceptions.Items.Clear();
			cmbConceptions.Items.AddRange(EntityManager.INSTANCE.GetAllNotDeleted<Conception>().AsReadOnly());
		}

		void RefreshCounterpartsList()
		{
			completionBraratroCounterparts.UpdateDataSource();
		}

		void RefreshBraratroDocumentNumbers([CanBeNull] BankStatementOperation operation = null)
		{
			operation = operation ?? GetSelectedRecord();
			if (operation == null) {
				return;
			}

			cmbBraratroDocumentNumbers.DataSource = operation.AvailableBraratroDocumentList;
			// The editor becomes read-only when the row has no documents to choose from.
			cmbBraratroDocumentNumbers.ReadOnly = operation.AvailableBraratroDocumentList.IsEmpty();
		}

		void RefreshAccountsList()
		{
			completionAccounts.UpdateDataSource();
		}

		void RefreshCorrAccountsList()
		{
			completionCorrAccounts.UpdateDataSource();
		}

		void RefreshCashFlowCategoriesList()
		{
			completionCashFlowCategories.UpdateDataSource();
		}

		#region Logic

		/// <summary>
		/// Возвращает результат загрузки транзакций.
		/// </summary>
		bool TryToLoadBankTransaction(List<BankStatementTransaction> bankStatementList)
		{
			// Returns false for a null or empty list without calling the server.
			if (bankStatementList == null || bankStatementList.Count == 0) {
				return false;
			}

			var serviceCall = ServiceClientFactory.AccountingService.ImportBankStatements(bankStatementList);
			return new AsyncCallHelper().Call(serviceCall);
		}

		private List<BankStatementTransaction> GetBankTransactionList(IEnumerable<BankStatementOperation> operationList)
		{
			var bankStatementTransactionList = new List<BankStatementTransaction>();
			// Rows with an undefined direction produce no transaction. All rows append to one
			// shared list, which FillRecordList reads to see how much of each document is already
			// paid.
			foreach (var paymentOperation in operationList.Where(operation => operation.PaymentDirection != BankStatementOperation.PaymentDirections.Undefined)) {
				FillRecordList(bankStatementTransactionList, paymentOperation);
			}

			return bankStatementTransactionList;
		}

		/// <summary>
		/// Splits one payment across its chosen documents in list order, then books any remainder
		/// without a document.
		/// </summary>
		private void FillRecordList(ICollection<BankStatementTransaction> bankStatementTransactionList, BankStatementOperation operation)
		{
			decimal totalSum = operation.PaymentSum;
			foreach (var document in operation.BraratroDocumentList) {
				// The part of a document still unpaid is its absolute sum minus what earlier
				// transactions in this batch already paid against it, and never less than 0.
				// Example: a payment of 100 with A owing 70 and B owing 50 gives A 70 and B 30,
				// then stops at 0.
				var restSum = Math.Max(0, Math.Abs(document.SumToPay) - bankStatementTransactionList
					.Where(record => record.Record.DocumentId.GetValueOrFakeDefault() == document.Document.Id)
					.Sum(record => record.Record.Sum.GetValueOrFakeDefault()));
				var sum = Math.Min(totalSum, restSum);
				if (sum > 0 && totalSum > 0) {
					BankStatementTransaction record = null;
					if (!TryCreateBankTransactionForDocument(operation, document.Document, sum, ref record)) {
						// If a document transaction cannot be built, its share stays in totalSum
						// and ends up in the remainder transaction below.
						continue;
					}

					bankStatementTransactionList.Add(record);
					totalSum -= sum;
				}

				if (totalSum == 0) {
					break;
				}
			}

			BankStatementTransaction transaction;
			// Any amount not used by documents, including all of it when none are chosen, becomes
			// one transaction with no document.
			if (totalSum > 0 && TryCreateBankTransaction(operation, totalSum, out transaction)) {
				bankStatementTransactionList.Add(transaction);
			}
		}

		private bool TryCreateBankTransactionForDocument([NotNull] BankStatementOperation operation, [CanBeNull] AbstractInvoiceDocument document, decimal sum, [NotNull] ref BankStatementTransaction transaction)
		{
			try {
				// With a document, the department comes from that document. Without one, it comes
				// from the row. A missing department is thrown, caught, logged, and reported as
				// false.
				var department = document == null ? operation.Department : LoadBankStatementsHelper.GetDepartmentByDocument(document);
				if (department == null) {
					throw new ArgumentNullException();
				}

				// An account chosen on the row takes priority. Otherwise the department's account
				// for the payment direction is used.
				Account account = (operation.Account ?? LoadBankStatementsHelper.GetAccountByDepartment(department, operation.PaymentDirection));
				transaction = new BankStatementTransaction(department, operation.BraratroCounterpart, document, operation.PaymentDate, account, operation.CorrAccount,
					sum, operation.Comment, operation.Conception, operation.CashFlowCategory, operation.PaymentDirection == BankStatementOperation.PaymentDirections.Incoming);

				return true;
			}
			catch (Exception err) {
				log.Error(err);
				return false;
			}
		}

		private bool TryCreateBankTransaction([NotNull] BankStatementOperation operation, decimal sum, out BankStatementTransaction transaction)
		{
			transaction = null;
			try {
				var department = operation.Department;
				if (department == null) {
					if (operation.BraratroDocumentList.IsEmpty()) {
						throw new ArgumentNullException();
					}

					// With no department on the row, the last chosen document supplies it. With
					// neither a department nor documents, no transaction is built.
					department = LoadBankStatementsHelper.GetDepartmentByDocument(operation.BraratroDocumentList.Last().Document);
					if (department == null) {
						throw new ArgumentNullException();
					}
				}

				Account account = (operation.Account ?? LoadBankStatementsHelper.GetAccountByDepartment(department, operation.PaymentDirection));
				transaction = new BankStatementTransaction(department, operation.BraratroCounterpart, null, operation.PaymentDate, account, operation.CorrAccount,
				   sum, operation.Comment, operation.Conception, operation.CashFlowCategory, operation.PaymentDirection == BankStatementOperation.PaymentDirections.Incoming);

				return true;
			}
			catch (Exception err) {
				log.Error(err);
				return false;
			}
		}

		private string GetCustomPaymentDirectionValue(object value)
		{
			if (value == null) {
				return string.Empty;
			}

			// Direction values are cast directly. Incoming and Outgoing get localized text,
			// Undefined shows blank, and any other value shows its enum name.
			var paymentDirection = (BankStatementOperation.PaymentDirections)value;
			switch (paymentDirection) {
				case BankStatementOperation.PaymentDirections.Incoming:
					return LoadBankStatements_GUI_Resources.PaymentIncoming;
				case BankStatementOperation.PaymentDirections.Outgoing:
					return LoadBankStatements_GUI_Resources.PaymentOutgoing;
				case BankStatementOperation.PaymentDirections.Undefined:
					return string.Empty;
				default:
					return value.ToString();
			}
		}

		[CanBeNull]
		private string GetToolTipText([CanBeNull] BankStatementOperation operationRecord)
		{
			if (operationRecord == null) {
				return null;
			}

			var result = string.Empty;
			switch (operationRecord.Status) {
				case BankStatementOperation.OperationStatus.Invalid:
					// Invalid rows are explained either as dated before the allowed period or as
					// missing required data.
					result =  LoadBankStatementsHelper.IsPaymentDateLessThanRequired(operationRecord.PaymentDate) ? 
                        LoadBankStatements_GUI_Resources.LoadBankStatementsOutsideOfThePeriod : 
                        LoadBankStatements_GUI_Resources.LoadBankStatementsMissingImportantDataToolTipText;
					break;
				case BankStatementOperation.OperationStatus.Loaded:
					result = LoadBankStatements_GUI_Resources.LoadBankStatementsCompleteToolTipText;
					break;
				case BankStatementOperation.OperationStatus.Error:
					result = LoadBankStatements_GUI_Resources.LoadBankStatementsServerErrorToolTipText;
					break;
				default:
					// A Ready row gets a hint only when it lacks the data that
					// IsCorrectBankStatementOperationData requires. Otherwise the text is empty.
					if ((operationRecord.BraratroCounterpart == null && operationRecord.CorrAccount == null) || (operationRecord.Department == null && operationRecord.IsNullOrEmptyBraratroDokumentList)) {
						result = LoadBankStatements_GUI_Resources.LoadBankStatementsInvalidFieldToolTipText;
					}
					break;
			}

			return result;
		}

		void RefreshAvailableUnpaidDocuments([CanBeNull] ICollection<User> counteragents = null, DateTime? dateFrom = null)
		{
			if (!loadUnpaidDocumentsRequired)
				return;

			// The start date is the one passed in, else the start of the open period for the chain
			// or RMS departments, else the current time. The end is the server's maximum date.
			var departments = MultiDepartments.Instance.ChainOrRmsDepartments.ToList();
			var openDate = ClosePeriodUtil.GetOpenPeriodDateForCurrentUser(departments);
			dateFrom = dateFrom ?? openDate??DateTime.Now;
			var updateAll = false;
			// Every counterparty asked gets an empty entry first, so one the reply leaves out has
			// no documents left to offer.
			if (counteragents == null){
				updateAll = true;
				// With no list given, every suitable counterparty is queried and both caches are
				// emptied first. With a list, the caches for other counterparties are kept.
				counteragents = EntityManager.INSTANCE.GetAllNotDeleted<User>().Where(LoadBankStatementsHelper.IsSuitableCounterpartType).ToList();
			}

			var serviceCall = ServiceClientFactory.UnpaidDocumentsService.GetAvailableUnpaidDocuments(
				new HashSet<User>(counteragents), new HashSet<DepartmentEntity>(departments), dateFrom, DateTimeServerConstants.MAX_DATE.DateTime.GetValueOrFakeDefault());
			var asyncHelper = new AsyncCallHelper<UnpaidDocuments>();
			// If the call fails, the caches are left exactly as they were.
			if (asyncHelper.Call(serviceCall))
			{
				if (updateAll)
				{
					this.incomingUnpaidUserDocuments.Clear();
					this.outgoingUnpaidUserDocuments.Clear();
				}
				foreach (var counteragent in counteragents)
				{
					this.incomingUnpaidUserDocuments[counteragent] = new AbstractInvoiceDocumentDict();
					this.outgoingUnpaidUserDocuments[counteragent] = new AbstractInvoiceDocumentDict();
				}
				
				foreach (var resultByCounteragent in asyncHelper.Value)
				{
					var incomingDocuments = new AbstractInvoiceDocumentDict();
					var outgoingDocuments = new AbstractInvoiceDocumentDict();
					// Documents with a zero remaining sum are skipped. Documents that are neither
					// incoming nor outgoing types are dropped.
					foreach (var documentWithSum in resultByCounteragent.Value.Where(docWithSum => docWithSum.Value != 0))
					{
						if (IsIncomingDocument(documentWithSum.Key))
						{
							incomingDocuments.Add(documentWithSum.Key, documentWithSum.Value);
						}
						else if (IsOutgoingDocument(documentWithSum.Key))
						{
							outgoingDocuments.Add(documentWithSum.Key, documentWithSum.Value);
						}
					}

					// Each direction is replaced by the reply, so documents no longer returned are dropped.
					this.incomingUnpaidUserDocuments[resultByCounteragent.Key] = incomingDocuments;
					this.outgoingUnpaidUserDocuments[resultByCounteragent.Key] = outgoingDocuments;
				}
			}
		}

		bool IsIncomingDocument([NotNull] AbstractInvoiceDocument document)
		{
			return document.DocumentType.In(DocumentType.INCOMING_INVOICE, DocumentType.INCOMING_SERVICE);
		}

		bool IsOutgoingDocument([NotNull] AbstractInvoiceDocument document)
		{
			return document.DocumentType.In(DocumentType.OUTGOING_INVOICE, DocumentType.OUTGOING_SERVICE);
		}

		void RefreshUnpaidDocumentsForRecord([CanBeNull] BankStatementOperation record)
		{
			if (record == null)
			{
				return;
			}

			// The old choice is saved before both lists are emptied, so the documents still
			// available can be chosen again at the end.
			var oldSelectedDocument = new HashSet<AbstractInvoiceDocumentWrapper>(record.BraratroDocumentList);
			record.AvailableBraratroDocumentList.Clear();
			record.BraratroDocumentList.Clear();

			// A row without a counterparty ends with no document choices and no documents chosen.
			if (record.BraratroCounterpart == null)
			{
				return;
			}

			AbstractInvoiceDocumentDict documents;
			switch (record.PaymentDirection)
			{
				case BankStatementOperation.PaymentDirections.Incoming:

					// An incoming payment is matched against outgoing documents, and an outgoing
					// payment against incoming ones. Rows with an undefined direction get no
					// documents.
					if (!this.outgoingUnpaidUserDocuments.TryGetValue(record.BraratroCounterpart, out documents))
					{
						return;
					}

					// Of the counterparty's outgoing documents, only those with a negative sum are
					// meant to remain for an incoming payment. Outgoing payments below keep only
					// positive sums.
					documents.Remove(documentWithSum => documentWithSum.Value >= 0);
					break;
				
				case BankStatementOperation.PaymentDirections.Outgoing:
				
					if (!this.incomingUnpaidUserDocuments.TryGetValue(record.BraratroCounterpart, out documents))
					{
						return;
					}

					documents.Remove(documentWithSum => documentWithSum.Value <= 0);
					break;

				default:
					return;
			}

			// сортируем по дате создания документа по убыванию
			record.AvailableBraratroDocumentList = documents
				.Where(pair => IsCorrectDepartmentForOperation(record, LoadBankStatementsHelper.GetDepartmentByDocument(pair.Key)))
				.Select(pair => new AbstractInvoiceDocumentWrapper(pair.Key, pair.Value))
				.OrderByDescending(wrappedDocument => wrappedDocument.Document.DateIncoming)
				.ToList<AbstractInvoiceDocumentWrapper>();

			// A row with nothing chosen before keeps an empty selection, even though choices now
			// exist.
			if (oldSelectedDocument.IsEmpty())
			{ 
				return;
			}

			// Previously chosen documents are kept only if they are still available, compared with
			// the wrapper's equality in the HashSet.
			record.BraratroDocumentList = record.AvailableBraratroDocumentList.Where(document => oldSelectedDocument.Contains(document)).ToList();
		}

		#endregion

		#endregion
	}
}
