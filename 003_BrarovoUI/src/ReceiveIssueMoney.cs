/*
 * Abstract dialog that records money received into or issued from a source account against a
 * correspondent account, optionally split across several departments. The constructor wires the
 * lookup data models, builds the department list (pre-filling it when the setup has a single
 * department), loads payrolls and hands itself to the cash order numbering controller. Edits to
 * the operation type, accounts, total and department choice keep departmentRecords, payroll
 * selection and the cash-flow category consistent. OK runs CheckData, saves the stub number for a
 * single department, sends one AddPayInOrOutByDepartments call with a department-to-sum map and
 * may print a cash order. The count of departmentRecords decides single- or multi-department
 * behaviour throughout.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.Currency;
using Brarovo.Framework.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.Completion;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Helpers;
// absent namespace (its types are elsewhere): using Brarovo.UI.DiscountSystem.BaseDiscountCurrency;
using Brarovo.UI.src.CashOrder.Decorators;

using Brarovo.Common.Licensing;
using Brarovo.UI.Properties;
using BrarovoCorporativeObjectsChooser = Brarovo.UI.Common.BrarovoCorporativeObjectsChooser;
using Brarovo.UI.src.CashOrder;
using Brarovo.GuiCommon;
using Brarovo.UI.src.Payroll;

namespace Brarovo.UI
{
	public abstract partial class ReceiveIssueMoney : XtraForm, ReceiveIssueMoneyCashOrderNumberingController.IView
	{
		/// <summary>
		/// Derived dialogs supply these two members; nothing in this class calls them directly.
		/// </summary>
		public abstract DocumentType OrderDocumentType { get; }
		public abstract StubDocument CreateEmptyCashOrderDocument();

		/// <summary>
		/// Mirrors rcSheffAccount.EditValue; it is kept in step by the SheffAccount setter and by
		/// rcSheffAccount_EditValueChanged, and is read when validating, sending and printing.
		/// </summary>
		protected Account sheffAccount;
	    /// <summary>
	    /// The same list instance stays bound to rcPayrolls, so it is cleared and refilled in place
	    /// rather than replaced.
	    /// </summary>
	    private readonly List<PayrollDocumentListRecord> payrollsList = new List<PayrollDocumentListRecord>();
	    private readonly ReceiveIssueMoneyCashOrderNumberingController cashOrderNumberingController = new ReceiveIssueMoneyCashOrderNumberingController();
		protected WarrantPrinter warrantPrinter;
        /// <summary>
        /// Data source of the departments grid; each record carries a Department, a Sum and a
        /// Percent, and a count of exactly one switches on single-department mode.
        /// </summary>
        private readonly List<IssueMoneyDepartmentRecord> departmentRecords = new List<IssueMoneyDepartmentRecord>();

	    protected ReceiveIssueMoney()
		{
			// InitializeComponent must run first because every line below touches designer-created
			// controls.
			InitializeComponent();
			rcUser.Properties.DataModel = BrarovoCompletionModels.INSTANCE.CreateAnyCounteragent(false);
            rcAccount.Properties.DataModel = BrarovoCompletionModels.INSTANCE.CreateNonSystemAccount();
            AccountCompletionModel cashNonSystemAccount = BrarovoCompletionModels.INSTANCE.CreateNonSystemAccount();
            // Narrows the source-account lookup to accounts of type CASH, while rcAccount keeps
            // the unfiltered model.
            cashNonSystemAccount.AddSoftFilter("", account => account.Type.Equals(AccountType.CASH));
            rcSheffAccount.Properties.DataModel = cashNonSystemAccount;
            brarovoDateEdit.DateTime = DateTime.Now;
			brarovoCompletionCashFlowCategory.Properties.DataModel = BrarovoCompletionModels.INSTANCE.CreateCashFlowCategoriesIncludingBlank();
		    brarovoCompletionConcepton.Properties.DataModel = BrarovoCompletionModels.INSTANCE.CreateAllConceptions(false, null);
            brarovoGridDepartments.DataSource = departmentRecords;
			// The print check box appears only when the CashRegister module is licensed.
			checkPrintOrder.Visible = LicenseServiceInstance.Instance.IsModulePresent(ModuleEnum.CashRegister);

		    // InitDepartmentsList may call SetPayrollsList before InitPayrollsList binds the list;
		    // because the list object is the same, the payrolls it loads still appear once bound.
		    // The numbering controller is initialised last, after Department is already known.
		    InitDepartmentsList();
            InitPayrollsList();
		    cashOrderNumberingController.Initialize(this);

			CancelButton = buttonCancel;
            AcceptButton = buttonOK;
		}

	    private void InitPayrollsList()
	    {
	        // Each lookup column is 0x14 (20) wide; the Date column uses the short date format
	        // "d".
	        rcPayrolls.Properties.Columns.AddRange(new[]
	                                               {
	                                                   new LookUpColumnInfo("Number", Resources.RecieveIssueMoneyDialogPayrollsListColumnCaptionNumber, 0x14),
	                                                   new LookUpColumnInfo("Date", Resources.RecieveIssueMoneyDialogPayrollsListColumnCaptionPeriod, 0x14, DevExpress.Utils.FormatType.DateTime, "d"),
	                                                   new LookUpColumnInfo("Department", Resources.RecieveIssueMoneyDialogPayrollsListColumnCaptionDepartment, 0x14)
	                                               });
	        rcPayrolls.Properties.DataSource = payrollsList;
	    }

	    private void InitDepartmentsList()
	    {
            // A non-null department means the setup has exactly one department to work with.
            DepartmentEntity singleDepartment = MultiDepartments.Instance.ChainOrRmsSingleDepartment;
            var isSingleDepartment = singleDepartment != null;

            if (isSingleDepartment)
	        {
                brarovoGridDepartments.Visible = false;
	            // Hiding the grid lets the form shrink: a form 500 high with a 150-high grid gets
	            // a maximum height of 344. In multi-department mode the designer size becomes the
	            // minimum instead.
	            MaximumSize = new Size(Width, Height - brarovoGridDepartments.Height - 6);
	        }
	        else
	        {
	            MinimumSize = new Size(Width, Height);
	        }

            simpleButtonSplitSum.Visible = !isSingleDepartment;

            departmentsChooser.AvailableTypes = new List<Type> {typeof (DepartmentEntity)};
            departmentsChooser.SetDefaultDepartmentsAndMode(true, false);

            if (isSingleDepartment)
            {
                // In single mode the department is pre-checked and given a record, and
                // SetPayrollsList then loads that department's payrolls.
                departmentsChooser.CheckDepartment(singleDepartment);
                departmentRecords.Add(new IssueMoneyDepartmentRecord(singleDepartment));
                SetPayrollsList();
            }
	    }

        public Account SheffAccount
        {
            get { return sheffAccount; }
            // Assigning the editor fires rcSheffAccount_EditValueChanged, which reassigns the
            // field and refreshes cash-flow and payroll state.
            set { rcSheffAccount.EditValue = sheffAccount = value; }
        }

        public bool IsSheffAccountEditable
        {
            // rcType_EditValueChanged overwrites the source account only while this is true.
            get { return rcSheffAccount != null && rcSheffAccount.Enabled; }
            set
            {
                if (rcSheffAccount != null)
                {
                    rcSheffAccount.Enabled = value;
                }
            }
        }

        public User User
        {
            get { return rcUser.EditValue as User; }
            set { rcUser.EditValue = value; }
        }

        private decimal SumValue
        {
            get
            {
                // An empty editor reads as 0, which CheckData rejects.
                decimal result = default(decimal);

                if (textEditSum.EditValue != null)
                {
                    result = Convert.ToDecimal(textEditSum.EditValue);
                }

                return result;
            }
            set
            {
                textEditSum.EditValue = value;
            }
        }

		private void buttonOK_Click(object sender, EventArgs e)
        {
            // Validation comes first; its failure leaves the dialog open with focus on the
            // offending field.
            if (!CheckData())
            {
                return;
            }
			var saveNumberResult = true;
			if (IsSingleDepartment)
			{
				// Only in single-department mode does the numbering controller save the stub
				// document number; if that save fails, nothing is sent.
				saveNumberResult = cashOrderNumberingController.SaveStubDocumentNumber();
			}
			if (!saveNumberResult)
			{
				return;
			}
			// With several departments no document number is sent, matching the disabled number
			// field.
			var docNumber = IsSingleDepartment ? CashOrderNumberEdit.Text : null;

            // ToDictionary throws if two records share a Department. The payroll id is read only
            // when a payroll is required, where CheckData has already ensured a single department
            // and a selected payroll.
            var call = ServiceClientFactory.AccountingService.AddPayInOrOutByDepartments(
                sheffAccount,
                null,
                rcType.EditValue as PayInOutType,
                brarovoDateEdit.DateTime,
                rcUser.EditValue as User,
                rcAccount.EditValue as Account,
                departmentRecords.ToDictionary(r => r.Department, r => r.Sum),
                brarovoCompletionCashFlowCategory.EditValue as CashFlowCategory,
                brarovoCompletionConcepton.EditValue as Conception,
                PayrollIsRequired ? ((PayrollDocumentListRecord)rcPayrolls.EditValue).DocumentID : null,
                docNumber,
                memoComment.Text);

		    // Printing and closing happen only when the helper reports the call succeeded;
		    // otherwise the dialog stays open.
		    var result = new AsyncCallHelper(this).Call(call);
            if (result)
            {
                if (checkPrintOrder.Checked)
                {
                    var correspondentAccount = rcAccount.EditValue as Account;
                    // Printing relies on exactly one department record; departmentsChooser_Closed
                    // unchecks and disables printing when more are chosen.
                    var data = new CashOrderDataEntry(brarovoDateEdit.DateTime, (User)rcUser.EditValue, departmentRecords.Single().Sum, 
						sheffAccount.Code, correspondentAccount != null ? correspondentAccount.Code : string.Empty, memoComment.Text, CashOrderNumberEdit.Text);
                    warrantPrinter.Owner = MainFormInstance.MainForm;
                    warrantPrinter.Print(departmentRecords.Single().Department, data);
                }
                DialogResult = DialogResult.OK;
                Close();
            }
		}

		private void rcType_EditValueChanged(object sender, EventArgs e)
		{
			// Clearing the type leaves every other field as it is.
			var type = rcType.EditValue as PayInOutType;
			if (type == null)
			{
				return;
			}

			if (IsSheffAccountEditable)
			{
				// Setting the account editors fires their EditValueChanged handlers, so cash-flow
				// availability and payroll state are recomputed as a side effect.
				rcSheffAccount.EditValue = type.ChiefAccount;
			}

			rcAccount.EditValue = type.Account;

			brarovoCompletionCashFlowCategory.EditValue = type.CashFlowCategory;
			brarovoCompletionConcepton.EditValue = type.Conception;
			if (type.CounteragentType == CounteragentType.NONE)
			{
				// With no counteragent, the user field is cleared and locked, and CheckData skips
				// the contractor checks.
				rcUser.EditValue = null;
				rcUser.Enabled = false;
				return;
			}
			if (type.CounteragentType == CounteragentType.COUNTERAGENT)
			{
				rcUser.Properties.DataModel = BrarovoCompletionModels.INSTANCE.CreateAnyCounteragent(false);
			}
			else if (type.CounteragentType == CounteragentType.CLIENT)
			{
				rcUser.Properties.DataModel = BrarovoCompletionModels.INSTANCE.CreateClient();
			}
			else if (type.CounteragentType == CounteragentType.EMPLOYEE)
			{
				rcUser.Properties.DataModel = BrarovoCompletionModels.INSTANCE.CreateEmployee();
			}
			else if (type.CounteragentType == CounteragentType.SUPPLIER)
			{
				rcUser.Properties.DataModel = BrarovoCompletionModels.INSTANCE.CreateSupplier();
			}
		    // Any other counteragent kind keeps the previous data model but still enables the
		    // field.
		    rcUser.Enabled = true;
		}

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void simpleButtonSplitSum_Click(object sender, EventArgs e)
        {
            // Gives each department an equal share rounded to four digits, and the last one takes
            // whatever is left. For three departments, 100/3 gives 33.3333, the first two get
            // 33.3333, and the last gets 100 − 66.6666 = 33.3334. With no records the loop does
            // nothing.
            var averagePercent = departmentRecords.Count > 0 ? (100m / departmentRecords.Count).RoundToFourDigits() : decimal.Zero;
            var remainingPercent = 100m;

            for (var i = 0; i < departmentRecords.Count; i++)
            {
                departmentRecords[i].Percent = (LastDepartmentIndex == i) ? remainingPercent : averagePercent;
                remainingPercent -= averagePercent;
                departmentRecords[i].CalculateSum(SumValue);
            }

            // Rounded per-row sums can miss the total by a cent; the last row absorbs the
            // difference.
            CalculateExactSumForLastValue();

            brarovoGridDepartments.RefreshDataSource();
        }

        private void textEditSum_EditValueChanged(object sender, EventArgs e)
        {
            // In single mode the lone record first takes the whole total; every record then
            // rederives its sum from its percent.
            UpdateSingleDepartment();

            departmentRecords.ForEach(r => r.CalculateSum(SumValue));
            CalculateExactSumForLastValue();
            brarovoGridDepartments.RefreshDataSource();
        }

        private void rcSheffAccount_EditValueChanged(object sender, EventArgs e)
        {
            // A direct cast, so EditValue must be an Account or null.
            sheffAccount = (Account)rcSheffAccount.EditValue;
            UpdateCashFlowCategoryAvailability();

            // Payroll state is touched only when the requirement flips, so an existing payroll
            // choice survives unrelated account changes.
            if (PayrollIsRequired != rcPayrolls.Enabled)
            {
                rcPayrolls.Enabled = PayrollIsRequired;
                SelectDefaultPayroll();
            }
        }

        private void departmentsChooser_Closed(object sender, ClosedEventArgs e)
        {
            // Left join on department Id: departments that stay checked keep their sum and
            // percent, newly checked ones start at zero, and unchecked ones drop out. The order
            // follows the chooser's checked items.
            var records = (
                from department in departmentsChooser.GetCheckedItems<DepartmentEntity>()
                join record in departmentRecords on department.Id equals record.Department.Id into recordGroup
                from record in recordGroup.DefaultIfEmpty()
                select new IssueMoneyDepartmentRecord(department)
                       {
                           Sum = (record != null) ? record.Sum : decimal.Zero,
                           Percent = (record != null) ? record.Percent : decimal.Zero
                       }).ToList();

            departmentRecords.Clear();
            departmentRecords.AddRange(records);

            UpdateSingleDepartment();

            brarovoGridDepartments.RefreshDataSource();
	        SetPayrollsList();

	        // With more than one department, the document number and printing are disabled and
	        // printing is unchecked, matching buttonOK_Click, which sends no number in that case.
	        if (departmentRecords.Count > 1)
	        {
	            checkPrintOrder.Checked = checkPrintOrder.Enabled = textEditDocNum.Enabled = false;
	            return;
	        }

	        checkPrintOrder.Enabled = textEditDocNum.Enabled = true;
        }

        private void gridViewDepartments_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Only the edited row is recalculated, so the rows may not add up to the total until
            // the user fixes them; CheckData catches that.
            var row = gridViewDepartments.GetRow<IssueMoneyDepartmentRecord>(e.RowHandle);
            if (e.Column == gridColumnSum)
            {
               row.CalculatePercent(SumValue);
            }
            else if (e.Column == gridColumnPercent)
            {
                row.CalculateSum(SumValue);
            }

            brarovoGridDepartments.RefreshDataSource();
        }

        private void rcAccount_EditValueChanged(object sender, EventArgs e)
        {
            UpdateCashFlowCategoryAvailability();

            if (PayrollIsRequired != rcPayrolls.Enabled)
            {
                rcPayrolls.Enabled = PayrollIsRequired;
                SelectDefaultPayroll();
            }
        }

        private void UpdateCashFlowCategoryAvailability()
        {
            var correspondentAccount = rcAccount.EditValue as Account;
            // The category is cleared and disabled only when both accounts are known and neither
            // is a CASH account. If either is missing or is a CASH account, the field is enabled.
            if (sheffAccount != null && !AccountType.CASH.Equals(sheffAccount.Type) &&
                correspondentAccount != null && !AccountType.CASH.Equals(correspondentAccount.Type))
            {
                brarovoCompletionCashFlowCategory.EditValue = null;
                brarovoCompletionCashFlowCategory.Enabled = false;
                return;
            }
            brarovoCompletionCashFlowCategory.Enabled = true;
        }

	    /// <summary>
		/// Проверяет корректность заполнения полей диалога
		/// </summary>
		/// <returns> true - все поля заполнены корректно, false - ошибки ввода</returns>
		private bool CheckData()
		{
            if (rcSheffAccount.EditValue == null)
			{
				GuiUtil.ShowMessageBox(this, Resources.ReceiveIssueMoneyNotSelectedSourceAccount,
					Properties.Resources.ErrorMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
				rcSheffAccount.Focus();
				rcSheffAccount.ShowPopup();
				return false;
			}
			if (rcType.EditValue == null || !(rcType.EditValue is PayInOutType))
			{
				GuiUtil.ShowMessageBox(this, Resources.ReceiveIssueMoneyNotSelectedTypeOfTransaction,
					Properties.Resources.ErrorMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
				rcType.Focus();
				rcType.ShowPopup();
				return false;
			}			
			if (SumValue == 0)
			{
				GuiUtil.ShowMessageBox(this, Resources.ReceiveIssueMoneyEnterTransactionSum,
					Properties.Resources.ErrorMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
				textEditSum.Focus();
				return false;
			}
			if (rcAccount.EditValue == null || !(rcAccount.EditValue is Account))
			{
				GuiUtil.ShowMessageBox(this, Resources.ReceiveIssueMoneyChooseCorrespondentAccount,
					Properties.Resources.ErrorMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
				rcAccount.Focus();
				rcAccount.ShowPopup();
				return false;
			}
            if (((PayInOutType)rcType.EditValue).CounteragentType != CounteragentType.NONE &&
				!(rcUser.EditValue is User))
			{
				GuiUtil.ShowMessageBox(this, Resources.ReceiveIssueMoneyNotSelectedContractor,
					Properties.Resources.ErrorMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                rcUser.Focus();
                rcUser.ShowPopup();
				return false;
			}
            // The earlier check guarantees rcUser holds a User whenever the type has a
            // counteragent, so these as-casts are non-null here.
            if (((((PayInOutType)rcType.EditValue).CounteragentType == CounteragentType.CLIENT &&
                  !(rcUser.EditValue as User).Client) ||
                 (((PayInOutType)rcType.EditValue).CounteragentType == CounteragentType.EMPLOYEE &&
                  !(rcUser.EditValue as User).Employee) ||
                 (((PayInOutType)rcType.EditValue).CounteragentType == CounteragentType.SUPPLIER &&
                  !(rcUser.EditValue as User).Supplier))
			)
			{
				GuiUtil.ShowMessageBox(this, Resources.ReceiveIssueMoneySelectedWrongTypeContractor,
					Properties.Resources.ErrorMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
				rcType.Focus();
				rcType.ShowPopup();
				return false;
			}

            // Outside chains an empty department list passes this check, but the final sum
            // comparison still rejects it: the total is non-zero by then and an empty list sums to
            // zero.
            if (CompanySetup.IsChain && !departmentRecords.Any())
            {
                GuiUtil.ShowMessageBox(this, Resources.DefineDepartmentMessageText,
                                       Resources.ErrorMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                departmentsChooser.Focus();
                departmentsChooser.ShowPopup();
                return false;
            }

            foreach (var department in departmentRecords.Select(r => r.Department))
            {
                // A missing date fails for the first department; otherwise each department is
                // checked against its own closed period.
                if (!(brarovoDateEdit.EditValue is DateTime) || ClosePeriodUtil.IsInClosePeriod((DateTime)brarovoDateEdit.EditValue, department))
                {
                    GuiUtil.ShowErrorMessage(this, string.Format(GuiCommon.Properties.Resources.NotCorrectPeriodDateErrorText, ClosePeriodUtil.GetClosePeriodEndDate(department)));
                    return false;
                }
            }

		    if (PayrollIsRequired)
		    {
		        // A liabilities-account operation needs a payroll for its single department and is
		        // refused for several departments, with focus sent to whichever account field
		        // holds that account.
		        if (IsSingleDepartment && rcPayrolls.EditValue == null)
		        {
                    GuiUtil.ShowErrorMessage(this, Resources.PayAdvanceFormWrongPayrollWarningMessage); 

		            rcPayrolls.Focus();
                    rcPayrolls.ShowPopup();

		            return false;
		        }
		        if (!IsSingleDepartment)
                {
                    GuiUtil.ShowErrorMessage(this, string.Format(Resources.ReceiveIssueMoneyManyDepartmentsForPayrollAccountErrorMessage, EmployeeCurrentLiabilitiesAccount)); 

		            var source = rcAccount.EditValue as Account == EmployeeCurrentLiabilitiesAccount
		                             ? rcAccount
		                             : rcSheffAccount;

		            source.Focus();
		            source.ShowPopup();

		            return false;
		        }
		    }

            // Exact decimal comparison: a total of 100.00 against rows of 33.33, 33.33 and 33.34
            // passes, while 33.33 three times fails.
            if (SumValue != departmentRecords.Sum(r => r.Sum))
            {
                GuiUtil.ShowErrorMessage(this, string.Format(Resources.ReceiveIssueMoneyNotCorrectSumErrorMessage, departmentRecords.Sum(r => r.Sum), SumValue));
                textEditSum.Focus();
                return false;
            }
            return true;
        }

	    private void SetPayrollsList()
	    {
	        // Without exactly one department no payroll can apply, so the selection, list and
	        // editor are all reset and disabled.
	        if (!IsSingleDepartment)
	        {
                rcPayrolls.EditValue = null;
                payrollsList.Clear();
                rcPayrolls.Refresh();
	            rcPayrolls.Enabled = false;
	            return;
	        }

            payrollsList.Clear();
            // Only non-deleted payrolls of the single department are offered.
            payrollsList.AddRange(PayrollDocManager.GetBriefPayrollList().Where(rec => !rec.Deleted && Equals(rec.Department, departmentRecords.Single().Department)));            
            rcPayrolls.Refresh();
            
            SelectDefaultPayroll();
            // The editor is enabled only when one of the chosen accounts is the employee
            // liabilities account.
            rcPayrolls.Enabled = PayrollIsRequired;
	    }

	    private void SelectDefaultPayroll()
	    {
	        if (!PayrollIsRequired)
	        {
	            rcPayrolls.EditValue = null;
	            return;
	        }

            // A missing date becomes DateTime.MinValue, so a payroll is chosen only if its
            // interval contains that value; otherwise the selection is cleared.
            var date = brarovoDateEdit.EditValue != null ? (DateTime)brarovoDateEdit.EditValue : DateTime.MinValue;
	        rcPayrolls.EditValue = payrollsList.FirstOrDefault(rec => rec.DateInterval.InInterval(date));
	    }

	    private void UpdateSingleDepartment()
	    {
	        if (!IsSingleDepartment)
	        {
	            return;
	        }

	        // Keeps the lone record's sum equal to the total and recomputes its percent from it.
	        departmentRecords[0].Sum = SumValue;
	        departmentRecords[0].CalculatePercent(SumValue);
	    }

	    /// <summary>
	    /// A payroll is needed when either the correspondent or the source account is the chart's
	    /// employee current liabilities account.
	    /// </summary>
	    private bool PayrollIsRequired => (rcAccount.EditValue as Account) == EmployeeCurrentLiabilitiesAccount ||
	                                      (rcSheffAccount.EditValue as Account) == EmployeeCurrentLiabilitiesAccount;

	    private Account EmployeeCurrentLiabilitiesAccount => CafeSetup.INSTANCE.ChartOfAccounts.EmployeeCurrentLiabilities;

	    private bool IsSingleDepartment => departmentRecords.Count == 1;

	    private int LastDepartmentIndex => departmentRecords.Count - 1;

	    private void CalculateExactSumForLastValue()
	    {
	        // Corrects only when the percents total exactly 100, there are several rows, and the
	        // row sums miss the total.
	        if (departmentRecords.Sum(r => r.Percent) == 100m)
	        {
	            if (departmentRecords.Sum(r => r.Sum) != SumValue && departmentRecords.Count > 1)
	            {
	                // Zeroing first drops the last row out of the Sum below. For a total of 100.00
	                // with rows 33.33, 33.33 and 33.33, the last row becomes 100.00 − 66.66 =
	                // 33.34.
	                departmentRecords[LastDepartmentIndex].Sum = decimal.Zero;
	                departmentRecords[LastDepartmentIndex].Sum = CurrencyHelper.MoneyPrecisionMoneyRound(SumValue - departmentRecords.Sum(d => d.Sum));
	            }
	        }
	    }

	    /// <summary>
	    /// Null unless exactly one department is chosen.
	    /// </summary>
	    public DepartmentEntity Department => IsSingleDepartment ? departmentRecords.Single().Department : null;

	    /// <summary>
	    /// Gives the numbering controller access to this dialog's date editor.
	    /// </summary>
	    DateEdit ReceiveIssueMoneyCashOrderNumberingController.IView.DateIncomingEdit => brarovoDateEdit;

	    /// <summary>
	    /// The text in this editor is sent as the document number and printed on the cash order.
	    /// </summary>
	    public BaseEdit CashOrderNumberEdit => textEditDocNum;
	}
}
