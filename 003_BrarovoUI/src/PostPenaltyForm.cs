using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brarovo.Common.Extensions;
using Brarovo.Data;
using Brarovo.UI.Common;
using Brarovo.Framework.UI.Common;

using Brarovo.UI.Common.Controls;
using Brarovo.UI.Common.Controls.Completion;

using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Properties;
using GuiCommonResources = Brarovo.GuiCommon.Properties.Resources;

namespace Brarovo.UI
{
	/// <summary>
	/// Форма начисления штрафа
	/// </summary>
	public partial class PostPenaltyForm : PayDialogFormBase
	{
		private List<EmployeeGridRecord> employeesRecords = new List<EmployeeGridRecord>();

		/// <summary>
		/// Инициализация формы.
		/// </summary>
		public PostPenaltyForm()
		{
			InitializeComponent();
			InitDepartmentsList();
			InitPenaltyTypesList();
			btnOk.Click += btnAccept_Click;
			employeesGrid.SetDefaultCurrencyCaption(colPenaltyAmount);
		}

		private void InitDepartmentsList()
		{
			dropDownDepartment.AvailableTypes = new List<Type>{typeof(DepartmentEntity)};
			dropDownDepartment.MultiCheck = false;
		}

		private void InitPenaltyTypesList()
		{
			var penaltyTypeCompletionModel = BrarovoCompletionModels.INSTANCE.CreatePenaltyType();
			// Automatic penalty types are filtered out of the completion model, so they can never
			// be picked here.
			penaltyTypeCompletionModel.AddHardFilter(string.Empty, penaltyType => !(penaltyType is AutoPenaltyType));

			cbxPenaltyTypes.Properties.DataModel = penaltyTypeCompletionModel;
		}

		//создаем начальный список строк в таблице сотрудников
		private void CreateEmployeeRecordsList(Dictionary<User, decimal?> employees)
		{
			// Every row starts at zero: the amounts passed in as dictionary values are ignored,
			// and an amount appears only once a penalty type is chosen. Duplicate users cannot
			// occur because the keys are dictionary keys.
			employeesRecords = employees
				.Select(employee => new EmployeeGridRecord(employee.Key, decimal.Zero))
				.ToList();
			employeesGrid.DataSource = employeesRecords;
			employeesGridView.RefreshData();
		}

		//при изменении типа штрафа, перезаполняем сумму штрафа
		private void cbxPenaltyTypes_EditValueChanged(object sender, EventArgs e)
		{
			var penaltyType = cbxPenaltyTypes.EditValue as PenaltyOrBonusType;
			if (penaltyType != null)
			{
				// Choosing a type overwrites every row, including amounts the user already edited
				// by hand. Clearing the type (null) leaves the current amounts as they are.
				employeesRecords.ForEach(rec=> rec.PenaltyAmount = penaltyType.Sum.GetValueOrFakeDefault());
				employeesGridView.RefreshData();
			}
		}

		/// <summary>
		/// Настройка формы
		/// </summary>
		/// <param name="employeeAmounts">Список сотрудников участвующих в начислении</param>
		/// <param name="department">Актуальное подразделение в точке вызова формы</param>
		/// <param name="localPayroll">Локальная ведомость зарплаты</param>
		/// <param name="salaryDepartment">Подразделение в котором проводится операция выдачи зарплаты</param>
		/// <param name="employeesInCurrentSalaryDepartment">Сотрудники, работающие в подразделении, в котором проводится операция выдачи зарплаты. 
		/// В случае, если null, то определяется действующими назначениями сотрудников.</param>
		public override void SetupDialog(Dictionary<User, decimal?> employeeAmounts, Payroll localPayroll, DepartmentEntity department, DepartmentEntity salaryDepartment, ICollection<User> employeesInCurrentSalaryDepartment = null)
		{
			// The records must exist before a penalty type is chosen, because the type handler
			// fills the amounts in place.
			CreateEmployeeRecordsList(employeeAmounts);

			postDateEditor.EditValue = DateTime.Today;
			SetDefaultDepartment(dropDownDepartment, employeeAmounts.Select(employee => employee.Key), department, salaryDepartment);
		}

		/// <summary>
		/// Получение параметров для операции
		/// </summary>
		/// <returns>Параметры</returns>
		protected override PayDialogsParams.PayDialogParamsBase GetDialogParams()
		{
			// Rows left at zero are dropped, so a penalty is posted only for employees with a
			// positive amount. If every row is zero, the dictionary passed on is empty.
			var penaltiesListWithNotZeroAmount = employeesRecords
					.Where(rec => rec.PenaltyAmount >decimal.Zero)
					.ToDictionary(record => record.Employee, record => record.PenaltyAmount);

			return new PayDialogsParams.PostPenaltyFormParams(
				penaltiesListWithNotZeroAmount,
				(DateTime)postDateEditor.EditValue,
				dropDownDepartment.FirstCheckedDepartmentEntity,
				meComment.EditValue as string ?? string.Empty,
				cbxPenaltyTypes.EditValue as PenaltyOrBonusType);
		}

		/// <summary>
		/// Проверка введенных данных
		/// </summary>
		/// <returns>Данные корректные?</returns>
		protected override bool CheckData()
		{
			// The order of checks matters: only the first failing check shows its message and
			// moves focus, and the method returns false there.
			var activeDepartment = dropDownDepartment.FirstCheckedDepartmentEntity;
			if (activeDepartment == null)
			{
				GuiUtil.ShowErrorMessage(this, Resources.PayAdvanceFormNullDepartmentWarningMessage);

				dropDownDepartment.Focus();
				dropDownDepartment.ShowPopup();
				return false;
			}

			// A cleared date is refused like one in the closed period. The department check must
			// come first because the closed period is looked up per department.
			if (!(postDateEditor.EditValue is DateTime) || ClosePeriodUtil.IsInClosePeriod((DateTime)postDateEditor.EditValue, activeDepartment))
			{
				GuiUtil.ShowErrorMessage(this, string.Format(GuiCommonResources.NotCorrectPeriodDateErrorText, ClosePeriodUtil.GetClosePeriodEndDate(activeDepartment)));
				return false;
			}

			if (cbxPenaltyTypes.EditValue == null)
			{
				GuiUtil.ShowErrorMessage(this, Resources.PostPenaltyFormNullPenaltyTypeWarningText);
				cbxPenaltyTypes.Focus();
				cbxPenaltyTypes.ShowPopup();
				return false;
			}

			return true;
		}

		#region Вспомогательный класс для отображения штрафа каждого сотрудника в таблице

		private class EmployeeGridRecord
		{
			private readonly User employee;
			private decimal penaltyAmount;

			public EmployeeGridRecord(User employee, decimal penaltyAmount)
			{
				this.employee = employee;
				// Negative amounts are clamped to zero here and in the setter, so a row never
				// holds a negative penalty, whatever the grid editor allows.
				this.penaltyAmount = penaltyAmount >= decimal.Zero ? penaltyAmount : decimal.Zero;
			}

			public User Employee
			{
				get { return employee; }
			}

			public decimal PenaltyAmount
			{
				get { return penaltyAmount; }
				set { penaltyAmount = value < decimal.Zero ? decimal.Zero : value; }
			}
		}

		#endregion
	}
}
