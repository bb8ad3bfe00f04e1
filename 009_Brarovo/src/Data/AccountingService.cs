using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// Calls the server's "accounting" service; one RemoteMethodCaller per method and argument count.
	/// </summary>
	internal class AccountingService : IAccountingService
	{
		private readonly RemoteMethodCaller createAccountCaller;

		private readonly RemoteMethodCaller createOrUpdatePaymentTypesCaller;

		private readonly RemoteMethodCaller updateRegisterRecordsCaller;

		private readonly RemoteMethodCaller getRegisterRecordsByDepartmentsCaller;

		private readonly RemoteMethodCaller getRegisterRecordsByPayrollCaller;

		private readonly RemoteMethodCaller getAccountBalanceForDepartmentAndCounteragentCaller;

		private readonly RemoteMethodCaller getAccountBalanceForDepartmentCaller;

		private readonly RemoteMethodCaller getAccountBalanceForCounteragentCaller;

		private readonly RemoteMethodCaller addPayInOutTypeCaller;

		private readonly RemoteMethodCaller updatePayInOutTypeCaller;

		private readonly RemoteMethodCaller deletePayInOutTypeCaller;

		private readonly RemoteMethodCaller undeletePayInOutTypeCaller;

		private readonly RemoteMethodCaller getTransactionsByDocumentIdCaller;

		private readonly RemoteMethodCaller deletePaymentTypeCaller;

		private readonly RemoteMethodCaller updateAccountCaller;

		private readonly RemoteMethodCaller setAccountDeletedCaller;

		private readonly RemoteMethodCaller getAccountsBalanceForDepartmentsCaller;

		private readonly RemoteMethodCaller getLastAccountUpdateCaller;

		private readonly RemoteMethodCaller getLastAccountUpdateCaller2;

		private readonly RemoteMethodCaller addRemovalTypeCaller;

		private readonly RemoteMethodCaller updateRemovalTypeCaller;

		private readonly RemoteMethodCaller deleteRemovalTypeCaller;

		private readonly RemoteMethodCaller getRegisterRecordListsCaller;

		private readonly RemoteMethodCaller addPayInOrOutByDepartmentsCaller;

		private readonly RemoteMethodCaller deleteRegisterRecordCaller;

		private readonly RemoteMethodCaller deleteRegisterRecordsCaller;

		private readonly RemoteMethodCaller addPayInOrOutForListEmployeesCaller;

		private readonly RemoteMethodCaller getCashAccountsBalanceByDepartmentsCaller;

		private readonly RemoteMethodCaller getTransactionsByIdCaller;

		private readonly RemoteMethodCaller importBankStatementsCaller;

		private readonly RemoteMethodCaller undeleteOrderTypeCaller;

		private readonly RemoteMethodCaller deleteOrderTypeCaller;

		private readonly RemoteMethodCaller addOrderTypeCaller;

		private readonly RemoteMethodCaller updateOrderTypeCaller;

		internal AccountingService()
		{
			createAccountCaller = new RemoteMethodCaller("accounting", "createAccount");
			createAccountCaller.AddArg("account", typeof(object));
			createAccountCaller.AddArg("isDelete", typeof(bool));
			createAccountCaller.AddArg("newStartBalanceDate", typeof(DateTime?));
			createAccountCaller.AddArg("startBalance", typeof(decimal?));
			createOrUpdatePaymentTypesCaller = new RemoteMethodCaller("accounting", "createOrUpdatePaymentTypes");
			createOrUpdatePaymentTypesCaller.AddArg("newPaymentTypes", typeof(object));
			updateRegisterRecordsCaller = new RemoteMethodCaller("accounting", "updateRegisterRecords");
			updateRegisterRecordsCaller.AddArg("account", typeof(Account));
			updateRegisterRecordsCaller.AddArg("modified", typeof(List<AccountRegisterRecord>));
			updateRegisterRecordsCaller.AddArg("created", typeof(List<AccountRegisterRecord>));
			getRegisterRecordsByDepartmentsCaller = new RemoteMethodCaller("accounting", "getRegisterRecordsByDepartments");
			getRegisterRecordsByDepartmentsCaller.AddArg("account", typeof(Account));
			getRegisterRecordsByDepartmentsCaller.AddArg("date", typeof(DateTime));
			getRegisterRecordsByDepartmentsCaller.AddArg("date2", typeof(DateTime));
			getRegisterRecordsByDepartmentsCaller.AddArg("user", typeof(User));
			getRegisterRecordsByDepartmentsCaller.AddArg("departmentEntitys", typeof(HashSet<DepartmentEntity>));
			getRegisterRecordsByPayrollCaller = new RemoteMethodCaller("accounting", "getRegisterRecordsByPayroll");
			getRegisterRecordsByPayrollCaller.AddArg("payrollId", typeof(Guid));
			getRegisterRecordsByPayrollCaller.AddArg("arg1", typeof(object));
			getAccountBalanceForDepartmentAndCounteragentCaller = new RemoteMethodCaller("accounting", "getAccountBalanceForDepartmentAndCounteragent");
			getAccountBalanceForDepartmentAndCounteragentCaller.AddArg("date", typeof(DateTime));
			getAccountBalanceForDepartmentAndCounteragentCaller.AddArg("account", typeof(Account));
			getAccountBalanceForDepartmentAndCounteragentCaller.AddArg("department", typeof(DepartmentEntity));
			getAccountBalanceForDepartmentAndCounteragentCaller.AddArg("counteragent", typeof(User));
			getAccountBalanceForDepartmentCaller = new RemoteMethodCaller("accounting", "getAccountBalanceForDepartment");
			getAccountBalanceForDepartmentCaller.AddArg("date", typeof(DateTime));
			getAccountBalanceForDepartmentCaller.AddArg("account", typeof(Account));
			getAccountBalanceForDepartmentCaller.AddArg("department", typeof(DepartmentEntity));
			getAccountBalanceForCounteragentCaller = new RemoteMethodCaller("accounting", "getAccountBalanceForCounteragent");
			getAccountBalanceForCounteragentCaller.AddArg("dateTime", typeof(DateTime));
			getAccountBalanceForCounteragentCaller.AddArg("account", typeof(Account));
			getAccountBalanceForCounteragentCaller.AddArg("counteragent", typeof(User));
			addPayInOutTypeCaller = new RemoteMethodCaller("accounting", "addPayInOutType");
			addPayInOutTypeCaller.AddArg("byValue", typeof(object));
			updatePayInOutTypeCaller = new RemoteMethodCaller("accounting", "updatePayInOutType");
			updatePayInOutTypeCaller.AddArg("byValue", typeof(object));
			deletePayInOutTypeCaller = new RemoteMethodCaller("accounting", "deletePayInOutType");
			deletePayInOutTypeCaller.AddArg("entityInDB", typeof(PayInOutType));
			undeletePayInOutTypeCaller = new RemoteMethodCaller("accounting", "undeletePayInOutType");
			undeletePayInOutTypeCaller.AddArg("entityInDB", typeof(PayInOutType));
			getTransactionsByDocumentIdCaller = new RemoteMethodCaller("accounting", "getTransactionsByDocumentId");
			getTransactionsByDocumentIdCaller.AddArg("documentId", typeof(Guid));
			deletePaymentTypeCaller = new RemoteMethodCaller("accounting", "deletePaymentType");
			deletePaymentTypeCaller.AddArg("type", typeof(PaymentType));
			deletePaymentTypeCaller.AddArg("flag", typeof(bool));
			updateAccountCaller = new RemoteMethodCaller("accounting", "updateAccount");
			updateAccountCaller.AddArg("account", typeof(object));
			updateAccountCaller.AddArg("startBalance", typeof(decimal));
			updateAccountCaller.AddArg("newStartBalanceDate", typeof(DateTime));
			updateAccountCaller.AddArg("startBalanceHasChanged", typeof(bool));
			setAccountDeletedCaller = new RemoteMethodCaller("accounting", "setAccountDeleted");
			setAccountDeletedCaller.AddArg("account", typeof(Account));
			setAccountDeletedCaller.AddArg("isDelete", typeof(bool));
			setAccountDeletedCaller.AddArg("skipWarning", typeof(bool));
			getAccountsBalanceForDepartmentsCaller = new RemoteMethodCaller("accounting", "getAccountsBalanceForDepartments");
			getAccountsBalanceForDepartmentsCaller.AddArg("date", typeof(DateTime));
			getAccountsBalanceForDepartmentsCaller.AddArg("departments", typeof(object));
			getLastAccountUpdateCaller = new RemoteMethodCaller("accounting", "getLastAccountUpdate");
			getLastAccountUpdateCaller.AddArg("account", typeof(Account));
			getLastAccountUpdateCaller2 = new RemoteMethodCaller("accounting", "getLastAccountUpdate");
			getLastAccountUpdateCaller2.AddArg("account", typeof(object));
			getLastAccountUpdateCaller2.AddArg("user", typeof(User));
			addRemovalTypeCaller = new RemoteMethodCaller("accounting", "addRemovalType");
			addRemovalTypeCaller.AddArg("removalType", typeof(object));
			addRemovalTypeCaller.AddArg("newLocalid", typeof(int?));
			updateRemovalTypeCaller = new RemoteMethodCaller("accounting", "updateRemovalType");
			updateRemovalTypeCaller.AddArg("removalType", typeof(object));
			updateRemovalTypeCaller.AddArg("newLocalid", typeof(int?));
			deleteRemovalTypeCaller = new RemoteMethodCaller("accounting", "deleteRemovalType");
			deleteRemovalTypeCaller.AddArg("removalType", typeof(RemovalType));
			deleteRemovalTypeCaller.AddArg("flag", typeof(bool));
			getRegisterRecordListsCaller = new RemoteMethodCaller("accounting", "getRegisterRecordLists");
			getRegisterRecordListsCaller.AddArg("accounts", typeof(HashSet<Account>));
			getRegisterRecordListsCaller.AddArg("date", typeof(DateTime));
			getRegisterRecordListsCaller.AddArg("date2", typeof(DateTime));
			getRegisterRecordListsCaller.AddArg("departmentEntitys", typeof(HashSet<DepartmentEntity>));
			getRegisterRecordListsCaller.AddArg("conceptions", typeof(HashSet<Conception>));
			addPayInOrOutByDepartmentsCaller = new RemoteMethodCaller("accounting", "addPayInOrOutByDepartments");
			addPayInOrOutByDepartmentsCaller.AddArg("sheffAccount", typeof(Account));
			addPayInOrOutByDepartmentsCaller.AddArg("arg1", typeof(object));
			addPayInOrOutByDepartmentsCaller.AddArg("payInOutType", typeof(PayInOutType));
			addPayInOrOutByDepartmentsCaller.AddArg("dateTime", typeof(object));
			addPayInOrOutByDepartmentsCaller.AddArg("user", typeof(User));
			addPayInOrOutByDepartmentsCaller.AddArg("account", typeof(Account));
			addPayInOrOutByDepartmentsCaller.AddArg("decimals", typeof(Dictionary<DepartmentEntity, decimal>));
			addPayInOrOutByDepartmentsCaller.AddArg("cashFlowCategory", typeof(CashFlowCategory));
			addPayInOrOutByDepartmentsCaller.AddArg("conception", typeof(Conception));
			addPayInOrOutByDepartmentsCaller.AddArg("arg9", typeof(object));
			addPayInOrOutByDepartmentsCaller.AddArg("docNumber", typeof(object));
			addPayInOrOutByDepartmentsCaller.AddArg("memoComment", typeof(object));
			deleteRegisterRecordCaller = new RemoteMethodCaller("accounting", "deleteRegisterRecord");
			deleteRegisterRecordCaller.AddArg("valueOrFakeDefault", typeof(object));
			deleteRegisterRecordsCaller = new RemoteMethodCaller("accounting", "deleteRegisterRecords");
			deleteRegisterRecordsCaller.AddArg("guids", typeof(HashSet<Guid>));
			addPayInOrOutForListEmployeesCaller = new RemoteMethodCaller("accounting", "addPayInOrOutForListEmployees");
			addPayInOrOutForListEmployeesCaller.AddArg("userPays", typeof(Dictionary<User, decimal>));
			addPayInOrOutForListEmployeesCaller.AddArg("chiefAccount", typeof(Account));
			addPayInOrOutForListEmployeesCaller.AddArg("counteragent", typeof(User));
			addPayInOrOutForListEmployeesCaller.AddArg("payType", typeof(PayInOutType));
			addPayInOrOutForListEmployeesCaller.AddArg("payDate", typeof(DateTime));
			addPayInOrOutForListEmployeesCaller.AddArg("account", typeof(Account));
			addPayInOrOutForListEmployeesCaller.AddArg("departmentEntity", typeof(DepartmentEntity));
			addPayInOrOutForListEmployeesCaller.AddArg("cashFlowCategory", typeof(CashFlowCategory));
			addPayInOrOutForListEmployeesCaller.AddArg("conception", typeof(Conception));
			addPayInOrOutForListEmployeesCaller.AddArg("arg9", typeof(object));
			addPayInOrOutForListEmployeesCaller.AddArg("arg10", typeof(object));
			addPayInOrOutForListEmployeesCaller.AddArg("comment", typeof(string));
			getCashAccountsBalanceByDepartmentsCaller = new RemoteMethodCaller("accounting", "getCashAccountsBalanceByDepartments");
			getCashAccountsBalanceByDepartmentsCaller.AddArg("dateFrom", typeof(DateTime));
			getCashAccountsBalanceByDepartmentsCaller.AddArg("list", typeof(List<DepartmentEntity>));
			getTransactionsByIdCaller = new RemoteMethodCaller("accounting", "getTransactionsById");
			getTransactionsByIdCaller.AddArg("transactionIds", typeof(List<Guid>));
			importBankStatementsCaller = new RemoteMethodCaller("accounting", "importBankStatements");
			importBankStatementsCaller.AddArg("bankStatementList", typeof(List<BankStatementTransaction>));
			undeleteOrderTypeCaller = new RemoteMethodCaller("accounting", "undeleteOrderType");
			undeleteOrderTypeCaller.AddArg("orderType", typeof(OrderType));
			deleteOrderTypeCaller = new RemoteMethodCaller("accounting", "deleteOrderType");
			deleteOrderTypeCaller.AddArg("orderType", typeof(OrderType));
			addOrderTypeCaller = new RemoteMethodCaller("accounting", "addOrderType");
			addOrderTypeCaller.AddArg("byValueOrderType", typeof(object));
			updateOrderTypeCaller = new RemoteMethodCaller("accounting", "updateOrderType");
			updateOrderTypeCaller.AddArg("byValueOrderType", typeof(object));
		}

		public IServiceMethodCall<Account> CreateAccount(object account, bool isDelete, DateTime? newStartBalanceDate, decimal? startBalance)
		{
			return createAccountCaller.CreateCall<Account>(new object[] { account, isDelete, newStartBalanceDate, startBalance });
		}

		public IServiceMethodCall<object> CreateOrUpdatePaymentTypes(object newPaymentTypes)
		{
			return createOrUpdatePaymentTypesCaller.CreateCall<object>(new object[] { newPaymentTypes });
		}

		public IServiceMethodCall<object> UpdateRegisterRecords(Account account, List<AccountRegisterRecord> modified, List<AccountRegisterRecord> created)
		{
			return updateRegisterRecordsCaller.CreateCall<object>(new object[] { account, modified, created });
		}

		public IServiceMethodCall<AccountRecordList> GetRegisterRecordsByDepartments(Account account, DateTime date, DateTime date2, User user, HashSet<DepartmentEntity> departmentEntitys)
		{
			return getRegisterRecordsByDepartmentsCaller.CreateCall<AccountRecordList>(new object[] { account, date, date2, user, departmentEntitys });
		}

		public IServiceMethodCall<AccountRecordList> GetRegisterRecordsByPayroll(Guid payrollId, List<User> arg1)
		{
			return getRegisterRecordsByPayrollCaller.CreateCall<AccountRecordList>(new object[] { payrollId, arg1 });
		}

		public IServiceMethodCall<decimal?> GetAccountBalanceForDepartmentAndCounteragent(DateTime date, Account account, DepartmentEntity department, User counteragent)
		{
			return getAccountBalanceForDepartmentAndCounteragentCaller.CreateCall<decimal?>(new object[] { date, account, department, counteragent });
		}

		public IServiceMethodCall<decimal?> GetAccountBalanceForDepartment(DateTime date, Account account, DepartmentEntity department)
		{
			return getAccountBalanceForDepartmentCaller.CreateCall<decimal?>(new object[] { date, account, department });
		}

		public IServiceMethodCall<decimal?> GetAccountBalanceForCounteragent(DateTime dateTime, Account account, User counteragent)
		{
			return getAccountBalanceForCounteragentCaller.CreateCall<decimal?>(new object[] { dateTime, account, counteragent });
		}

		public IServiceMethodCall<object> AddPayInOutType(object byValue)
		{
			return addPayInOutTypeCaller.CreateCall<object>(new object[] { byValue });
		}

		public IServiceMethodCall<object> UpdatePayInOutType(object byValue)
		{
			return updatePayInOutTypeCaller.CreateCall<object>(new object[] { byValue });
		}

		public IServiceMethodCall<object> DeletePayInOutType(PayInOutType entityInDB)
		{
			return deletePayInOutTypeCaller.CreateCall<object>(new object[] { entityInDB });
		}

		public IServiceMethodCall<object> UndeletePayInOutType(PayInOutType entityInDB)
		{
			return undeletePayInOutTypeCaller.CreateCall<object>(new object[] { entityInDB });
		}

		public IServiceMethodCall<ICollection<AccountingTransaction>> GetTransactionsByDocumentId(Guid documentId)
		{
			return getTransactionsByDocumentIdCaller.CreateCall<ICollection<AccountingTransaction>>(new object[] { documentId });
		}

		public IServiceMethodCall<PaymentType> DeletePaymentType(PaymentType type, bool flag)
		{
			return deletePaymentTypeCaller.CreateCall<PaymentType>(new object[] { type, flag });
		}

		public IServiceMethodCall<object> UpdateAccount(object account, decimal startBalance, DateTime newStartBalanceDate, bool startBalanceHasChanged)
		{
			return updateAccountCaller.CreateCall<object>(new object[] { account, startBalance, newStartBalanceDate, startBalanceHasChanged });
		}

		public void UpdateAccount(object account, decimal? startBalance, DateTime? startBalanceDate, bool startBalanceChanged, AsyncErrorHandler errorHandler, Action resultHandler = null)
		{
			updateAccountCaller.CallAsync(new object[] { account, startBalance, startBalanceDate, startBalanceChanged }, resultHandler, errorHandler, (IDeserializationContext)null);
		}

		public IServiceMethodCall<object> SetAccountDeleted(Account account, bool isDelete, bool skipWarning)
		{
			return setAccountDeletedCaller.CreateCall<object>(new object[] { account, isDelete, skipWarning });
		}

		public void GetAccountsBalanceForDepartments(DateTime date, object departments, AsyncErrorHandler errorHandler, Action<Dictionary<Account, decimal>> resultHandler)
		{
			getAccountsBalanceForDepartmentsCaller.CallAsync(new object[] { date, departments }, resultHandler, errorHandler, (IDeserializationContext)null);
		}

		public IServiceMethodCall<DateTime?> GetLastAccountUpdate(Account account)
		{
			return getLastAccountUpdateCaller.CreateCall<DateTime?>(new object[] { account });
		}

		public IServiceMethodCall<DateTime?> GetLastAccountUpdate(object account, User user)
		{
			return getLastAccountUpdateCaller2.CreateCall<DateTime?>(new object[] { account, user });
		}

		public IServiceMethodCall<object> AddRemovalType(object removalType, int? newLocalid)
		{
			return addRemovalTypeCaller.CreateCall<object>(new object[] { removalType, newLocalid });
		}

		public IServiceMethodCall<object> UpdateRemovalType(object removalType, int? newLocalid)
		{
			return updateRemovalTypeCaller.CreateCall<object>(new object[] { removalType, newLocalid });
		}

		public IServiceMethodCall<RemovalType> DeleteRemovalType(RemovalType removalType, bool flag)
		{
			return deleteRemovalTypeCaller.CreateCall<RemovalType>(new object[] { removalType, flag });
		}

		public IServiceMethodCall<List<AccountRecordList>> GetRegisterRecordLists(HashSet<Account> accounts, DateTime date, DateTime date2, HashSet<DepartmentEntity> departmentEntitys, HashSet<Conception> conceptions)
		{
			return getRegisterRecordListsCaller.CreateCall<List<AccountRecordList>>(new object[] { accounts, date, date2, departmentEntitys, conceptions });
		}

		public IServiceMethodCall<object> AddPayInOrOutByDepartments(Account sheffAccount, object arg1, PayInOutType payInOutType, object dateTime, User user, Account account, Dictionary<DepartmentEntity, decimal> decimals, CashFlowCategory cashFlowCategory, Conception conception, object arg9, object docNumber, object memoComment)
		{
			return addPayInOrOutByDepartmentsCaller.CreateCall<object>(new object[] { sheffAccount, arg1, payInOutType, dateTime, user, account, decimals, cashFlowCategory, conception, arg9, docNumber, memoComment });
		}

		public IServiceMethodCall<AccountingTransaction> DeleteRegisterRecord(object valueOrFakeDefault)
		{
			return deleteRegisterRecordCaller.CreateCall<AccountingTransaction>(new object[] { valueOrFakeDefault });
		}

		public IServiceMethodCall<object> DeleteRegisterRecords(HashSet<Guid> guids)
		{
			return deleteRegisterRecordsCaller.CreateCall<object>(new object[] { guids });
		}

		public IServiceMethodCall<Dictionary<User, AccountingTransaction>> AddPayInOrOutForListEmployees(Dictionary<User, decimal> userPays, Account chiefAccount, User counteragent, PayInOutType payType, DateTime payDate, Account account, DepartmentEntity departmentEntity, CashFlowCategory cashFlowCategory, Conception conception, object arg9, object arg10, string comment)
		{
			return addPayInOrOutForListEmployeesCaller.CreateCall<Dictionary<User, AccountingTransaction>>(new object[] { userPays, chiefAccount, counteragent, payType, payDate, account, departmentEntity, cashFlowCategory, conception, arg9, arg10, comment });
		}

		public IServiceMethodCall<Dictionary<DepartmentEntity, Dictionary<Account, decimal>>> GetCashAccountsBalanceByDepartments(DateTime dateFrom, List<DepartmentEntity> list)
		{
			return getCashAccountsBalanceByDepartmentsCaller.CreateCall<Dictionary<DepartmentEntity, Dictionary<Account, decimal>>>(new object[] { dateFrom, list });
		}

		public IServiceMethodCall<ICollection<AccountingTransaction>> GetTransactionsById(List<Guid> transactionIds)
		{
			return getTransactionsByIdCaller.CreateCall<ICollection<AccountingTransaction>>(new object[] { transactionIds });
		}

		public IServiceMethodCall<object> ImportBankStatements(List<BankStatementTransaction> bankStatementList)
		{
			return importBankStatementsCaller.CreateCall<object>(new object[] { bankStatementList });
		}

		public IServiceMethodCall<object> UndeleteOrderType(OrderType orderType)
		{
			return undeleteOrderTypeCaller.CreateCall<object>(new object[] { orderType });
		}

		public IServiceMethodCall<object> DeleteOrderType(OrderType orderType)
		{
			return deleteOrderTypeCaller.CreateCall<object>(new object[] { orderType });
		}

		public IServiceMethodCall<object> AddOrderType(object byValueOrderType)
		{
			return addOrderTypeCaller.CreateCall<object>(new object[] { byValueOrderType });
		}

		public IServiceMethodCall<object> UpdateOrderType(object byValueOrderType)
		{
			return updateOrderTypeCaller.CreateCall<object>(new object[] { byValueOrderType });
		}
	}
}
