using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using JetBrains.Annotations;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.Completion;

namespace Brarovo.UI.LoadBankStatements
{
	/// <summary>
	/// Форма редактирования данных для выбранных операций
	/// в таблице банковской выписки.
	/// </summary>
	internal partial class BankStatementOperationEditorForm : XtraForm
	{
		/// <summary>
		/// Выбранные операции банковской выписки. Могут иметь разные значения полей формы.
		/// </summary>
		private readonly List<BankStatementOperation> operations = new List<BankStatementOperation>();

		/// <summary>
		/// Инициализирует форму.
		/// </summary>
		private BankStatementOperationEditorForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Инициализирует форму.
		/// </summary>
		/// <param name="selectedOperations">Выбранные операции.</param>
		public BankStatementOperationEditorForm([NotNull]IEnumerable<BankStatementOperation> selectedOperations)
			: this()
		{
			// In the designer the operations list stays empty and no data models are built, since
			// SetCommonValue would throw on an empty list.
			if (VsHelper.IsDesigntime)  
			{
				return;
			}

			// The list is copied, so later changes to the caller's sequence do not change which
			// operations are edited; the operation objects themselves are shared and edited in
			// place.
			operations = selectedOperations.ToList();

			InitializeDataModels();
			// The selection must hold at least one operation: SetCommonValue takes First() of each
			// field, which throws InvalidOperationException on an empty list.
			SetCommonValue();
		}

		/// <summary>
		/// Инициализирует модели данных контролов.
		/// </summary>
		private void InitializeDataModels()
		{
			var userCompletionModel =
				BrarovoCompletionModels.INSTANCE.CreateAnyCounteragent(true);
			// The counterpart list is sorted by its first column with the comparer from
			// LoadBankStatements.
			userCompletionModel.InitCustomString(string.Empty);
			userCompletionModel.AddSorting(
				userCompletionModel.Columns[0].Name,
				CompletionSortOrder.ASC,
				LoadBankStatements.CompareCounterparts);
			completionBraratroCounterpart.Properties.DataModel = userCompletionModel;

			var accountCashCompletionModel = BrarovoCompletionModels.INSTANCE.CreateCustomTransactionAccount();
			// Only cash-type accounts editable in the cash book are offered for the main account.
			accountCashCompletionModel.AddSoftFilter(string.Empty, account => account.Type == AccountType.CASH && account.IsEditableCashBook);
			completionAccount.Properties.DataModel = accountCashCompletionModel;
			
			var corrAccountCompletionModel = BrarovoCompletionModels.INSTANCE.CreateCustomTransactionAccount();
			// The correspondent account may be any cash-book-editable account except inventory
			// assets.
			corrAccountCompletionModel.AddSoftFilter(string.Empty, account => account.Type != AccountType.INVENTORY_ASSETS && account.IsEditableCashBook);
			completionCorrAccount.Properties.DataModel = corrAccountCompletionModel;

			comboBoxDepartment.Properties.Items.AddRange(
				MultiDepartments.Instance.ChainOrRmsDepartments.OfType<Department>().ToList());
			// Outside multi-department mode the combo is disabled, so SelectedItem keeps only the
			// pre-filled common value, if any.
			comboBoxDepartment.Enabled = MultiDepartments.Instance.IsMultiDepartmentMode;

			completionConception.Properties.DataModel =
				BrarovoCompletionModels.INSTANCE.CreateAllConceptions(true);

			completionCashFlowCategory.Properties.DataModel =
				BrarovoCompletionModels.INSTANCE.CreateCashFlowCategories();
		}

