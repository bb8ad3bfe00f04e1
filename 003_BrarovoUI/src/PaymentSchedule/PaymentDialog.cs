/*
 * Edits one scheduled payment, incoming or outgoing, in a modal form, with the static ShowDialog
 * as its entry point. The constructor chain wires lookup models into the editors and then loads
 * the payment into the controls through ModelToUi. OK runs ValidateControls and, only if that
 * passes, UiToModel writes the controls back into the same payment object, so the caller sees
 * changes on the instance it passed in. Cancel leaves that object untouched.
 */
using System;
using System.Collections.Generic;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Conversion;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.Completion;
using Brarovo.UI.Common.Helpers;
using ru.braratro.SyncConfig;

namespace Brarovo.UI.PaymentSchedule
{
    internal partial class PaymentDialog : DevExpress.XtraEditors.XtraForm
    {
        #region Fields

        /// <summary>
        /// Сеттеры и геттеры событий, срабатывающих по UI, как правило, вызываются на моделе
        /// Это нужно для того, чтобы отключить эти события во время синхронизации моделей
        /// </summary>
        private readonly EventSuppressor suppressor = new EventSuppressor();

        /// <summary>
        /// Помощник для раскрашивания компонентов при валидации их значения
        /// </summary>
        private readonly ControlColorHelper colorHelper = new ControlColorHelper();

        /// <summary>
        /// The payment being edited. It is shared with the caller, so UiToModel changes the
        /// caller's instance directly.
        /// </summary>
        private readonly AbstractScheduledPayment model;

        #endregion

        /// <summary>
        /// Конструктор для редактирования или добавления
        /// </summary>
        private PaymentDialog()
        {
            InitializeComponent();

            // In the designer there is no data layer, so the lookup models below are skipped.
            if (VsHelper.IsDesigntime) { return; }

            completionCounteragent.Properties.DataModel = BrarovoCompletionModels.INSTANCE.CreateAnyCounteragent(false, null);
            comboDepartment.AvailableTypes = new List<Type> { typeof(DepartmentEntity) };
            comboDepartment.SetOneDepartmentReadOnlyMode(true);
            comboDepartment.MultiCheck = false;
            // These defaults fit an outgoing payment. ModelToUi replaces both account models
            // through UpdateAccountCompletionsModels once the payment type is known.
            completionWriteoffAccount.Properties.DataModel =
                PaymentDialogsHelper.CreateAccountCompletionModel(true);
            completionExpenseAccount.Properties.DataModel =
                PaymentDialogsHelper.CreateAccountCompletionModel(false);
            completionCashFlowCategory.Properties.DataModel =
                BrarovoCompletionModels.INSTANCE.CreateCashFlowCategoriesIncludingBlank();
            completionConception.Properties.DataModel = BrarovoCompletionModels.INSTANCE.CreateAllConceptions();

            // Stores the original back colors so the validation handlers below can restore them
            // after highlighting a field.
            colorHelper.SaveDefaultBackColor(textEditName, textEditSum);
        }

        /// <summary>
        /// Конструктор для редактирования или добавления
        /// </summary>
        private PaymentDialog(AbstractScheduledPayment model) : this()
        {
            // The model must be set before ModelToUi runs, because ModelToUi reads every field
            // from it.
            this.model = model;
            // ModelToUi sets the counteragent before the department. Running it under the
            // suppressor stops comboDepartment_EditValueChanged from clearing the counteragent
            // that was just loaded.
            suppressor.Exec(ModelToUi);
        }

        /// <summary>
        /// Отображает диалоговое окно для редактирования или создания отложенного платежа
        /// </summary>
        /// <returns>True, если была нажата кнопка OK, иначе False</returns>
        public static Boolean ShowDialog(AbstractScheduledPayment payment)
        {
            using (var dlg = new PaymentDialog(payment))
            {
                // An empty Id picks the Copy title and any other Id picks the Edit title. For
                // example, an outgoing payment with an empty Id gets PaymentDialogTextOutcomeCopy.
                dlg.Text = payment.PaymentType.Equals(ScheduledPaymentType.SCHEDULED_OUTGOING_PAYMENT) ?
                    payment.Id.IsEmpty() ?
                        Properties.Resources.PaymentDialogTextOutcomeCopy
                        : Properties.Resources.PaymentDialogTextOutcomeEdit
                    : payment.Id.IsEmpty() ?
                        Properties.Resources.PaymentDialogTextIncomeCopy
                        : Properties.Resources.PaymentDialogTextIncomeEdit;
                // Returns true only when buttonOk_Click has set DialogResult to OK, which happens
                // only after validation passes.
                return dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK;
            }
        }

        private Conception Conception
        {
            // The as cast yields null when nothing is chosen or the value is not a Conception.
            get => completionConception.EditValue as Conception;
            set => completionConception.EditValue = value;
        }

