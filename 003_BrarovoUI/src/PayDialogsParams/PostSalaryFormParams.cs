/*
 * Carries the inputs of the salary-posting dialog and asks the employees service to post salary
 * for every user in UserPays on PayDate within the given department.
 */
using System;
using System.Collections.Generic;

using Brarovo.Data;
using Brarovo.UI.Common;

namespace Brarovo.UI.PayDialogsParams
{
    public class PostSalaryFormParams : PayDialogParamsBase
    {
        /************************************************************************/
        /* Параметры, необходимые для работы диалога "Начисление зп" */
        /************************************************************************/
        public PostSalaryFormParams(Dictionary<User, decimal> userPays, DateTime payDate,
                                    DepartmentEntity departmentEntity)
            : base(userPays, payDate, departmentEntity, null)
        {
        }


        /************************************************************************/
        /* Перегруженные методы, действующие по определённому сценарию этого конкретного диалога */
        /************************************************************************/
        public override Dictionary<User, AccountingTransaction> CallServerMethod()
        {
            AsyncCallHelper serviceCallHelper = new AsyncCallHelper();
            // No comment is sent, and the base received null for it, so Comment would read as an
            // empty string if it were used.
            var serviceMethodInfo = ServiceClientFactory.EmployeesService.PostSalaryForListEmployees(UserPays, PayDate, DepartmentEntity);

            // On success an empty map is returned, because this call hands no transactions back to
            // the dialog. Null follows the base contract for a cancelled operation.
            return serviceCallHelper.Call(serviceMethodInfo) ? new Dictionary<User, AccountingTransaction>() : null;
        }
    }
}
