/*
 * Collects the inputs for paying salary advances to a set of employees and passes them on as a
 * PayAdvanceFormParams. SetupDialog fills the grid from the employees, sets the date to today and
 * picks a default department. A department change rebuilds the payroll list and tries to select a
 * payroll whose period contains the pay date. On accept, CheckData validates department, date,
 * account, counteragent and payroll in that order. GetDialogParams then keeps only employees with
 * a positive advance and reads the editors' values.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.UI.Common;
using Brarovo.GuiCommon;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.Completion;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.PayDialogsParams;
using Brarovo.UI.Properties;
using Brarovo.UI.RecieveIssueMoneyBackCompatibility;
using Brarovo.UI.src.Payroll;
using static Brarovo.Common.Extensions.ValueTypeExtensions;

namespace Brarovo.UI
{
	public partial class PayAdvanceForm: PayDialogFormBase
	{
		public PayAdvanceForm()
		{
			InitializeComponent();

			// At design time, stop before the data-model setup, because it needs the running
			// application's services.
			if (VsHelper.IsDesigntime)
				return;

			InitDepartmentsList();
			InitAccountsList();
			InitCounteragentsList();
			InitCashFlowCategoriesList();

			InitPayrollsList();

			btnAccept.Click += btnAccept_Click;

			employeesGrid.SetDefaultCurrencyCaption(colCardAdvanceAmount);
			employeesGrid.SetDefaultCurrencyCaption(colAdvanceAmount);

			// The RCO print option is shown only when the licence reports the module present.
			chkPrintRCO.Visible = global::Brarovo.Common.Licensing.LicenseServiceInstance.Instance.IsModulePresent(21074002);
		}

		private void InitPayrollsList()
		{
			// The lookup columns bind by property name to PayrollDocumentListRecord; the Date
			// column shows the period start as dd.MM.yy.
			cbxPayrolls.Properties.Columns.AddRange(new[]
				{
					new LookUpColumnInfo("Number", Resources.RecieveIssueMoneyDialogPayrollsListColumnCaptionNumber, 20),
					new LookUpColumnInfo("Date", Resources.RecieveIssueMoneyDialogPayrollsListColumnCaptionPeriod, 20,
							FormatType.DateTime, "dd.MM.yy"),
					new LookUpColumnInfo("Department", Resources.RecieveIssueMoneyDialogPayrollsListColumnCaptionDepartment, 20)
				});
			// payrollsList is bound once here and then only cleared and refilled in place, so the
			// lookup keeps the same list; Refresh must follow each change.
			cbxPayrolls.Properties.DataSource = payrollsList;
		}

		private void InitCashFlowCategoriesList()
		{
			cbxCashFlowCategory.Properties.DataModel = BrarovoCompletionModels.INSTANCE.CreateCashFlowCategoriesIncludingBlank();
		}

		private void InitCounteragentsList()
		{
			var completionModel = BrarovoCompletionModels.INSTANCE.CreateAnyCounteragent(false);
			completionModel.InitCustomString("");
			cbxCounteragent.Properties.DataModel = completionModel;
			// Puts an information icon next to the counteragent box that shows the box's own
			// tooltip.
			dxErrorProvider.SetError(cbxCounteragent, cbxCounteragent.ToolTip, ErrorType.Information);
		}

		private void InitAccountsList()
		{
			var completionModel = BrarovoCompletionModels.INSTANCE.CreateAccountWithoutStores();
			completionModel.CanShowAddButton = false;
			completionModel.CanShowEditButton = false;
			// The soft filter offers only accounts in the asset, equity or liability groups.
			completionModel.AddSoftFilter("",
				account =>
					( account.Type.Group == AccountTypeGroup.ASSETS || account.Type.Group == AccountTypeGroup.EQUITY ||
						account.Type.Group == AccountTypeGroup.LIABILITIES ));

			cbxAccount.Properties.DataModel = completionModel;
		}

		private void InitDepartmentsList()
		{
			// Only departments can be picked, and only one at a time, so
			// FirstCheckedDepartmentEntity is the whole selection.
			dropDownDepartment.AvailableTypes = new List<Type>
			    {
			        typeof (DepartmentEntity)
			    };
			dropDownDepartment.MultiCheck = false;
		}

		private IList<EmployeesGridRecord> employeeRecords = new List<EmployeesGridRecord>();

		private readonly IList<PayrollDocumentListRecord> payrollsList = new List<PayrollDocumentListRecord>();

		private void SetPayrollsList()
		{
			var department = dropDownDepartment.FirstCheckedDepartmentEntity;
			// An empty date falls back to DateTime.MinValue, so the payroll pick below still gets
			// a value to test.
			var date = dateAdvancePayDate.EditValue != null ? (DateTime) dateAdvancePayDate.EditValue : DateTime.MinValue;

			// With no department, the list is emptied and the lookup disabled, which leaves
			// CheckData to reject the missing payroll.
			if (department == null)
			{
				payrollsList.Clear();
				cbxPayrolls.Refresh();
				cbxPayrolls.Enabled = false;
				return;
			}

			payrollsList.Clear();
			cbxPayrolls.Enabled = true;
			var payrolls = PayrollDocManager.GetBriefPayrollList();
			// Keeps non-deleted payrolls of the chosen department only.
			payrollsList.AddRange(payrolls.Where(rec => !rec.Deleted && Equals(rec.Department, department)).ToList());
			cbxPayrolls.Refresh();

			// Selects the first payroll whose date interval contains the pay date, or null if none
			// does.
			cbxPayrolls.EditValue =
				payrollsList.FirstOrDefault(rec => rec.DateInterval.InInterval(date));
		}

		/// <summary>
		/// Null when an account is chosen and neither the employee current liabilities account nor
		/// the chosen account is a cash-flow account; this matches the test that disables the
		/// category box in cbxAccount_EditValueChanged, so both must change together.
		/// </summary>
		private CashFlowCategory CashFlowCategoryByAccounts
		{
			get
			{
				if (cbxAccount.EditValue != null && !CafeSetup.INSTANCE.ChartOfAccounts.EmployeeCurrentLiabilities.IsCashFlowAccount()
					&& !((Account)cbxAccount.EditValue).IsCashFlowAccount())
				{
					return null;
				}
				else
				{
					return cbxCashFlowCategory.EditValue as CashFlowCategory;
				}
			}
		}

		/// <summary>
		/// Обработка значений Аванса на карту и Аванса
		/// </summary>
		/// <param name="employees">Авансирующиеся сотрудники</param>
		private void CreateEmployeeRecordsList(Dictionary<User, decimal?> employees)
		{
			// Each record's card amount comes from the user's Advance property; the dictionary
			// supplies only the employees.
			employeeRecords = employees.Select(employee => new EmployeesGridRecord(employee.Key, employee.Key.Advance)).ToList();
			employeesGrid.DataSource = employeeRecords;
			employeesGridView.RefreshData();
		}

		#region Implementation of PayDialogFormBase
		public override void SetupDialog(Dictionary<User, decimal?> employeeAmounts, Payroll localPayroll, DepartmentEntity department,
			DepartmentEntity salaryDepartment, ICollection<User> employeesInCurrentSalaryDepartment = null)
		{
			CreateEmployeeRecordsList(employeeAmounts);
			dateAdvancePayDate.EditValue = DateTime.Today;
			// SetDefaultDepartment chooses from the employees, the payroll's department and the
			// salary department.
			SetDefaultDepartment(dropDownDepartment, employeeAmounts.Select(entry => entry.Key), localPayroll?.Department, salaryDepartment);
			if(localPayroll != null)
			{
				// Looks the given payroll up by document id in payrollsList; if none matches, the
				// lookup is left empty but still locked.
				cbxPayrolls.EditValue = payrollsList.FirstOrDefault(rec => rec.DocumentID.GetValueOrFakeDefault() == localPayroll.Id);
				cbxPayrolls.Enabled = false;
			}
		}

		protected override PayDialogParamsBase GetDialogParams()
		{
			// Employees with a zero advance are dropped. Example: amounts 5000, 0 and 1200 give a
			// dictionary of two employees.
			var dictionary = employeeRecords.Where(rec => rec.AdvanceAmount > decimal.Zero).ToDictionary(@record => @record.Employee,
				@record => @record.AdvanceAmount);

			// The casts of the date and account rely on CheckData having run first and found both
			// set.
			var result = new PayAdvanceFormParams(dictionary,
				(DateTime) dateAdvancePayDate.EditValue,
				(Account) cbxAccount.EditValue,
				(User) cbxCounteragent.EditValue,
				dropDownDepartment.FirstCheckedDepartmentEntity,
				(string) meComment.EditValue ?? string.Empty,
				CashFlowCategoryByAccounts,
				(PayrollDocumentListRecord)cbxPayrolls.EditValue,
				chkPrintPayroll.Checked,
                chkPrintRCO.Checked
				);

			return result;
		}

		#endregion

		#region Check data
		protected override bool CheckData()
		{
			var department = dropDownDepartment.FirstCheckedDepartmentEntity;

			if (department == null)
			{
				GuiUtil.ShowErrorMessage(this, Resources.PayAdvanceFormNullDepartmentWarningMessage);
				dropDownDepartment.Focus();
				dropDownDepartment.ShowPopup();
				return false;
			}

			// The closed-period check needs a department, so it runs only after the department
			// check; a cleared date is refused like one in the closed period.
			if(!(dateAdvancePayDate.EditValue is DateTime) || ClosePeriodUtil.IsInClosePeriod((DateTime)dateAdvancePayDate.EditValue, department))
			{
				GuiUtil.ShowErrorMessage(this, string.Format(GuiCommon.Properties.Resources.NotCorrectPeriodDateErrorText, ClosePeriodUtil.GetClosePeriodEndDate(department)));
				return false;
			}

			// Account is checked before counteragent because the counteragent rules below depend
			// on the account.
			if (cbxAccount.EditValue == null)
			{
				GuiUtil.ShowErrorMessage(this, Resources.PayAdvanceFormNullAccountWarningMessage);
				cbxAccount.Focus();
				cbxAccount.ShowPopup();
				return false;
			}

			var account = (Account)cbxAccount.EditValue;

			// A counteragent is required only when the account's type names a counteragent kind.
			if (account.Type.CounteragentType != CounteragentType.NONE && cbxCounteragent.EditValue == null)
			{
				GuiUtil.ShowErrorMessage(this, Resources.PayAdvanceFormNullCounteragentWarningMessage);
				cbxCounteragent.Focus();
				cbxCounteragent.ShowPopup();
				return false;
			}

			// The chosen counteragent must carry the role flag that matches the account's
			// counteragent type, such as Supplier for a supplier account.
			if ((account.CounteragentType == CounteragentType.CLIENT && !((User)cbxCounteragent.EditValue).Client)
					|| (account.CounteragentType == CounteragentType.EMPLOYEE && !((User)cbxCounteragent.EditValue).Employee)
					|| (account.CounteragentType == CounteragentType.SUPPLIER && !((User)cbxCounteragent.EditValue).Supplier))
			{
				GuiUtil.ShowErrorMessage(this, Resources.PayAdvanceFormWrongCounteragentWarningMessage);
				cbxCounteragent.Focus();
				cbxCounteragent.ShowPopup();
				return false;
			}

			if (cbxPayrolls.EditValue == null)
			{
				GuiUtil.ShowErrorMessage(this, Resources.PayAdvanceFormWrongPayrollWarningMessage);
				cbxPayrolls.Focus();
				cbxPayrolls.ShowPopup();
				return false;
			}

			return true;
		}
		#endregion

		/// <summary>
		/// One grid row per employee: the card advance is fixed, and the advance starts equal to it
		/// until the user edits it.
		/// </summary>
		private class EmployeesGridRecord
		{
			private decimal? advanceAmount;

			public EmployeesGridRecord(User employee, decimal cardAdvanceAmount)
			{
				this.CardAdvanceAmount = cardAdvanceAmount;
				this.Employee = employee;
			}

			public decimal CardAdvanceAmount { get; private set; }

			public decimal AdvanceAmount
			{
				// Until the first edit the field is null and the card amount is shown. Example:
				// card 5000 gives 5000; entering 3000 stores and returns 3000.
				get { return advanceAmount ?? CardAdvanceAmount; }
				set { this.advanceAmount = value; }
			}

			public User Employee { get; private set; }

			public string EmployeeName => Employee.NameLocal;
		}

		private void cbxAccount_EditValueChanging(object sender, ChangingEventArgs e)
		{
			// Refuses clearing the account while the editor disallows null input, keeping the last
			// chosen account.
			if (e.NewValue == null && cbxAccount.Properties.AllowNullInput == DefaultBoolean.False)
			{
				e.Cancel = true;
			}
		}

		private void cbxCounteragent_EditValueChanging(object sender, ChangingEventArgs e)
		{
			// Same rule for the counteragent, read through the text-edit properties; with null
			// input allowed, clearing goes through.
			if (e.NewValue == null && ((RepositoryItemTextEdit)cbxCounteragent.Properties).AllowNullInput == DefaultBoolean.False)
			{
				e.Cancel = true;
			}
		}

		private void cbxAccount_EditValueChanged(object sender, EventArgs e)
		{
			if (cbxAccount.EditValue != null && !CafeSetup.INSTANCE.ChartOfAccounts.EmployeeCurrentLiabilities.IsCashFlowAccount()
				&& !((Account)cbxAccount.EditValue).IsCashFlowAccount())
			{
				cbxCashFlowCategory.Enabled = false;
			}
			else
			{
				cbxCashFlowCategory.Enabled = true;
			}
		}

		private void employeesGridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
		{
			// Cells whose advance differs from the card amount are painted SandyBrown, the same
			// colour as the legend panel beside the help text.
			if (Equals(e.Column, colAdvanceAmount))
			{
				if (employeesGridView.IsDataRow(e.RowHandle))
				{
					var rec = employeesGridView.GetRow<EmployeesGridRecord>(e.RowHandle);
					if (rec.AdvanceAmount != rec.CardAdvanceAmount)
					{
						e.Appearance.BackColor = Color.SandyBrown;
					}
				}
			}
		}

		private void cbxPayrolls_EditValueChanged(object sender, EventArgs e)
		{
			// The print-payroll option is usable only while a payroll is selected.
			chkPrintPayroll.Enabled = cbxPayrolls.EditValue != null;			
		}

		private void employeesGridView_CellValueChanged(object sender, CellValueChangedEventArgs e)
		{
			if (Equals(e.Column, colAdvanceAmount))
			{
				// Refreshing after an advance edit updates the footer summary and the cell
				// highlighting.
				employeesGridView.RefreshData();
			}
		}

		private void dropDownDepartment_SelectionSetChanged(object sender, EventArgs e)
		{
			// Each department change rebuilds the payroll list and re-picks the payroll for the
			// current date.
			SetPayrollsList();
		}
	}
}
