using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// The server's "accounting" service as the client calls it.
	/// </summary>
	public interface IAccountingService
	{
		IServiceMethodCall<object> CreateAccount(object account, bool isDelete, DateTime? newStartBalanceDate, decimal? startBalance);

		IServiceMethodCall<object> CreateOrUpdatePaymentTypes(object newPaymentTypes);

		IServiceMethodCall<object> UpdateRegisterRecords(object account, object modified, object created);

		IServiceMethodCall<object> GetRegisterRecordsByDepartments(object account, DateTime date, DateTime date2, object user, object arg4);

		IServiceMethodCall<object> GetRegisterRecordsByPayroll(object payrollId, object arg1);

		IServiceMethodCall<decimal?> GetAccountBalanceForDepartmentAndCounteragent(DateTime date, object account, object department, object counteragent);

		IServiceMethodCall<decimal?> GetAccountBalanceForDepartment(DateTime date, object account, object department);

		IServiceMethodCall<decimal?> GetAccountBalanceForCounteragent(DateTime dateTime, object account, object counteragent);

		IServiceMethodCall<object> AddPayInOutType(object byValue);

		IServiceMethodCall<object> UpdatePayInOutType(object byValue);

		IServiceMethodCall<object> DeletePayInOutType(object entityInDB);

		IServiceMethodCall<object> UndeletePayInOutType(object entityInDB);

		IServiceMethodCall<object> GetTransactionsByDocumentId(Guid documentId);

		IServiceMethodCall<object> DeletePaymentType(object type, bool flag);

		IServiceMethodCall<object> UpdateAccount(object account, decimal startBalance, DateTime newStartBalanceDate, bool startBalanceHasChanged);

		void UpdateAccount(ByValue<Account> account, decimal? startBalance, DateTime? startBalanceDate, bool startBalanceChanged, AsyncErrorHandler errorHandler, Action resultHandler = null);

		IServiceMethodCall<object> SetAccountDeleted(object account, bool isDelete, bool skipWarning);

		void GetAccountsBalanceForDepartments(DateTime date, object departments, AsyncErrorHandler errorHandler, Action<Dictionary<Account, decimal>> resultHandler);

		IServiceMethodCall<DateTime?> GetLastAccountUpdate(object account);

		IServiceMethodCall<DateTime?> GetLastAccountUpdate(object account, object arg1);

		IServiceMethodCall<object> AddRemovalType(object removalType, int? newLocalid);

		IServiceMethodCall<object> UpdateRemovalType(object removalType, int? newLocalid);

		IServiceMethodCall<object> DeleteRemovalType(object removalType, bool flag);

		IServiceMethodCall<object> GetRegisterRecordLists(object arg0, DateTime date, DateTime date2, object arg3, object arg4);

		IServiceMethodCall<object> AddPayInOrOutByDepartments(object sheffAccount, object arg1, object arg2, object dateTime, object arg4, object arg5, object arg6, CashFlowCategory cashFlowCategory, object arg8, object arg9, object docNumber, object memoComment);

		IServiceMethodCall<object> DeleteRegisterRecord(object valueOrFakeDefault);

		IServiceMethodCall<object> DeleteRegisterRecords(HashSet<Guid> guids);

		IServiceMethodCall<object> AddPayInOrOutForListEmployees(object userPays, object chiefAccount, object counteragent, object payType, DateTime payDate, object account, object departmentEntity, CashFlowCategory cashFlowCategory, object conception, object arg9, object arg10, string comment);

		IServiceMethodCall<object> GetCashAccountsBalanceByDepartments(DateTime dateFrom, object list);

		IServiceMethodCall<object> GetTransactionsById(List<Guid> transactionIds);

		IServiceMethodCall<object> ImportBankStatements(object bankStatementList);

		IServiceMethodCall<object> UndeleteOrderType(OrderType orderType);

		IServiceMethodCall<object> DeleteOrderType(OrderType orderType);

		IServiceMethodCall<object> AddOrderType(object byValueOrderType);

		IServiceMethodCall<object> UpdateOrderType(object byValueOrderType);
	}
}
