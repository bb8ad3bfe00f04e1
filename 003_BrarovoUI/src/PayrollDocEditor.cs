/*
 * Edits one payroll document inside an application tab: it shows a per-employee balance grid for
 * one department and period, saves the header fields, and opens pay, advance, penalty and earning
 * dialogs for the selected rows. The static OpenPayrollDocument methods create the control, add a
 * tab and call LoadDocument, which fills the controls from the document under the suppressor and
 * then fetches the rows. Rows come from the server by document id once the document is saved, and
 * by period and department while it is new. The grid is bound to documentItems, which
 * UpdateDocumentItems rebuilds in place. Header edits set DocumentChanged, which gates OK and
 * Apply; those run Validate and then SaveDocument. A successful save clears isNewDocument and
 * locks the department and period.
 */
namespace Brarovo.UI {
	using System;
	using System.Linq;
	using System.Windows.Forms;
	using System.Collections.Generic;

	using DevExpress.XtraEditors;
	using DevExpress.Data;
	using DevExpress.Utils.Menu;
	using DevExpress.XtraGrid;
	using DevExpress.XtraGrid.Views.Grid;
	using DevExpress.XtraGrid.Views.Base;
	using DevExpress.XtraGrid.Columns;

	using Common.Extentions;
	using PrintTemplates;
	using Utils.JetExtentions;
	using UI.Common.Controls.BrarovoGrid;
	using Common.Helpers;
	using DocumentManager;
	using UI.Common.ControlExtentions;
	using ColumnsFormat;

	using PrintTemplates.src.Reports.Payroll;
	using src.Payroll;

	using Framework.UI.Common;
	using Common;
	using UI.Common;
	using Data;
	using Common.Extensions;
	using Brarovo.Common;
	using Brarovo.Common.Extensions;
	using UI.Properties;
	using Framework.Common;
	using Framework.Data;

	public partial class PayrollDocEditor : XtraUserControl, IBrarovoRefreshOkCancelApply, IComparer<User> {
		/// <summary>
		/// The tab is added before LoadDocument, so it first gets the new-document title;
		/// LoadDocument then resets the caption. A fresh Guid key means every call opens a separate
		/// tab, and a null document opens a new, unsaved one.
		/// </summary>
		public static void OpenPayrollDocument(Payroll document) {
			PayrollDocEditor newForm = new PayrollDocEditor {Dock = DockStyle.Fill};
			TabManager.INSTANCE.AddOrSelectPage(newForm, newForm.Title, Guid.NewGuid().ToString(), ControlExtensions.CheckForClose);
			newForm.LoadDocument(document);
		}

		public static void OpenPayrollDocument(Guid payrollId) {
			// The document is fetched synchronously; if the call fails, nothing is opened.
			var call = ServiceClientFactory.DocumentService.GetDocument(DocumentType.PAYROLL, payrollId);
			var helper = new AsyncCallHelper<AbstractDocument>();
			if (!helper.Call(call)) {
				return;
			}
			OpenPayrollDocument((Payroll) helper.Value);
		}

		/// <summary>
		/// Возвращает новый документ начисления зарплат с подставленными начальными значениями
		/// </summary>
		public static Payroll CreateNewPayrollDocument() {
			Payroll newPayroll = new Payroll();
			// A department is preset only when a single default one exists; otherwise the period
			// falls back to the first day of the current month.
			DepartmentEntity defaultDepartment = MultiDepartments.Instance.ChainOrRmsSingleDepartment;
			if (defaultDepartment != null) {
				newPayroll.Department = defaultDepartment;
			}
			InitNewPayrolPeriod(newPayroll);
			return newPayroll;
		}

		private static void InitNewPayrolPeriod(Payroll newPayroll) {
			// DateTo comes from LastDayOfMonth of DateFrom, cut to midnight, so the default period
			// runs to the end of DateFrom's month.
			newPayroll.DateFrom = GetDefaultDateFrom(newPayroll.Department, DateTime.Today);
			newPayroll.DateTo = newPayroll.DateFrom.LastDayOfMonth().Date;
		}

