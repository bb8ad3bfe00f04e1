using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// Calls the server's "employees" service; one RemoteMethodCaller per method and argument count.
	/// </summary>
	internal class EmployeesService : IEmployeesService
	{
		private readonly RemoteMethodCaller getAllAttendanceEntriesCaller;

		private readonly RemoteMethodCaller getPaymentStrategiesForDepartmentCaller;

		private readonly RemoteMethodCaller getPaymentStrategiesCaller;

		private readonly RemoteMethodCaller postSalaryForListEmployeesCaller;

		private readonly RemoteMethodCaller addPenaltyOrBonusTransactionForListEmployeesCaller;

		private readonly RemoteMethodCaller addAdvanceForListEmployeesCaller;

		private readonly RemoteMethodCaller selectAllUsersBalancesCaller;

		private readonly RemoteMethodCaller updateSalarySettingsCaller;

		internal EmployeesService()
		{
			getAllAttendanceEntriesCaller = new RemoteMethodCaller("employees", "getAllAttendanceEntries");
			getAllAttendanceEntriesCaller.AddArg("from", typeof(DateTime?));
			getAllAttendanceEntriesCaller.AddArg("to", typeof(DateTime?));
			getAllAttendanceEntriesCaller.AddArg("flag", typeof(bool));
			getPaymentStrategiesForDepartmentCaller = new RemoteMethodCaller("employees", "getPaymentStrategiesForDepartment");
			getPaymentStrategiesForDepartmentCaller.AddArg("dateTo", typeof(object));
			getPaymentStrategiesForDepartmentCaller.AddArg("department", typeof(object));
			getPaymentStrategiesCaller = new RemoteMethodCaller("employees", "getPaymentStrategies");
			getPaymentStrategiesCaller.AddArg("date", typeof(DateTime));
			getPaymentStrategiesCaller.AddArg("users", typeof(object));
			postSalaryForListEmployeesCaller = new RemoteMethodCaller("employees", "postSalaryForListEmployees");
			postSalaryForListEmployeesCaller.AddArg("userPays", typeof(object));
			postSalaryForListEmployeesCaller.AddArg("payDate", typeof(DateTime));
			postSalaryForListEmployeesCaller.AddArg("departmentEntity", typeof(object));
			addPenaltyOrBonusTransactionForListEmployeesCaller = new RemoteMethodCaller("employees", "addPenaltyOrBonusTransactionForListEmployees");
			addPenaltyOrBonusTransactionForListEmployeesCaller.AddArg("userPays", typeof(object));
			addPenaltyOrBonusTransactionForListEmployeesCaller.AddArg("arg1", typeof(object));
			addPenaltyOrBonusTransactionForListEmployeesCaller.AddArg("payType", typeof(PenaltyOrBonusType));
			addPenaltyOrBonusTransactionForListEmployeesCaller.AddArg("comment", typeof(string));
			addPenaltyOrBonusTransactionForListEmployeesCaller.AddArg("departmentEntity", typeof(object));
			addAdvanceForListEmployeesCaller = new RemoteMethodCaller("employees", "addAdvanceForListEmployees");
			addAdvanceForListEmployeesCaller.AddArg("userPays", typeof(object));
			addAdvanceForListEmployeesCaller.AddArg("payDate", typeof(DateTime));
			addAdvanceForListEmployeesCaller.AddArg("account", typeof(object));
			addAdvanceForListEmployeesCaller.AddArg("counteragent", typeof(object));
			addAdvanceForListEmployeesCaller.AddArg("departmentEntity", typeof(object));
			addAdvanceForListEmployeesCaller.AddArg("comment", typeof(string));
			addAdvanceForListEmployeesCaller.AddArg("cashFlowCategory", typeof(CashFlowCategory));
			addAdvanceForListEmployeesCaller.AddArg("arg7", typeof(object));
			selectAllUsersBalancesCaller = new RemoteMethodCaller("employees", "selectAllUsersBalances");
			selectAllUsersBalancesCaller.AddArg("dateTime", typeof(DateTime));
			selectAllUsersBalancesCaller.AddArg("account", typeof(object));
			updateSalarySettingsCaller = new RemoteMethodCaller("employees", "updateSalarySettings");
			updateSalarySettingsCaller.AddArg("salarySettings", typeof(object));
		}

		public IServiceMethodCall<object> GetAllAttendanceEntries(DateTime? from, DateTime? to, bool flag)
		{
			return getAllAttendanceEntriesCaller.CreateCall<object>(new object[] { from, to, flag });
		}

		public IServiceMethodCall<object> GetPaymentStrategiesForDepartment(object dateTo, object department)
		{
			return getPaymentStrategiesForDepartmentCaller.CreateCall<object>(new object[] { dateTo, department });
		}

		public IServiceMethodCall<object> GetPaymentStrategies(DateTime date, object users)
		{
			return getPaymentStrategiesCaller.CreateCall<object>(new object[] { date, users });
		}

		public IServiceMethodCall<object> PostSalaryForListEmployees(object userPays, DateTime payDate, object departmentEntity)
		{
			return postSalaryForListEmployeesCaller.CreateCall<object>(new object[] { userPays, payDate, departmentEntity });
		}

		public IServiceMethodCall<object> AddPenaltyOrBonusTransactionForListEmployees(object userPays, object arg1, PenaltyOrBonusType payType, string comment, object departmentEntity)
		{
			return addPenaltyOrBonusTransactionForListEmployeesCaller.CreateCall<object>(new object[] { userPays, arg1, payType, comment, departmentEntity });
		}

		public IServiceMethodCall<object> AddAdvanceForListEmployees(object userPays, DateTime payDate, object account, object counteragent, object departmentEntity, string comment, CashFlowCategory cashFlowCategory, object arg7)
		{
			return addAdvanceForListEmployeesCaller.CreateCall<object>(new object[] { userPays, payDate, account, counteragent, departmentEntity, comment, cashFlowCategory, arg7 });
		}

		public IServiceMethodCall<object> SelectAllUsersBalances(DateTime dateTime, object account)
		{
			return selectAllUsersBalancesCaller.CreateCall<object>(new object[] { dateTime, account });
		}

		public IServiceMethodCall<object> UpdateSalarySettings(object salarySettings)
		{
			return updateSalarySettingsCaller.CreateCall<object>(new object[] { salarySettings });
		}
	}
}
