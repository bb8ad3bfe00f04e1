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
		IServiceMethodCall<Account> CreateAccount(object account, bool isDelete, DateTime? newStartBalanceDate, decimal? startBalance);

		IServiceMethodCall<object> CreateOrUpdatePaymentTypes(object newPaymentTypes);

		IServiceMethodCall<object> UpdateRegisterRecords(Account account, List<AccountRegisterRecord> modified, List<AccountRegisterRecord> created);

		IServiceMethodCall<AccountRecordList> GetRegisterRecordsByDepartments(Account account, DateTime date, DateTime date2, User user, HashSet<DepartmentEntity> departmentEntitys);

		IServiceMethodCall<AccountRecordList> GetRegisterRecordsByPayroll(Guid payrollId, List<User> arg1);

		IServiceMethodCall<decimal?> GetAccountBalanceForDepartmentAndCounteragent(DateTime date, Account account, DepartmentEntity department, User counteragent);

		IServiceMethodCall<decimal?> GetAccountBalanceForDepartment(DateTime date, Account account, DepartmentEntity department);

		IServiceMethodCall<decimal?> GetAccountBalanceForCounteragent(DateTime dateTime, Account account, User counteragent);

		IServiceMethodCall<object> AddPayInOutType(object byValue);

		IServiceMethodCall<object> UpdatePayInOutType(object byValue);

		IServiceMethodCall<object> DeletePayInOutType(PayInOutType entityInDB);

		IServiceMethodCall<object> UndeletePayInOutType(PayInOutType entityInDB);

		IServiceMethodCall<ICollection<AccountingTransaction>> GetTransactionsByDocumentId(Guid documentId);

		IServiceMethodCall<PaymentType> DeletePaymentType(PaymentType type, bool flag);

		IServiceMethodCall<object> UpdateAccount(object account, decimal startBalance, DateTime newStartBalanceDate, bool startBalanceHasChanged);

		void UpdateAccount(object account, decimal? startBalance, DateTime? startBalanceDate, bool startBalanceChanged, AsyncErrorHandler errorHandler, Action resultHandler = null);

		IServiceMethodCall<object> SetAccountDeleted(Account account, bool isDelete, bool skipWarning);

		void GetAccountsBalanceForDepartments(DateTime date, object departments, AsyncErrorHandler errorHandler, Action<Dictionary<Account, decimal>> resultHandler);

		IServiceMethodCall<DateTime?> GetLastAccountUpdate(Account account);

		IServiceMethodCall<DateTime?> GetLastAccountUpdate(object account, User user);

		IServiceMethodCall<object> AddRemovalType(object removalType, int? newLocalid);

		IServiceMethodCall<object> UpdateRemovalType(object removalType, int? newLocalid);

		IServiceMethodCall<RemovalType> DeleteRemovalType(RemovalType removalType, bool flag);

		IServiceMethodCall<List<AccountRecordList>> GetRegisterRecordLists(HashSet<Account> accounts, DateTime date, DateTime date2, HashSet<DepartmentEntity> departmentEntitys, HashSet<Conception> conceptions);

		IServiceMethodCall<object> AddPayInOrOutByDepartments(Account sheffAccount, object arg1, PayInOutType payInOutType, object dateTime, User user, Account account, Dictionary<DepartmentEntity, decimal> decimals, CashFlowCategory cashFlowCategory, Conception conception, object arg9, object docNumber, object memoComment);

		IServiceMethodCall<AccountingTransaction> DeleteRegisterRecord(object valueOrFakeDefault);

		IServiceMethodCall<object> DeleteRegisterRecords(HashSet<Guid> guids);

		IServiceMethodCall<Dictionary<User, AccountingTransaction>> AddPayInOrOutForListEmployees(Dictionary<User, decimal> userPays, Account chiefAccount, User counteragent, PayInOutType payType, DateTime payDate, Account account, DepartmentEntity departmentEntity, CashFlowCategory cashFlowCategory, Conception conception, object arg9, object arg10, string comment);

		IServiceMethodCall<Dictionary<DepartmentEntity, Dictionary<Account, decimal>>> GetCashAccountsBalanceByDepartments(DateTime dateFrom, List<DepartmentEntity> list);

		IServiceMethodCall<ICollection<AccountingTransaction>> GetTransactionsById(List<Guid> transactionIds);

		IServiceMethodCall<object> ImportBankStatements(List<BankStatementTransaction> bankStatementList);

		IServiceMethodCall<object> UndeleteOrderType(OrderType orderType);

		IServiceMethodCall<object> DeleteOrderType(OrderType orderType);

		IServiceMethodCall<object> AddOrderType(object byValueOrderType);

		IServiceMethodCall<object> UpdateOrderType(object byValueOrderType);
	}
}
