/*
 * Carries the inputs of the PostPenalty form and sends the same employees-service request as
 * PostEarningFormParams. The one difference is the property name PnaltyType, which holds the
 * PenaltyOrBonusType.
 */
using System;
using System.Collections.Generic;

using Brarovo.Data;
using Brarovo.UI.Common;

namespace Brarovo.UI.PayDialogsParams
{
    public class PostPenaltyFormParams : PayDialogParamsBase
    {
        /************************************************************************/
        /* Параметры, необходимые для работы формы PostPenalty */
        /************************************************************************/
        public PostPenaltyFormParams(Dictionary<User, decimal> userPays, DateTime payDate,
                                     DepartmentEntity departmentEntity, string comment, PenaltyOrBonusType pnaltyType)
            : base(userPays, payDate, departmentEntity, comment)
        {
            // The type is stored unchanged and forwarded to the service without any check here.
            PnaltyType = pnaltyType;
        }


        /************************************************************************/
        /* Свойства, необходимые для функционирования формы  */
        /************************************************************************/
        public PenaltyOrBonusType PnaltyType { get; private set; }


        /************************************************************************/
        /* Перегруженные методы, действующие по определённому сценарию этой конкретной формы */
        /************************************************************************/
        public override Dictionary<User, AccountingTransaction> CallServerMethod()
        {
            // The helper is created with a typed result, but below it is cast to AsyncCallHelper
            // and only the bool from Call is used, so no transactions come back from it.
            var serviceCallHelper = new AsyncCallHelper<Dictionary<User, AccountingTransaction>>();
            var serviceMethodInfo = ServiceClientFactory.EmployeesService.AddPenaltyOrBonusTransactionForListEmployees(UserPays, new DateInfo(PayDate), PnaltyType, Comment, DepartmentEntity);
            // Success yields an empty map, meaning done with nothing added, and a false result
            // yields null, the base contract's value for cancellation.
            return ((AsyncCallHelper)serviceCallHelper).Call(serviceMethodInfo) ? new Dictionary<User, AccountingTransaction>() : null;
        }
    }
}