		/// <summary>
		/// With stored payrolls, the result is the day after the latest end date: a latest end of
		/// the 15th at 23:59:59 gives the 16th at midnight, and a missing end counts as
		/// DateTime.MinValue. Only without a department or stored payrolls is dateTo used, to give
		/// the first day of its month.
		/// </summary>
		private static DateTime GetDefaultDateFrom(DepartmentEntity department, DateTime dateTo) {
			if (department != null) {
				var payrolls = GetStoredPayrolls(department).ToArray();
				if (payrolls.Any()) {
					var lastPayrollDateTo = payrolls.Max(rec => rec.DateInterval.To.GetValueOrDefault());
					return lastPayrollDateTo.Date.AddDays(1);
				}
			}
			return new DateTime(dateTo.Year, dateTo.Month, 1);
		}

		/// <summary>
		/// Returns true when no stored payroll of the department overlaps the range. The local
		/// function is true for a record that starts after dateTo or ends before dateFrom, and All
		/// needs every record to pass. With no department, or no records, the result is true.
		/// </summary>
		private static bool IsValidPayrollPeriod(DateTime dateFrom, DateTime dateTo, DepartmentEntity department) {
			if (department == null) {
				return true;
			}

			bool hasCollisions(PayrollDocumentListRecord rec) {
				return rec.DateInterval.From.GetValueOrDefault() > dateTo ||
				       rec.DateInterval.To.GetValueOrDefault() < dateFrom;
			}

			return GetStoredPayrolls(department).All(hasCollisions);
		}

		private static IEnumerable<PayrollDocumentListRecord> GetStoredPayrolls(DepartmentEntity department) {
			// Only non-deleted documents of the same department, compared with Equals, count
			// toward default dates and the overlap check.
			return PayrollDocManager.GetBriefPayrollList().Where(record => Equals(record.Department, department) && !record.Deleted);
		}

		/// <summary>
		/// documentItems is the grid's DataSource and is refilled in place, then the view is
		/// refreshed. customEmployeesList keeps employees added by hand until the server returns
		/// rows for them.
		/// </summary>
		private readonly IList<PayrollItem> documentItems = new List<PayrollItem>();
		private readonly IList<User> customEmployeesList = new List<User>();

		/// <summary>
		/// Decides where rows come from, whether Validate checks anything, whether crediting is
		/// allowed, and which title is shown.
		/// </summary>
		private bool isNewDocument = true;
		/// <summary>
		/// Programmatic control updates run through this, so the DateChanged and
		/// SelectionSetChanged handlers return early instead of recomputing the period.
		/// </summary>
		private readonly EventSuppressor suppressor = new EventSuppressor();

		private Payroll document;
		private readonly MenuFormatItemWrapper menuScaleItemWrapper;
		private readonly IConfirmableDocumentDateContainer confirmableDocumentDateContainer;
		private bool documentChanged;

		public PayrollDocEditor() {
			InitializeComponent();

			if (DesignMode) {
				return;
			}

			panelRefreshOkCancelApplyPanel.Invoker = this;

			// Run under the suppressor so that preselecting a department does not fire the handler
			// that resets the period.
			suppressor.Exec(InitDepartmentsList);

			gridDocumentRecords.UpdateSettings();
			gridDocumentRecords.DataSource = documentItems;

			var columnsFormatSwitcher = new ColumnsFormatSwitcher(
				colInitialBalance, colEarnings, colRetained, colPayed, colFinalBalance);
			menuScaleItemWrapper = MenuFormatItemWrapper.CreateDefaultScaleItemWrapper(columnsFormatSwitcher, true);
			columnsFormatSwitcher.SwitchTo(menuScaleItemWrapper.SelectedFormat);

			// The lambda reads the document at call time, so it needs LoadDocument to have set the
			// document before it is used.
			confirmableDocumentDateContainer = new ConfirmableDocumentDateContainer(() => document.DateIncoming);

			gridDocumentRecords.SetDefaultCurrencyCaption(colInitialBalance);
			gridDocumentRecords.SetDefaultCurrencyCaption(colEarnings);
			gridDocumentRecords.SetDefaultCurrencyCaption(colRetained);
			gridDocumentRecords.SetDefaultCurrencyCaption(colPayed);
			gridDocumentRecords.SetDefaultCurrencyCaption(colFinalBalance);
		}

