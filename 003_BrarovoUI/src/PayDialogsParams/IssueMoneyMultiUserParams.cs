/*
 * Carries the inputs of the salary-issue dialog that pays several employees at once and turns them
 * into one accounting service request. The constructor hands the shared fields to
 * PayDialogParamsBase and keeps the chief account, pay type, account, conception and print flags
 * here. CallServerMethod then reads all of them back as arguments. The print flags satisfy
 * ICanPrintPayroll and ICanPrintRko and, unlike the other properties, stay publicly settable after
 * construction.
 */
using System;
using System.Collections.Generic;

using Brarovo.Data;
using Brarovo.UI.Common;

namespace Brarovo.UI.PayDialogsParams
{
    public class IssueMoneyMultiUserParams : PayDialogParamsBase, ICanPrintPayroll, ICanPrintRko
    {
        /************************************************************************/
        /* Параметры, необходимые для работы диалога "Выдача зарплаты", работающего с несколькими пользователями */
        /************************************************************************/
        public IssueMoneyMultiUserParams(Dictionary<User, decimal> userPays, Account chiefAccount, User counteragent,
                                         PayInOutType payType, DateTime payDate, Account account, DepartmentEntity departmentEntity,
                                         CashFlowCategory cashFlowCategory, Conception conception, PayrollDocumentListRecord payrollRecord,
                                         string comment, bool checkedPrintPayroll, bool checkedPrintRco)
            : base(userPays, payDate, counteragent, departmentEntity, cashFlowCategory, payrollRecord, comment)
        {
            ChiefAccount = chiefAccount;
            PayType = payType;
            Account = account;
            Conception = conception;
            CheckedPrintPayroll = checkedPrintPayroll;
            // The parameter is spelled checkedPrintRco but fills CheckedPrintRko.
            CheckedPrintRko = checkedPrintRco;
        }

        /************************************************************************/
        /* Свойства, необходимые для функционирования диалога  */
        /************************************************************************/

        public Account ChiefAccount { get; private set; }

        public PayInOutType PayType { get; private set; }

        public Account Account { get; private set; }

        public Conception Conception { get; private set; }

        /************************************************************************/
        /* Перегруженные методы, действующие по определённому сценарию этого конкретного диалога */
        /************************************************************************/

        public override Dictionary<User, AccountingTransaction> CallServerMethod()
        {
            // The helper is typed to the service's result, so its Value can be returned directly
            // after Call succeeds.
            var serviceCallHelper = new AsyncCallHelper<Dictionary<User, AccountingTransaction>>();

            // The payroll document id is sent only when the chosen Account equals the chart's
            // EmployeeCurrentLiabilities account; for any other account the argument is null. When
            // it is sent but DocumentID has no value, Guid.Empty goes instead. For example, a
            // liabilities payment for a record with no document sends Guid.Empty, not null.
            var serviceMethodInfo = ServiceClientFactory.AccountingService.AddPayInOrOutForListEmployees(
                                    UserPays,
                                    ChiefAccount,
                                    Counteragent,
                                    PayType,
                                    PayDate,
                                    Account,
                                    DepartmentEntity,
                                    CashFlowCategory,
                                    Conception,
                                    Account.Equals(CafeSetup.INSTANCE.ChartOfAccounts.EmployeeCurrentLiabilities)
                                        ? PayrollRecord.DocumentID ?? Guid.Empty
                                        : (Guid?)null,
                                    null,
                                    Comment);

            // A false result from Call yields null, which under the base contract means the
            // operation was cancelled. Otherwise the per-user transaction map from the helper is
            // returned as it is.
            return serviceCallHelper.Call(serviceMethodInfo) ? serviceCallHelper.Value : null;
        }
        /// <summary>
        /// Отметка включения печати расчетного листка
        /// </summary>
        public bool CheckedPrintPayroll
        {
            get;
            set;
        }
        /// <summary>
        /// Отметка включения печати РКО.
        /// </summary>
        public bool CheckedPrintRko
        {
            get;
            set;
        }
    }
}