        #region Model <-> View

        /// <summary>
        /// Сохраняет введенные данные из компонентов в модель
        /// </summary>
        private void UiToModel()
        {
            // A payment with an empty Id gets a new Guid here on its first save. ShowDialog uses
            // the same empty-Id check to choose its title.
            if (model.Id.IsEmpty())
            {
                model.Id = Guid.NewGuid();
            }
            model.Number = textEditNumber.Text;
            model.Name = textEditName.Text;
            model.DueDate = dateEditDate.DateTime;
            model.WriteoffAccount = completionWriteoffAccount.EditValue as Account;
            model.ExpenseAccount = completionExpenseAccount.EditValue as Account;
            // This cast relies on ValidateSum having passed first. buttonOk_Click calls UiToModel
            // only after ValidateControls returns true.
            model.Sum = (decimal)textEditSum.EditValue;
            model.Counteragent = completionCounteragent.EditValue as User;
            // Only the first checked department is stored. The chooser is set to single selection
            // in the constructor.
            model.Department = comboDepartment.FirstCheckedDepartmentEntity;
            model.CashFlowCategory = completionCashFlowCategory.EditValue as CashFlowCategory;
            model.Conception = Conception;
            model.Paid = checkEditIsPaid.Checked;
        }

        /// <summary>
        /// Загружает данные из модели в компоненты формы
        /// </summary>
        private void ModelToUi()
        {
            textEditNumber.Text = model.Number;
            textEditName.Text = model.Name;
            dateEditDate.DateTime = model.DueDate;
            // Runs before the account values are assigned, so each value is placed into the model
            // for this payment type. Outgoing gives the write-off account true and the expense
            // account false; incoming gives the reverse.
            UpdateAccountCompletionsModels(model.PaymentType);
            completionWriteoffAccount.EditValue = model.WriteoffAccount;
            completionExpenseAccount.EditValue = model.ExpenseAccount;
            textEditSum.EditValue = model.Sum;
            completionCounteragent.EditValue = model.Counteragent;
            // The single department is wrapped as a sequence because CheckItems takes a
            // collection.
            comboDepartment.CheckItems(model.Department.AsSequence());
            completionCashFlowCategory.EditValue = model.CashFlowCategory;
            Conception = model.Conception;
            checkEditIsPaid.Checked = model.Paid;
        }

        /// <summary>
        /// Валидирует введенные пользователем данные.
        /// </summary>
        private Boolean ValidateControls()
        {
            // The checks short-circuit in order, so the sum is checked only after the name and the
            // date have passed.
            return PaymentDialogsHelper.ValidateName(this, textEditName)
                   && PaymentDialogsHelper.ValidateDate(this, dateEditDate)
                   && PaymentDialogsHelper.ValidateSum(this, textEditSum);
        }

        private void UpdateAccountCompletionsModels(ScheduledPaymentType paymentType)
        {
            completionWriteoffAccount.Properties.DataModel =
                PaymentDialogsHelper.CreateAccountCompletionModel(
                    paymentType.Equals(ScheduledPaymentType.SCHEDULED_OUTGOING_PAYMENT));
            completionExpenseAccount.Properties.DataModel =
                PaymentDialogsHelper.CreateAccountCompletionModel(
                    paymentType.Equals(ScheduledPaymentType.SCHEDULED_INCOMING_PAYMENT));
        }

        #endregion

        #region Event Handlers

        private void buttonOk_Click(Object sender, EventArgs e)
        {
            if (ValidateControls())
            {
                UiToModel();
                // Setting DialogResult closes the modal form. If validation fails, the dialog
                // stays open.
                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }

        private void comboDepartment_EditValueChanged(Object sender, EventArgs e)
        {
            // The counteragent list is filtered by the chosen department on every change, during
            // loading as well.
            PaymentDialogsHelper.InitCompletionCounteragent(
                completionCounteragent, comboDepartment.FirstCheckedDepartmentEntity.AsSequence());

            // Only the clearing step is skipped while suppressed, so the counteragent loaded from
            // the model survives.
            if (suppressor.Suppress) { return; }
            completionCounteragent.EditValue = null;
        }

        private void textEditName_EditValueChanged(Object sender, EventArgs e)
        {
            // An empty name is highlighted and a non-empty name restores the saved color.
            colorHelper.SetControlBackColor(textEditName, !textEditName.Text.IsNullOrEmpty());
        }

        private void textEditSum_EditValueChanged(Object sender, EventArgs e)
        {
            // Only a sum above zero counts as valid here, so 0 is highlighted even though the
            // editor accepts it as a minimum.
            colorHelper.SetControlBackColor(textEditSum, (decimal) textEditSum.EditValue > 0);
        }

        #endregion
    }
}