		public void LoadDocument(Payroll payrollDocument) {
			// A new document starts as changed, so OK and Apply are enabled at once when the user
			// has edit permission.
			isNewDocument = payrollDocument == null;
			DocumentChanged = isNewDocument;
			document = payrollDocument ?? CreateNewPayrollDocument();

			// The controls are filled before the rows are fetched because, for a new document, the
			// fetch reads the period and department back from the controls.
			suppressor.Exec(DocumentToView);
			UpdateAddEmployeesButton();

			documentItems.Clear();
			documentItems.AddRange(GetDocumentItemsFromServer());

			gridViewDocumentRecords.RefreshData();
			// Saved documents cannot move to another department or period.
			if (!isNewDocument) {
				dropDownDepartment.Properties.ReadOnly = true;
				payrollPeriod.Enabled = false;
			}

			TabManager.INSTANCE.SetCurrentTabCaption(Title);
			
			Enabled = true;
		}

		/// <summary>
		/// If no department is checked, or the call fails, this returns an empty list rather than
		/// null.
		/// </summary>
		protected List<PayrollItem> GetDocumentItemsFromServer() {
			IServiceMethodCall<List<PayrollItem>> call = null;

			if (!isNewDocument) {
				call = ServiceClientFactory.PayrollService.GetPayrollItems(document.Id);
			} else {
				DateInterval period = payrollPeriod.DateInterval;
				DepartmentEntity department = dropDownDepartment.FirstCheckedDepartmentEntity;
				if (department != null) {
					call = ServiceClientFactory.PayrollService.GetPayrollItemsForPeriod(period, department);
				}
			}

			if (call != null) {
				var helper = new AsyncCallHelper<List<PayrollItem>>(this);
				if (helper.Call(call)) {
					return helper.Value;
				}
			}

			return new List<PayrollItem>();
		}

		/// <summary>
		/// The rows are reloaded, custom employees that the server now returns are dropped (matched
		/// with ==), and the rest are appended as empty PayrollItem rows. Example: custom {A, B}
		/// with the server returning A leaves custom {B}, and B is appended.
		/// </summary>
		protected void UpdateDocumentItems() {
			documentItems.Clear();
			documentItems.AddRange(GetDocumentItemsFromServer());

			customEmployeesList.RemoveAll(user => documentItems.Any(item => item.Employee == user));

			documentItems.AddRange(customEmployeesList.Select(employee => new PayrollItem(employee)));

			gridViewDocumentRecords.RefreshData();
		}

		protected void DocumentToView() {
			txtDocNumber.EditValue = document.DocumentNumber;
			txtComment.EditText = document.Comment;
			dropDownDepartment.CheckDepartment(document.Department);
			payrollPeriod.DateFrom = document.DateFrom;
			payrollPeriod.DateTo = document.DateTo;
		}

		protected void ViewToDocument() {
			document.DocumentNumber = (string) txtDocNumber.EditValue;
			document.Department = dropDownDepartment.FirstCheckedDepartmentEntity;
			document.DateFrom = payrollPeriod.DateFrom;
			document.DateTo = payrollPeriod.DateTo;
			// The incoming date is taken as the period end; SaveDocument checks this date through
			// confirmableDocumentDateContainer.
			document.DateIncoming = payrollPeriod.DateTo;
			document.Comment = txtComment.EditText;
		}

		#region implementation of IBrarovoRefreshOkCancelApply

		/// <summary>
		/// Apply saves and keeps the tab open; OK closes it only when both validation and saving
		/// succeed. Cancel closes without asking, and Refresh reloads rows only, leaving the header
		/// fields as they are.
		/// </summary>
		public void OnBrarovoApply() {
			if (Validate()) {
				SaveDocument();
			}
		}

		public void OnBrarovoOk() {
			if (Validate() && SaveDocument()) {
				TabManager.INSTANCE.DeleteCurrentTabWithNoCheck();
			}
		}

		public void OnBrarovoCancel() {
			TabManager.INSTANCE.DeleteCurrentTabWithNoCheck();
		}

		public void OnBrarovoRefresh() {
			UpdateDocumentItems();
		}

		#endregion

