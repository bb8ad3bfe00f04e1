/*
 * Holds the inputs of the advance-payment dialog and sends them as one request to the employees
 * service, which books an advance for every user in UserPays. Common fields live in
 * PayDialogParamsBase. Only the source Account and the two print flags are kept here, and the
 * flags serve ICanPrintPayroll and ICanPrintRko.
 */
using System;
using System.Collections.Generic;

using Brarovo.Data;
using Brarovo.UI.Common;

namespace Brarovo.UI.PayDialogsParams
{
    public class PayAdvanceFormParams: PayDialogParamsBase, ICanPrintPayroll, ICanPrintRko
    {
        /************************************************************************/
        /* Параметры, необходимые для работы диалога "Выдать аванс" */
        /************************************************************************/
        public PayAdvanceFormParams(Dictionary<User, decimal> userPays, DateTime payDate,
                                    Account account, User counteragent, DepartmentEntity departmentEntity, string comment,
                                    CashFlowCategory cashFlowCategory, PayrollDocumentListRecord payrollRecord,
                                    bool checkedPrintPayroll, bool checkedPrintRco)
            : base(userPays, payDate, counteragent, departmentEntity, cashFlowCategory, payrollRecord, comment)
        {
            // The base constructor has already stored the shared fields, so only the fields
            // specific to this dialog are set here.
            Account = account;
            CheckedPrintPayroll = checkedPrintPayroll;
            CheckedPrintRko = checkedPrintRco;
        }


        /************************************************************************/
        /* Свойства, необходимые для функционирования диалога  */
        /************************************************************************/
        public Account Account { get; private set; }


        /************************************************************************/
        /* Перегруженные методы, действующие по определённому сценарию этого конкретного диалога */
        /************************************************************************/
        public override Dictionary<User, AccountingTransaction> CallServerMethod()
        {
            var serviceCallHelper = new AsyncCallHelper<Dictionary<User, AccountingTransaction>>();
            // Unlike the multi-user issue dialog, the payroll document id is sent for every
            // account, with Guid.Empty when DocumentID has no value. The argument order here
            // differs from the base constructor: Account comes before Counteragent, and Comment
            // comes before CashFlowCategory.
            var serviceMethodInfo = ServiceClientFactory.EmployeesService.AddAdvanceForListEmployees(UserPays, PayDate, Account, Counteragent,
                                                                                                     DepartmentEntity, Comment, CashFlowCategory,
                                                                                                     PayrollRecord.DocumentID ?? Guid.Empty);

            // Returns the helper's per-user transactions on success and null when Call returns
            // false, matching the base contract in which null means cancelled.
            return serviceCallHelper.Call(serviceMethodInfo) ? serviceCallHelper.Value : null;
        }

        /// <summary>
        /// Отметка включения печати расчетного листка
        /// </summary>
        public bool CheckedPrintPayroll { get; set; }

        /// <summary>
        /// Отметка включения печати РКО.
        /// </summary>
        public bool CheckedPrintRko { get; set; }
    }
}