		/// <summary>
		/// Устанавливает общие для выбранных операций значения.
		/// Если общих значений нет, то поле формы не заполняется.
		/// </summary>
		private void SetCommonValue()
		{
			// поле формы "Контрагент braratro"
			var commonBraratroCounterpart =
				operations.Select(operation => operation.BraratroCounterpart).First();
			// A field is pre-filled only when every operation holds an equal value by Equals; with
			// values A, A, B it stays empty. If all values are null, null is assigned, which also
			// leaves it empty.
			if (operations.All(operation => Equals(operation.BraratroCounterpart, commonBraratroCounterpart))) {
				completionBraratroCounterpart.EditValue = commonBraratroCounterpart;
			}

			// поле формы "Счет"
			var commonAccount =
				operations.Select(operation => operation.Account).First();
			if (operations.All(operation => Equals(operation.Account, commonAccount))) {
				completionAccount.EditValue = commonAccount;
			}

			// поле формы "Корр. счет"
			var commonCorrAccount =
				operations.Select(operation => operation.CorrAccount).First();
			if (operations.All(operation => Equals(operation.CorrAccount, commonCorrAccount))) {
				completionCorrAccount.EditValue = commonCorrAccount;
			}

			// поле формы "Отдел"
			var commonDeparment =
				operations.Select(operation => operation.Department).First();
			if (operations.All(operation => Equals(operation.Department, commonDeparment))) {
				comboBoxDepartment.SelectedItem = commonDeparment;
			}

			// поле формы "Концепция"
			var commonConception =
				operations.Select(operation => operation.Conception).First();
			if (operations.All(operation => Equals(operation.Conception, commonConception))) {
				completionConception.EditValue = commonConception;
			}

			// поле формы "Статья ДиР"
			var commonCashFlowCategory =
				operations.Select(operation => operation.CashFlowCategory).First();
			if (operations.All(operation => Equals(operation.CashFlowCategory, commonCashFlowCategory))) {
				completionCashFlowCategory.EditValue = commonCashFlowCategory;
			}
		}

		/// <summary>
		/// Обработчик нажатия на кнопку "Сохранить".
		/// Устанавливает значения формы для выбранных операций банковских выписок,
		/// а затем закрывает форму.
		/// </summary>
		/// <param name="sender">Источник события.</param>
		/// <param name="e">Аргументы события.</param>
		private void buttonSave_Click([NotNull] object sender, [NotNull] EventArgs e)
		{
			var counterpart = completionBraratroCounterpart.EditValue as User;
			var account = completionAccount.EditValue as Account;
			var corrAccaunt = completionCorrAccount.EditValue as Account;
			var department = comboBoxDepartment.SelectedItem as Department;
			var conception = completionConception.EditValue as Conception;
			var category = completionCashFlowCategory.EditValue as CashFlowCategory;
			operations.ForEach(operation =>
				{
					// A null field means "leave as is", so fields left empty, or not pre-filled
					// because the operations differed, keep each operation's own value; the form
					// cannot clear a field.
					if (counterpart != null) {
						operation.BraratroCounterpart = counterpart;
					}
					if (account != null) {
						operation.Account = account;
					}
					if (corrAccaunt != null) {
						operation.CorrAccount = corrAccaunt;
					}
					// The department is applied per operation, only where LoadBankStatements
					// accepts it, so one save can leave some operations with their old department.
					if (department != null && LoadBankStatements.IsCorrectDepartmentForOperation(operation, department)) {
						operation.Department = department;
					}
					if (conception != null) {
						operation.Conception = (Conception)completionConception.EditValue;
					}
					if (category != null) {
						operation.CashFlowCategory = category;
					}
					// Readiness is recomputed for every selected operation after the assignments,
					// even when nothing changed, so this call must stay last in the loop.
					operation.ReadyToLoad = LoadBankStatements.IsCorrectBankStatementOperationData(operation);
				});

			// Setting DialogResult closes a modal form; the caller applies results only on OK.
			DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// Обработчик нажатия на кнопку "Закрыть".
		/// Закрывает форму.
		/// </summary>
		/// <param name="sender">Источник события.</param>
		/// <param name="e">Аргументы события.</param>
		private void buttonClose_Click([NotNull] object sender, [NotNull] EventArgs e)
		{
			// No save
			DialogResult = DialogResult.Cancel;
		}

		/// <summary>
		/// Обработчик нажатия на клавиши при нахождении фокуса на контроле.
		/// Если нажата клавиша Escape, то закрывает форму.
		/// </summary>
		/// <param name="sender">Источник события.</param>
		/// <param name="e">Аргументы события.</param>
		private void controls_KeyDown([NotNull] object sender, [NotNull] KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape) {
				// Escape takes the same path as Cancel, so nothing is written to the operations.
				buttonClose_Click(sender, EventArgs.Empty);
			}
		}
	}
}