		/// <summary>
		/// Allows exactly one department. A single default department is preselected and locked.
		/// </summary>
		private void InitDepartmentsList() {
			dropDownDepartment.AvailableTypes = new List<Type> {typeof(DepartmentEntity)};
			dropDownDepartment.MultiCheck = false;
			DepartmentEntity department = MultiDepartments.Instance.ChainOrRmsSingleDepartment;
			if (department != null) {
				dropDownDepartment.CheckDepartment(department);
				dropDownDepartment.Properties.ReadOnly = true;
			}
		}

		/// <summary>
		/// Only new documents are checked; a saved one always passes. The period is first widened
		/// to whole days under the suppressor, so a DateTo of the 31st at 10:00 becomes the 31st at
		/// 23:59:59 without triggering the date handler.
		/// </summary>
		protected bool Validate() {
			if (isNewDocument) {
				suppressor.Exec(() => {
					payrollPeriod.DateFrom = payrollPeriod.DateFrom.Date;
					payrollPeriod.DateTo = payrollPeriod.DateTo.Date.AddDays(1).AddSeconds(-1);
				});
				DepartmentEntity department = dropDownDepartment.FirstCheckedDepartmentEntity;
				if (department == null) {
					GuiUtil.ShowErrorMessage(this, Resources.PayAdvanceFormNullDepartmentWarningMessage);
					dropDownDepartment.Focus();
					dropDownDepartment.ShowPopup();
					return false;
				}

				DateTime? closedPeriodLastDate = ClosePeriodUtil.GetOpenPeriodDateForCurrentUser(department);
				// Rejected when the open-period date lies after DateTo. For example, an open date
				// of the 10th with a DateTo of the 9th at 23:59:59 is rejected, and the message
				// shows the 9th.
				if (closedPeriodLastDate != null && closedPeriodLastDate > payrollPeriod.DateTo) {
					GuiUtil.ShowErrorMessage(this, string.Format(
							Resources.PayrollDocEditorClosedPeriodValidationText,
							closedPeriodLastDate.Value.AddDays(-1).ToShortDateString()));
					payrollPeriod.Focus();
					return false;
				}

				if (!IsValidPayrollPeriod(payrollPeriod.DateFrom, payrollPeriod.DateTo, department)) {
					GuiUtil.ShowErrorMessage(this, Resources.PayrollDocEditorWrongPeriodValidationText);
					payrollPeriod.Focus();
					return false;
				}
			}
			
			return true;
		}

		protected bool SaveDocument() {
			// The view is copied into the document first so that the date check and the save see
			// the edited values.
			ViewToDocument();

			if (!DocumentHelper.CheckDocumentDate(this, confirmableDocumentDateContainer)) {
				return false;
			}

			if (DocumentHelper.SaveOrUpdateDocumentWithNumberValidation(this, document, txtDocNumber)) {
				// isNewDocument is cleared before the buttons are updated, because
				// CreditingIsAvailable depends on it. The reload that follows then fetches by
				// document id.
				isNewDocument = false;
				UpdateCreditingButtonsAvailable(ThereAreSelectedItems);
				DocumentChanged = false;
				UpdateDocumentItems();
				TabManager.INSTANCE.SetCurrentTabCaption(Title);
				dropDownDepartment.Properties.ReadOnly = true;
				payrollPeriod.Enabled = false;

				// Refreshes the shared list of payrolls, which default dates and overlap checks
				// read.
				src.Payroll.PayrollDocManager.UpdateDocumentList();
				return true;
			}
			return false;
		}

		public string Title {
			get {
				if (document == null || isNewDocument) {
					return Resources.NewPayrollDocumentTitle;
				}
				return document.DocumentFullCaption;
			}
		}

		/// <summary>
		/// Crediting needs the pay permission and a saved document.
		/// </summary>
		private bool CreditingIsAvailable {
			get { return Permission.CAN_PAY_TO_EMPLOYEES.IsAllowedForCurrentUser && !isNewDocument; }
		}

		/// <summary>
		/// True when at least one selected row has an employee.
		/// </summary>
		private bool ThereAreSelectedItems {
			get { return gridViewDocumentRecords.GetSelectedRecords<PayrollItem>().Any(item => item.Employee != null); }
		}

