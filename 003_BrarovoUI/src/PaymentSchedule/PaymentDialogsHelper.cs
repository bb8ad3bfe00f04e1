using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brarovo.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.Completion;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Properties;

namespace Brarovo.UI.PaymentSchedule
{
    internal static class PaymentDialogsHelper
    {
        /// <summary>
        /// Создание модели completion счетов.
        /// </summary>
        /// <param name="cashOnly">Оставить только счета типа "Наличные".</param>
        /// <returns>Модель.</returns>
        public static AccountCompletionModel CreateAccountCompletionModel(bool cashOnly)
        {
            var accountModel = BrarovoCompletionModels.INSTANCE.CreateAnyAccount();

            if (cashOnly)
            {
                // The empty string is passed as the filter key. Only accounts whose Type is CASH
                // remain.
                accountModel.AddHardFilter(string.Empty, account => account.Type == AccountType.CASH);
            }

            // Both buttons are turned off, so the picker can only choose existing accounts, not
            // create or edit them.
            accountModel.CanShowAddButton = false;
            accountModel.CanShowEditButton = false;

            return accountModel;
        }

        /// <summary>
        /// Валидация контрола.
        /// </summary>
        /// <param name="owner">Родительское окно.</param>
        /// <param name="failCondition">Условие ошибки.</param>
        /// <param name="errorMessage">Сообщение об ошибке.</param>
        /// <param name="uiSetupAction">Действие, устанавливающее отображение элемента ввода, в котором ошибка.</param>
        /// <returns>true - контрол прошел валидацию, иначе false.</returns>
        public static bool ValidateControl(IWin32Window owner, bool failCondition, string errorMessage, Action uiSetupAction)
        {
            // Checks are independent. A caller chaining them with && shows only the first error
            // and stops there.
            if (!failCondition)
            {
                return true;
            }

            GuiUtil.ShowErrorMessage(owner, errorMessage);
            // The UI action runs after the modal message box closes, so focus or the popup lands
            // on the field once the user dismisses the error.
            if (uiSetupAction != null)
            {
                uiSetupAction();
            }

            return false;
        }

        /// <summary>
        /// Валидация даты.
        /// </summary>
        /// <param name="owner">Родительское окно.</param>
        /// <param name="dateEdit">Контрол даты.</param>
        /// <returns>true - если дата прошла валидацию, иначе false.</returns>
        public static bool ValidateDate(IWin32Window owner, BrarovoDateEdit dateEdit)
        {
            // DateTime.MinValue stands for an unset date here. Any other date, however far in the
            // past, passes.
            return ValidateControl(owner, dateEdit.DateTime == DateTime.MinValue, Resources.PaymentDialogIncorrectDateError,
                dateEdit.ShowPopup);
        }

        /// <summary>
        /// Валидация имени.
        /// </summary>
        /// <param name="owner">Родительское окно.</param>
        /// <param name="textEditName">Контрол имени.</param>
        /// <returns>true - если имя прошло валидацию, иначе false.</returns>
        public static bool ValidateName(IWin32Window owner, TextEdit textEditName)
        {
            return ValidateControl(owner, string.IsNullOrWhiteSpace(textEditName.Text), Resources.PaymentDialogIncorrectNameError,
                () => textEditName.Focus());
        }

        /// <summary>
        /// Валидация суммы.
        /// </summary>
        /// <param name="owner">Родительское окно.</param>
        /// <param name="textEditSum">Контрол суммы.</param>
        /// <returns>true - если сумма прошла валидацию, иначе false.</returns>
        public static bool ValidateSum(IWin32Window owner, TextEdit textEditSum)
        {
            // The editor's value is read, not its text: the text groups digits with a space
            // ("1 200.0000"), which the current culture may not parse. Zero, negative and empty all fail.
            return ValidateControl(owner, !(textEditSum.EditValue is decimal sum) || sum <= 0, Resources.PaymentDialogIncorrectSumError,
                () =>
                {
                    textEditSum.Focus();
                    textEditSum.SelectAll();
                });
        }

        /// <summary>
        /// Валидация типа платежа.
        /// </summary>
        /// <param name="owner">Родительское окно.</param>
        /// <param name="comboBoxType">Контрол типа платежа.</param>
        /// <returns>true - если тип платежа прошел валидацию, иначе false.</returns>
        public static bool ValidatePaymentType(IWin32Window owner, ComboBoxEdit comboBoxType)
        {
            // No UI action is given, so only the message is shown and focus stays where it was.
            return ValidateControl(owner, comboBoxType.EditValue == null, Resources.PaymentDialogNullPaymentType, null);
        }

        /// <summary>
        /// Инициализация поля выбора контрагента
        /// Если в модели PaymentObject заполнебо свойство AssignedToDepartments, 
        /// то выбираются только контрагенты, привязанные к этим департаментам
        /// </summary>
        /// <param name="completion">Поле выбора контрагента</param>
        /// <param name="departments">Список департаментов с сущностью плана или факта</param>
        public static void InitCompletionCounteragent(BrarovoCompletion completion, IEnumerable<DepartmentEntity> departments)
        {
            completion.Properties.DataModel = BrarovoCompletionModels.INSTANCE.CreateAnyCounteragent(false, null);

            // The filter lambda captures departments, so the sequence is enumerated on each filter
            // call. A lazy query passed in is re-evaluated every time.
            completion.Properties.DataModel.AddHardFilter(item => VisibleForSelectedDepartmentsOnly(item, departments));

        }

        private static bool VisibleForSelectedDepartmentsOnly(object item, IEnumerable<DepartmentEntity> departments)
        {
            // Only User items pass this filter; any other item type is hidden. A user with null
            // AssignedToDepartments stays visible whatever departments are chosen.
            var intem = (item as User);

            // An empty departments sequence hides every user that has a department list, even an
            // empty one. A null departments argument makes Intersect throw when the filter runs.
            return intem != null && 
                (intem.AssignedToDepartments == null || 
                departments.Intersect(intem.AssignedToDepartments).Any());
        }
    }
}
