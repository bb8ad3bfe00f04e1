/*
 * Shared parameter holder for the payment dialogs. Each subclass stores its inputs here through
 * one of two constructors and overrides CallServerMethod to send them to a service. The fuller
 * constructor sets every property. The shorter one sets only users, date, department and comment,
 * and leaves Counteragent, CashFlowCategory and PayrollRecord null; the penalty, bonus and salary
 * forms that use it never read those.
 */
using System;
using System.Collections.Generic;

using Brarovo.Data;

namespace Brarovo.UI.PayDialogsParams
{
    public class PayDialogParamsBase
    {
        /// <summary>
        /// Backing field kept so that Comment can turn null into an empty string on read.
        /// </summary>
        private string comment;

        /************************************************************************/
        /* Параметры, необходимые для работы некоторых функций матодов диалогов */
        /************************************************************************/
        public PayDialogParamsBase(Dictionary<User, decimal> userPays, DateTime payDate,
                                   User counteragent, DepartmentEntity departmentEntity, CashFlowCategory cashFlowCategory,
                                   PayrollDocumentListRecord payrollRecord, string comment)
        {
            PayrollRecord = payrollRecord;
            CashFlowCategory = cashFlowCategory;
            DepartmentEntity = departmentEntity;
            Counteragent = counteragent;
            PayDate = payDate;
            UserPays = userPays;
            Comment = comment;
        }

        /// <summary>
        /// Used by the forms that post earnings, penalties or salary; the three properties it skips
        /// keep their default of null.
        /// </summary>
        public PayDialogParamsBase(Dictionary<User, decimal> userPays, DateTime payDate,
                                   DepartmentEntity departmentEntity, string comment)
        {
            DepartmentEntity = departmentEntity;
            PayDate = payDate;
            UserPays = userPays;
            Comment = comment;
        }


        /************************************************************************/
        /* Свойства, необходимые для функционирования методов диалогов  */
        /************************************************************************/
        public Dictionary<User, decimal> UserPays { get; private set; }

        public DateTime PayDate { get; private set; }

        public User Counteragent { get; private set; }

        public DepartmentEntity DepartmentEntity { get; private set; }

        public CashFlowCategory CashFlowCategory { get; private set; }

        public PayrollDocumentListRecord PayrollRecord { get; private set; }

        public string Comment
        {
            // A null comment, such as the one PostSalaryFormParams passes, reads back as
            // String.Empty, so callers always get a non-null string.
            get { return comment ?? String.Empty; }
            private set { comment = value; }
        }

        /// <summary>
        /// Возвращает словарь Пользователь\проводка, если проводки начислены
        /// Если операция не отменена, но ничего не было добавлено, то возвращается пустой словарь,
        /// если же операция отменена, то возвращается null.
        /// </summary>
        /// <returns></returns>
        public virtual Dictionary<User, AccountingTransaction> CallServerMethod()
        {
            // The base class has no service to call and reports null, the same value the contract
            // uses for a cancelled operation.
            return null;
        }
    }
}