		public bool DocumentChanged {
			get { return documentChanged; }
			set {
				documentChanged = value;
				if (documentChanged) {
					// OK and Apply are enabled only when something has changed and the user may
					// edit payrolls; clearing the flag always disables both.
					panelRefreshOkCancelApplyPanel.ButtonApply.Enabled = panelRefreshOkCancelApplyPanel.ButtonOK.Enabled = Permission.CAN_EDIT_EMPLOYEES_PAYROLL.IsAllowedForCurrentUser;
				} else {
					panelRefreshOkCancelApplyPanel.ButtonApply.Enabled = panelRefreshOkCancelApplyPanel.ButtonOK.Enabled = false;
				}
			}
		}

		/// <summary>
		/// Fills the three unbound columns; FinalBalance is the balance that is still to pay. Rows
		/// that are not PayrollItem are skipped.
		/// </summary>
		private void gridViewDocumentRecords_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e) {
			PayrollItem record = e.Row as PayrollItem;
			if (record == null) {
				return;
			}
			if (Equals(e.Column.FieldName, "EmployeeNumber")) {
				e.Value = record.Employee.Code;
			}
			else if (Equals(e.Column.FieldName, "EmployeeRole")) {
				e.Value = record.Employee.MainRole;
			}
			else if (Equals(e.Column.FieldName, "FinalBalance")) {
                e.Value = GetToPayValueByItem(record);
			}
		}

		private void gridViewDocumentRecords_SelectionChanged(object sender, SelectionChangedEventArgs e) {
			UpdateCreditingButtonsAvailable(ThereAreSelectedItems);
		}

		private void UpdateCreditingButtonsAvailable(bool buttonsAvailable) {
			// All five crediting buttons share one state.
			btnIssueMoney.Enabled = btnPostSalary.Enabled = btnPayAdvance.Enabled = btnPenalize.Enabled = btnPostEarning.Enabled = CreditingIsAvailable && buttonsAvailable;
		}

		private void UpdateAddEmployeesButton() {
			btnAddEmployees.Enabled = dropDownDepartment.CheckedDepartmentEntitiesCount > 0;
		}

		private void btnPostSalary_Click(object sender, EventArgs e) {
			PostSalary();
		}

		/// <summary>
		/// Начисляет зарплату выбранным сотрудникам
		/// </summary>
		private void PostSalary() {
			// Each selected employee is prefilled with zero. ToDictionary throws if the same
			// employee appears twice. The document is passed only once it is saved, and the rows
			// are reloaded after a confirmed dialog.
			var valuesWithEmployees = gridViewDocumentRecords.GetSelectedRecords<PayrollItem>()
				.Where(item => item.Employee != null)
				.ToDictionary(item => item.Employee, item => (decimal?) decimal.Zero);

			if (SalaryProvider.ShowPayConfirmationDialog<PostSalaryForm>(
				valuesWithEmployees, isNewDocument ? null : document, null, menuScaleItemWrapper.SelectedFormat)) {
				UpdateDocumentItems();
			}
		}

		private void btnPayAdvance_Click(object sender, EventArgs e) {
			PayAdvance();
		}

		private void btnIssueMoney_Click(object sender, EventArgs e) {
			IssueMoney();
		}

		private void btnAddEmployees_Click(object sender, EventArgs e) {
			using (FetchEmployeesDialog fetchEmployeesDialog = new FetchEmployeesDialog()) {
				var department = dropDownDepartment.FirstCheckedDepartmentEntity;
				var helper = new AsyncCallHelper<Dictionary<User, PaymentStrategy>>();
				// Candidates come from the department's payment strategies as of the period end. A
				// failed call leaves the list empty, and the dialog then shows no one.
				var call = ServiceClientFactory.EmployeesService.GetPaymentStrategiesForDepartment(payrollPeriod.DateTo,
					department);
				Dictionary<User, PaymentStrategy> collection = new Dictionary<User, PaymentStrategy>();
				if (helper.Call(call) && helper.Value != null) {
					collection.Clear();
					collection.AddRange(helper.Value);
				}

				// Keeps employees that are not system users, not deleted and not already in the
				// grid, then sorts them with Compare.
				var users = collection.Keys.Where(user => user.Employee && !user.System && documentItems.All(item => item.Employee != user) &&
				                                          !user.Deleted).ToList();
				users.Sort(this);

				fetchEmployeesDialog.SetEmployeesList(users);

				if (fetchEmployeesDialog.ShowDialog() == DialogResult.OK) {
					customEmployeesList.AddRange(fetchEmployeesDialog.SelectedEmployees);
					UpdateDocumentItems();
					DocumentChanged = true;
				}
			}
		}

