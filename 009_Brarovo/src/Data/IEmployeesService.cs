using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// The server's "employees" service as the client calls it.
	/// </summary>
	public interface IEmployeesService
	{
		IServiceMethodCall<object> GetAllAttendanceEntries(DateTime? from, DateTime? to, bool flag);

		IServiceMethodCall<object> GetPaymentStrategiesForDepartment(object dateTo, object department);

		IServiceMethodCall<object> GetPaymentStrategies(DateTime date, object users);

		IServiceMethodCall<object> PostSalaryForListEmployees(object userPays, DateTime payDate, object departmentEntity);

		IServiceMethodCall<object> AddPenaltyOrBonusTransactionForListEmployees(object userPays, object arg1, PenaltyOrBonusType payType, string comment, object departmentEntity);

		IServiceMethodCall<object> AddAdvanceForListEmployees(object userPays, DateTime payDate, object account, object counteragent, object departmentEntity, string comment, CashFlowCategory cashFlowCategory, object arg7);

		IServiceMethodCall<object> SelectAllUsersBalances(DateTime dateTime, object account);

		IServiceMethodCall<object> UpdateSalarySettings(object salarySettings);
	}
}
