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
		IServiceMethodCall<List<AttendanceEntry>> GetAllAttendanceEntries(DateTime? from, DateTime? to, bool flag);

		IServiceMethodCall<Dictionary<User, PaymentStrategy>> GetPaymentStrategiesForDepartment(DateTime dateTo, DepartmentEntity department);

		IServiceMethodCall<ICollection<PaymentStrategy>> GetPaymentStrategies(DateTime date, ICollection<User> users);

		IServiceMethodCall<object> PostSalaryForListEmployees(Dictionary<User, decimal> userPays, DateTime payDate, DepartmentEntity departmentEntity);

		IServiceMethodCall<object> AddPenaltyOrBonusTransactionForListEmployees(Dictionary<User, decimal> userPays, DateInfo dateInfo, PenaltyOrBonusType payType, string comment, DepartmentEntity departmentEntity);

		IServiceMethodCall<Dictionary<User, AccountingTransaction>> AddAdvanceForListEmployees(Dictionary<User, decimal> userPays, DateTime payDate, Account account, User counteragent, DepartmentEntity departmentEntity, string comment, CashFlowCategory cashFlowCategory, object arg7);

		IServiceMethodCall<Dictionary<User, decimal>> SelectAllUsersBalances(DateTime dateTime, Account account);

		IServiceMethodCall<object> UpdateSalarySettings(object salarySettings);

		IServiceMethodCall<PenaltyOrBonusType> UpdatePenaltyOrBonusType(object type);

		/// <summary>Recomputes the salary postings from the date on, for one user or (null) for all.</summary>
		IServiceMethodCall<object> RecomputeSalary(DateTime dateFrom, User user);
	}
}
