/*
 * Carries the inputs of the PostEarning form and posts a penalty-or-bonus transaction for each
 * user in UserPays through the employees service. Beyond the base fields set by the short base
 * constructor, it stores only the PenaltyOrBonusType.
 */
using System;
using System.Collections.Generic;

using Brarovo.Data;
using Brarovo.UI.Common;

namespace Brarovo.UI.PayDialogsParams
{
    public class PostEarningFormParams : PayDialogParamsBase
    {
        /************************************************************************/
        /* Параметры, необходимые для работы формы PostEarning */
        /************************************************************************/
        public PostEarningFormParams(Dictionary<User, decimal> userPays, DateTime payDate,
                                     DepartmentEntity departmentEntity, string comment, PenaltyOrBonusType type)
            : base(userPays, payDate, departmentEntity, comment)
        {
            PayType = type;
        }


        /************************************************************************/
        /* Свойства, необходимые для функционирования формы  */
        /************************************************************************/
        public PenaltyOrBonusType PayType { get; private set; }


        /************************************************************************/
        /* Перегруженные методы, действующие по определённому сценарию этой конкретной формы */
        /************************************************************************/
        public override Dictionary<User, AccountingTransaction> CallServerMethod()
        {
            AsyncCallHelper serviceCallHelper = new AsyncCallHelper();
            // PayDate is wrapped in a DateInfo here, while the salary and advance calls pass the
            // DateTime directly.
            var serviceMethodInfo = ServiceClientFactory.EmployeesService.AddPenaltyOrBonusTransactionForListEmployees(UserPays, new DateInfo(PayDate), PayType, Comment, DepartmentEntity);

            // The non-generic helper reports only success, so on success an empty map is returned,
            // which the base contract reads as done with nothing added. A false result gives null.
            return serviceCallHelper.Call(serviceMethodInfo) ? new Dictionary<User, AccountingTransaction>() : null;
        }
    }
}
