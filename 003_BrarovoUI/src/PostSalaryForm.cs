using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Brarovo.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.ColumnsFormat;
using Brarovo.UI.Properties;
using GuiCommonResources = Brarovo.GuiCommon.Properties.Resources;

namespace Brarovo.UI
{
	/// <summary>
	/// Форма начисления зарплаты: сумма на каждого сотрудника, дата и подразделение.
	/// </summary>
	public class PostSalaryForm : PayDialogFormBase, ISupportsSetSumFormat
	{
		private readonly BrarovoGrid employeesGrid = new BrarovoGrid { Dock = DockStyle.Fill };
		private readonly BrarovoGridView employeesGridView = new BrarovoGridView();
		private readonly GridColumn colEmployee = new GridColumn { FieldName = "Employee", Visible = true };
		private readonly GridColumn colAmount = new GridColumn { FieldName = "Amount", Visible = true };
		private readonly BrarovoDateEdit postDateEditor = new BrarovoDateEdit { Dock = DockStyle.Top };
		private readonly BrarovoCorporativeObjectsChooser dropDownDepartment = new BrarovoCorporativeObjectsChooser { Dock = DockStyle.Top };
		private readonly SimpleButton btnOk = new SimpleButton { Text = "OK", Dock = DockStyle.Right };
		private readonly SimpleButton btnCancel = new SimpleButton { Text = "Cancel", Dock = DockStyle.Right, DialogResult = DialogResult.Cancel };
		private List<EmployeeGridRecord> employeesRecords = new List<EmployeeGridRecord>();

		public PostSalaryForm()
		{
			employeesGrid.MainView = employeesGridView;
			employeesGridView.Columns.AddRange(new[] { colEmployee, colAmount });
			var buttons = new Panel { Dock = DockStyle.Bottom, Height = 30 };
			buttons.Controls.Add(btnOk);
			buttons.Controls.Add(btnCancel);
			Controls.Add(employeesGrid);
			Controls.Add(dropDownDepartment);
			Controls.Add(postDateEditor);
			Controls.Add(buttons);
			AcceptButton = btnOk;
			CancelButton = btnCancel;
			dropDownDepartment.AvailableTypes = new List<Type> { typeof(DepartmentEntity) };
			dropDownDepartment.MultiCheck = false;
			btnOk.Click += btnAccept_Click;
		}

		public override void SetupDialog(Dictionary<User, decimal?> employeeAmounts, Payroll localPayroll, DepartmentEntity department, DepartmentEntity salaryDepartment, ICollection<User> employeesInCurrentSalaryDepartment = null)
		{
			// Each row starts from the amount passed in; a missing amount starts at zero.
			employeesRecords = employeeAmounts
				.Select(employee => new EmployeeGridRecord(employee.Key, employee.Value ?? decimal.Zero))
				.ToList();
			employeesGrid.DataSource = employeesRecords;
			postDateEditor.EditValue = DateTime.Today;
			SetDefaultDepartment(dropDownDepartment, employeeAmounts.Select(employee => employee.Key), department, salaryDepartment);
		}

		public void SetSumFormat(string format)
		{
			var switcher = new ColumnsFormatSwitcher(new[] { new ColumnsFormatSwitcherInfo(colAmount) });
			switcher.SwitchTo(format);
		}

		protected override PayDialogsParams.PayDialogParamsBase GetDialogParams()
		{
			// Rows left at zero are not posted.
			var salaries = employeesRecords
				.Where(rec => rec.Amount > decimal.Zero)
				.ToDictionary(record => record.Employee, record => record.Amount);

			return new PayDialogsParams.PostSalaryFormParams(
				salaries,
				(DateTime)postDateEditor.EditValue,
				dropDownDepartment.FirstCheckedDepartmentEntity);
		}

		protected override bool CheckData()
		{
			var activeDepartment = dropDownDepartment.FirstCheckedDepartmentEntity;
			if (activeDepartment == null)
			{
				GuiUtil.ShowErrorMessage(this, Resources.PayAdvanceFormNullDepartmentWarningMessage);
				dropDownDepartment.Focus();
				return false;
			}

			if (!(postDateEditor.EditValue is DateTime) || ClosePeriodUtil.IsInClosePeriod((DateTime)postDateEditor.EditValue, activeDepartment))
			{
				GuiUtil.ShowErrorMessage(this, string.Format(GuiCommonResources.NotCorrectPeriodDateErrorText, ClosePeriodUtil.GetClosePeriodEndDate(activeDepartment)));
				return false;
			}

			return true;
		}

		private class EmployeeGridRecord
		{
			private decimal amount;

			public EmployeeGridRecord(User employee, decimal amount)
			{
				Employee = employee;
				Amount = amount;
			}

			public User Employee { get; private set; }

			public decimal Amount
			{
				get { return amount; }
				set { amount = value < decimal.Zero ? decimal.Zero : value; }
			}
		}
	}
}