		#region implementation of IComparer<User>

		/// <summary>
		/// With a department checked, users with no AssignedToDepartments come first, then users
		/// assigned to that department, then everyone else, with names ordering each group.
		/// Example: A assigned to the department and B assigned elsewhere sorts A first. Without a
		/// department, only names are compared.
		/// </summary>
		public int Compare(User u1, User u2) {
			var department = dropDownDepartment.FirstCheckedDepartmentEntity;
			if (department != null) {
				if (u1.AssignedToDepartments == null) {
					if (u2.AssignedToDepartments == null) {
						return u1.NameLocal.CompareTo(u2.NameLocal);
					} else {
						return -1;
					}
				} else if (u2.AssignedToDepartments == null) {
					return 1;
				} else if (u1.AssignedToDepartments.Contains(department)) {
					if (u2.AssignedToDepartments.Contains(department)) {
						return u1.NameLocal.CompareTo(u2.NameLocal);
					}
					return -1;
				} else if (u2.AssignedToDepartments.Contains(department)) {
					return 1;
				}
				return u1.NameLocal.CompareTo(u2.NameLocal);
			} else {
				return u1.NameLocal.CompareTo(u2.NameLocal);
			}
		}

		#endregion

		/// <summary>
		/// For a new document, DateFrom is pinned to the default for the department and the new
		/// DateTo, so the user in effect picks only the end date. The document is marked changed
		/// when either date differs from the stored one.
		/// </summary>
		private void PayrollPeriod_DateChanged(object sender, EventArgs e) {
			if (!isNewDocument || suppressor.Suppress) {
				return;
			}

			DateTime defaultStartDate = GetDefaultDateFrom(dropDownDepartment.FirstCheckedDepartmentEntity, payrollPeriod.DateTo);
			if (!Equals(defaultStartDate, payrollPeriod.DateFrom)) {
				payrollPeriod.DateFrom = defaultStartDate;
			}

			if (document != null && (document.DateFrom != payrollPeriod.DateFrom || document.DateTo != payrollPeriod.DateTo)) {
				DocumentChanged = true;
			}
		}

		private void PayAdvance() {
			// Advance amounts are left null for the dialog to fill, and no display format is
			// passed.
			var valuesWithEmployees = gridViewDocumentRecords.GetSelectedRecords<PayrollItem>()
				.Where(item => item.Employee != null)
				.ToDictionary(item => item.Employee, item => (decimal?) null);

			if (SalaryProvider.ShowPayConfirmationDialog<PayAdvanceForm>(
				valuesWithEmployees, isNewDocument ? null : document, null)) {
				UpdateDocumentItems();
			}
		}

		private void IssueMoney() {
			// Each employee is prefilled with the outstanding balance from GetToPayValueByItem.
			var valuesWithEmployees = gridViewDocumentRecords.GetSelectedRecords<PayrollItem>()
				.Where(item => item.Employee != null)
				.ToDictionary(item => item.Employee, item => (decimal?) GetToPayValueByItem(item));

			if (SalaryProvider.ShowPayConfirmationDialog<IssueMoneyMultiUser>(
				valuesWithEmployees, isNewDocument ? null : document, null, menuScaleItemWrapper.SelectedFormat)) {
				UpdateDocumentItems();
			}
		}

		/// <summary>
		/// Balance = initial + earnings − paid − retained. Example: 1000 + 500 − 300 − 200 = 1000.
		/// </summary>
		private decimal GetToPayValueByItem(PayrollItem item) {
			return item.InitialBalance.GetValueOrFakeDefault() +
			       item.Earnings.GetValueOrFakeDefault() -
			       item.Payed.GetValueOrFakeDefault() -
			       item.Retained.GetValueOrFakeDefault();
		}

