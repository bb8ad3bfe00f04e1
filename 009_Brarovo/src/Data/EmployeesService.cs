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
		private readonly RemoteMethodCaller recomputeSalaryCaller;

		private readonly RemoteMethodCaller addPenaltyOrBonusTransactionForListEmployeesCaller;

		private readonly RemoteMethodCaller addAdvanceForListEmployeesCaller;

		private readonly RemoteMethodCaller selectAllUsersBalancesCaller;

		private readonly RemoteMethodCaller updateSalarySettingsCaller;

		private readonly RemoteMethodCaller updatePenaltyOrBonusTypeCaller;

		internal EmployeesService()
		{
			getAllAttendanceEntriesCaller = new RemoteMethodCaller("employees", "getAllAttendanceEntries");
			getAllAttendanceEntriesCaller.AddArg("from", typeof(DateTime?));
			getAllAttendanceEntriesCaller.AddArg("to", typeof(DateTime?));
			getAllAttendanceEntriesCaller.AddArg("flag", typeof(bool));
			getPaymentStrategiesForDepartmentCaller = new RemoteMethodCaller("employees", "getPaymentStrategiesForDepartment");
			getPaymentStrategiesForDepartmentCaller.AddArg("dateTo", typeof(DateTime));
			getPaymentStrategiesForDepartmentCaller.AddArg("department", typeof(DepartmentEntity));
			getPaymentStrategiesCaller = new RemoteMethodCaller("employees", "getPaymentStrategies");
			getPaymentStrategiesCaller.AddArg("date", typeof(DateTime));
			getPaymentStrategiesCaller.AddArg("users", typeof(ICollection<User>));
			recomputeSalaryCaller = new RemoteMethodCaller("employees", "recomputeSalary");
			recomputeSalaryCaller.AddArg("dateFrom", typeof(DateTime));
			recomputeSalaryCaller.AddArg("user", typeof(User));
			postSalaryForListEmployeesCaller = new RemoteMethodCaller("employees", "postSalaryForListEmployees");
			postSalaryForListEmployeesCaller.AddArg("userPays", typeof(Dictionary<User, decimal>));
			postSalaryForListEmployeesCaller.AddArg("payDate", typeof(DateTime));
			postSalaryForListEmployeesCaller.AddArg("departmentEntity", typeof(DepartmentEntity));
			addPenaltyOrBonusTransactionForListEmployeesCaller = new RemoteMethodCaller("employees", "addPenaltyOrBonusTransactionForListEmployees");
			addPenaltyOrBonusTransactionForListEmployeesCaller.AddArg("userPays", typeof(Dictionary<User, decimal>));
			addPenaltyOrBonusTransactionForListEmployeesCaller.AddArg("dateInfo", typeof(DateInfo));
			addPenaltyOrBonusTransactionForListEmployeesCaller.AddArg("payType", typeof(PenaltyOrBonusType));
			addPenaltyOrBonusTransactionForListEmployeesCaller.AddArg("comment", typeof(string));
			addPenaltyOrBonusTransactionForListEmployeesCaller.AddArg("departmentEntity", typeof(DepartmentEntity));
			addAdvanceForListEmployeesCaller = new RemoteMethodCaller("employees", "addAdvanceForListEmployees");
			addAdvanceForListEmployeesCaller.AddArg("userPays", typeof(Dictionary<User, decimal>));
			addAdvanceForListEmployeesCaller.AddArg("payDate", typeof(DateTime));
			addAdvanceForListEmployeesCaller.AddArg("account", typeof(Account));
			addAdvanceForListEmployeesCaller.AddArg("counteragent", typeof(User));
			addAdvanceForListEmployeesCaller.AddArg("departmentEntity", typeof(DepartmentEntity));
			addAdvanceForListEmployeesCaller.AddArg("comment", typeof(string));
			addAdvanceForListEmployeesCaller.AddArg("cashFlowCategory", typeof(CashFlowCategory));
			addAdvanceForListEmployeesCaller.AddArg("arg7", typeof(object));
			selectAllUsersBalancesCaller = new RemoteMethodCaller("employees", "selectAllUsersBalances");
			selectAllUsersBalancesCaller.AddArg("dateTime", typeof(DateTime));
			selectAllUsersBalancesCaller.AddArg("account", typeof(Account));
			updateSalarySettingsCaller = new RemoteMethodCaller("employees", "updateSalarySettings");
			updateSalarySettingsCaller.AddArg("salarySettings", typeof(object));
			updatePenaltyOrBonusTypeCaller = new RemoteMethodCaller("employees", "updatePenaltyOrBonusType");
			updatePenaltyOrBonusTypeCaller.AddArg("type", typeof(object));
		}

		public IServiceMethodCall<List<AttendanceEntry>> GetAllAttendanceEntries(DateTime? from, DateTime? to, bool flag)
		{
			return getAllAttendanceEntriesCaller.CreateCall<List<AttendanceEntry>>(new object[] { from, to, flag });
		}

		public IServiceMethodCall<Dictionary<User, PaymentStrategy>> GetPaymentStrategiesForDepartment(DateTime dateTo, DepartmentEntity department)
		{
			return getPaymentStrategiesForDepartmentCaller.CreateCall<Dictionary<User, PaymentStrategy>>(new object[] { dateTo, department });
		}

		public IServiceMethodCall<ICollection<PaymentStrategy>> GetPaymentStrategies(DateTime date, ICollection<User> users)
		{
			return getPaymentStrategiesCaller.CreateCall<ICollection<PaymentStrategy>>(new object[] { date, users });
		}

		public IServiceMethodCall<object> PostSalaryForListEmployees(Dictionary<User, decimal> userPays, DateTime payDate, DepartmentEntity departmentEntity)
		{
			return postSalaryForListEmployeesCaller.CreateCall<object>(new object[] { userPays, payDate, departmentEntity });
		}

		public IServiceMethodCall<object> AddPenaltyOrBonusTransactionForListEmployees(Dictionary<User, decimal> userPays, DateInfo dateInfo, PenaltyOrBonusType payType, string comment, DepartmentEntity departmentEntity)
		{
			return addPenaltyOrBonusTransactionForListEmployeesCaller.CreateCall<object>(new object[] { userPays, dateInfo, payType, comment, departmentEntity });
		}

		public IServiceMethodCall<Dictionary<User, AccountingTransaction>> AddAdvanceForListEmployees(Dictionary<User, decimal> userPays, DateTime payDate, Account account, User counteragent, DepartmentEntity departmentEntity, string comment, CashFlowCategory cashFlowCategory, object arg7)
		{
			return addAdvanceForListEmployeesCaller.CreateCall<Dictionary<User, AccountingTransaction>>(new object[] { userPays, payDate, account, counteragent, departmentEntity, comment, cashFlowCategory, arg7 });
		}

		public IServiceMethodCall<Dictionary<User, decimal>> SelectAllUsersBalances(DateTime dateTime, Account account)
		{
			return selectAllUsersBalancesCaller.CreateCall<Dictionary<User, decimal>>(new object[] { dateTime, account });
		}

		public IServiceMethodCall<object> UpdateSalarySettings(object salarySettings)
		{
			return updateSalarySettingsCaller.CreateCall<object>(new object[] { salarySettings });
		}

		public IServiceMethodCall<PenaltyOrBonusType> UpdatePenaltyOrBonusType(object type)
		{
			return updatePenaltyOrBonusTypeCaller.CreateCall<PenaltyOrBonusType>(new object[] { type });
		}

		public IServiceMethodCall<object> RecomputeSalary(DateTime dateFrom, User user)
		{
			return recomputeSalaryCaller.CreateCall<object>(new object[] { dateFrom, user });
		}
	}
}