		private void Penalize() {
			var valuesWithEmployees = gridViewDocumentRecords.GetSelectedRecords<PayrollItem>()
				.Where(item => item.Employee != null)
				.ToDictionary(item => item.Employee, item => (decimal?) decimal.Zero);

			// Penalties pass the department instead of the document, so they are not tied to this
			// payroll.
			if (SalaryProvider.ShowPayConfirmationDialog<PostPenaltyForm>(
				valuesWithEmployees, null, dropDownDepartment.FirstCheckedDepartmentEntity, null)) {
				UpdateDocumentItems();
			}
		}

		private void PostEarning() {
			var valuesWithEmployees = gridViewDocumentRecords.GetSelectedRecords<PayrollItem>()
				.Where(item => item.Employee != null)
				.ToDictionary(item => item.Employee, GetPayValueByPayrollItem);

			if (SalaryProvider.ShowPayConfirmationDialog<PostEarningForm>(
				valuesWithEmployees, null, dropDownDepartment.FirstCheckedDepartmentEntity,
				menuScaleItemWrapper.SelectedFormat))
			{
				UpdateDocumentItems();
			}
		}

		/// <summary>
		/// Turns a negative balance into the amount to post: −250 gives 250, and a balance of 400
		/// gives 0.
		/// </summary>
		private decimal? GetPayValueByPayrollItem(PayrollItem item) {
			decimal balance = GetToPayValueByItem(item);
			return balance < decimal.Zero ? Math.Abs(balance) : decimal.Zero;
		}

		/// <summary>
		/// Row actions are added only when the click lands on a data row; the format switch item is
		/// always appended. Printing needs a selection and a department.
		/// </summary>
		private void gridViewDocumentRecords_ShowGridMenu(object sender, GridMenuEventArgs e) {
			if (e.Menu != null) {
				int selectedCount = gridViewDocumentRecords.GetSelectedRecords<PayrollItem>().Count(item => item.Employee != null);
				if (gridViewDocumentRecords.IsDataRow(e.HitInfo.RowHandle)) {
					e.Menu.Items.Add(new DXMenuItem(btnPayAdvance.Text, (s, args) => PayAdvance()) { Enabled = selectedCount > 0 && CreditingIsAvailable});
					e.Menu.Items.Add(new DXMenuItem(btnIssueMoney.Text, (s, args) => IssueMoney()) { Enabled = selectedCount > 0 && CreditingIsAvailable});
					e.Menu.Items.Add(new DXMenuItem(btnPostSalary.Text, (s, args) => PostSalary()) { Enabled = selectedCount > 0 && CreditingIsAvailable});
					e.Menu.Items.Add(new DXMenuItem(btnPenalize.Text, (s, args) => Penalize()) { Enabled = selectedCount > 0 && CreditingIsAvailable});
					e.Menu.Items.Add(new DXMenuItem(btnPostEarning.Text, (s, args) => PostEarning()) { Enabled = selectedCount > 0 && CreditingIsAvailable});
					e.Menu.Items.Add(new DXMenuItem(Properties.Resources.PayrollDocEditorMenuItemCaptionAccountCard, (s, args) => OpenCashBook())
						{Enabled = gridViewDocumentRecords.IsDataRow(gridViewDocumentRecords.FocusedRowHandle), BeginGroup = true});
					e.Menu.Items.Add(new DXMenuItem(Properties.Resources.SalaryReportGridContextMenuItemCaptionEmployeeCard, (s, args) => OpenEmployeeCard())
						{Enabled = gridViewDocumentRecords.IsDataRow(gridViewDocumentRecords.FocusedRowHandle)});
					e.Menu.Items.Add(new DXMenuItem(Properties.Resources.SalaryReportGridContextMenuItemCaptionUserReport, (s, args) => OpenUserReport())
						{Enabled = gridViewDocumentRecords.IsDataRow(gridViewDocumentRecords.FocusedRowHandle)});
					e.Menu.Items.Add(new DXMenuItem(GuiCommon.Properties.Resources.MenuItemPrintText, (s, args) => PrintPayroll())
						{Enabled = selectedCount > 0 && dropDownDepartment.FirstCheckedDepartmentEntity != null, BeginGroup = true});
				}
				e.Menu.Items.Add(menuScaleItemWrapper.MenuItem);
			}
		}

		private void PrintPayroll() {
			var printTemplateHeader = new PayrollPrintTemplateHeader(dropDownDepartment.FirstCheckedDepartmentEntity,
				payrollPeriod.DateInterval);
			// Only selected rows with a positive balance are printed; if none remain, an info
			// message is shown instead.
			var printTemplateItems = gridViewDocumentRecords.GetSelectedRecords<PayrollItem>().Where(item => GetToPayValueByItem(item) > decimal.Zero)
				.Select(item => new PayrollPrintTemplateItem(item.Employee, GetToPayValueByItem(item))).ToList();

			if (!printTemplateItems.Any()) {
				GuiUtil.ShowInfoMessage(this, Resources.PayrollPrintNoDataMessage);
				return;
			}

			var printTemplateContainer = new PayrollPrintTemplateContainer(printTemplateHeader, printTemplateItems);
			PrintTemplateProvider.Instance.ShowReport(printTemplateContainer, false);
		}

		private void OpenUserReport() {
			var focusedRow = gridViewDocumentRecords.GetFocusedRow<PayrollItem>();
			FinanceCommonInstance.INSTANCE.OpenUserReport(focusedRow.Employee, payrollPeriod.DateFrom, payrollPeriod.DateTo);
		}

		private void OpenCashBook() {
			var focusedRow = gridViewDocumentRecords.GetFocusedRow<PayrollItem>();
			// A new document opens the cash book by period, while a saved one opens it for this
			// payroll.
			if (isNewDocument) {
				FinanceCommonInstance.INSTANCE.OpenCashBookForUser(focusedRow.Employee, payrollPeriod.DateFrom,
					payrollPeriod.DateTo);
			} else {
				FinanceCommonInstance.INSTANCE.OpenCashBookForPayroll(focusedRow.Employee, document);
			}
		}

		private void OpenEmployeeCard() {
			var employee = gridViewDocumentRecords.GetFocusedRow<PayrollItem>().Employee;

			using (var employeeDialog = new UserCardDialog()) {
				employeeDialog.UserCardView.SetData(UserType.EMPLOYEE, employee);
				employeeDialog.ShowDialog(MainFormInstance.MainForm);
			}
		}

		private void btnPenalize_Click(object sender, EventArgs e) {
			Penalize();
		}

		private void btnPostEarning_Click(object sender, EventArgs e) {
			PostEarning();
		}

		private void txtDocNumber_EditValueChanged(object sender, EventArgs e) {
			// Marks the document changed only when the number differs from the stored one.
			if (document.DocumentNumber != txtDocNumber.EditValue as string) {
				DocumentChanged = true;
			}
		}

		private void txtComment_EditValueChanged(object sender, EventArgs e) {
			if (document != null && document.Comment != txtComment.EditValue as string) {
				DocumentChanged = true;
			}
		}

		private void excelExportControl_BeforeExport() {
			var department = dropDownDepartment.FirstCheckedDepartmentEntity;
			// Adds one header line with the legal entity name, left empty when no department is
			// checked.
			excelExportControl.HeaderDetails = new[] { string.Format("{0}: {1}", Resources.PayrollDocEditorJurPersonTitle,
				department == null ? string.Empty : department.GetJurPerson().NameLocal) };
		}

		private void dropDownDepartment_SelectionSetChanged(object sender, EventArgs e) {
			if (suppressor.Suppress) {
				return;
			}

			var department = dropDownDepartment.FirstCheckedDepartmentEntity;
			// Switching department recalculates DateFrom for that department and keeps the current
			// DateTo.
			payrollPeriod.DateFrom = GetDefaultDateFrom(department, payrollPeriod.DateTo);

			if (document != null && !Equals(document.Department, department)) {
				DocumentChanged = true;
			}

			UpdateAddEmployeesButton();
		}

		private void gridViewDocumentRecords_RowCellStyle(object sender, RowCellStyleEventArgs e) {
			var documentItem = gridViewDocumentRecords.GetRow<PayrollItem>(e.RowHandle);
			if (documentItem != null) {
				// Rows for deleted employees are shown struck out.
				e.StrikeOutIf(documentItem.Employee.Deleted);
			}
		}
	}
}
