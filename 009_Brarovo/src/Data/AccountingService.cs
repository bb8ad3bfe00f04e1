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
			updateRegisterRecordsCaller.AddArg("account", typeof(object));
			updateRegisterRecordsCaller.AddArg("modified", typeof(object));
			updateRegisterRecordsCaller.AddArg("created", typeof(object));
			getRegisterRecordsByDepartmentsCaller = new RemoteMethodCaller("accounting", "getRegisterRecordsByDepartments");
			getRegisterRecordsByDepartmentsCaller.AddArg("account", typeof(object));
			getRegisterRecordsByDepartmentsCaller.AddArg("date", typeof(DateTime));
			getRegisterRecordsByDepartmentsCaller.AddArg("date2", typeof(DateTime));
			getRegisterRecordsByDepartmentsCaller.AddArg("user", typeof(object));
			getRegisterRecordsByDepartmentsCaller.AddArg("arg4", typeof(object));
			getRegisterRecordsByPayrollCaller = new RemoteMethodCaller("accounting", "getRegisterRecordsByPayroll");
			getRegisterRecordsByPayrollCaller.AddArg("payrollId", typeof(object));
			getRegisterRecordsByPayrollCaller.AddArg("arg1", typeof(object));
			getAccountBalanceForDepartmentAndCounteragentCaller = new RemoteMethodCaller("accounting", "getAccountBalanceForDepartmentAndCounteragent");
			getAccountBalanceForDepartmentAndCounteragentCaller.AddArg("date", typeof(DateTime));
			getAccountBalanceForDepartmentAndCounteragentCaller.AddArg("account", typeof(object));
			getAccountBalanceForDepartmentAndCounteragentCaller.AddArg("department", typeof(object));
			getAccountBalanceForDepartmentAndCounteragentCaller.AddArg("counteragent", typeof(object));
			getAccountBalanceForDepartmentCaller = new RemoteMethodCaller("accounting", "getAccountBalanceForDepartment");
			getAccountBalanceForDepartmentCaller.AddArg("date", typeof(DateTime));
			getAccountBalanceForDepartmentCaller.AddArg("account", typeof(object));
			getAccountBalanceForDepartmentCaller.AddArg("department", typeof(object));
			getAccountBalanceForCounteragentCaller = new RemoteMethodCaller("accounting", "getAccountBalanceForCounteragent");
			getAccountBalanceForCounteragentCaller.AddArg("dateTime", typeof(DateTime));
			getAccountBalanceForCounteragentCaller.AddArg("account", typeof(object));
			getAccountBalanceForCounteragentCaller.AddArg("counteragent", typeof(object));
			addPayInOutTypeCaller = new RemoteMethodCaller("accounting", "addPayInOutType");
			addPayInOutTypeCaller.AddArg("byValue", typeof(object));
			updatePayInOutTypeCaller = new RemoteMethodCaller("accounting", "updatePayInOutType");
			updatePayInOutTypeCaller.AddArg("byValue", typeof(object));
			deletePayInOutTypeCaller = new RemoteMethodCaller("accounting", "deletePayInOutType");
			deletePayInOutTypeCaller.AddArg("entityInDB", typeof(object));
			undeletePayInOutTypeCaller = new RemoteMethodCaller("accounting", "undeletePayInOutType");
			undeletePayInOutTypeCaller.AddArg("entityInDB", typeof(object));
			getTransactionsByDocumentIdCaller = new RemoteMethodCaller("accounting", "getTransactionsByDocumentId");
			getTransactionsByDocumentIdCaller.AddArg("documentId", typeof(Guid));
			deletePaymentTypeCaller = new RemoteMethodCaller("accounting", "deletePaymentType");
			deletePaymentTypeCaller.AddArg("type", typeof(object));
			deletePaymentTypeCaller.AddArg("flag", typeof(bool));
			updateAccountCaller = new RemoteMethodCaller("accounting", "updateAccount");
			updateAccountCaller.AddArg("account", typeof(object));
			updateAccountCaller.AddArg("startBalance", typeof(decimal));
			updateAccountCaller.AddArg("newStartBalanceDate", typeof(DateTime));
			updateAccountCaller.AddArg("startBalanceHasChanged", typeof(bool));
			setAccountDeletedCaller = new RemoteMethodCaller("accounting", "setAccountDeleted");
			setAccountDeletedCaller.AddArg("account", typeof(object));
			setAccountDeletedCaller.AddArg("isDelete", typeof(bool));
			setAccountDeletedCaller.AddArg("skipWarning", typeof(bool));
			getAccountsBalanceForDepartmentsCaller = new RemoteMethodCaller("accounting", "getAccountsBalanceForDepartments");
			getAccountsBalanceForDepartmentsCaller.AddArg("date", typeof(DateTime));
			getAccountsBalanceForDepartmentsCaller.AddArg("departments", typeof(object));
			getLastAccountUpdateCaller = new RemoteMethodCaller("accounting", "getLastAccountUpdate");
			getLastAccountUpdateCaller.AddArg("account", typeof(object));
			getLastAccountUpdateCaller2 = new RemoteMethodCaller("accounting", "getLastAccountUpdate");
			getLastAccountUpdateCaller2.AddArg("account", typeof(object));
			getLastAccountUpdateCaller2.AddArg("arg1", typeof(object));
			addRemovalTypeCaller = new RemoteMethodCaller("accounting", "addRemovalType");
			addRemovalTypeCaller.AddArg("removalType", typeof(object));
			addRemovalTypeCaller.AddArg("newLocalid", typeof(int?));
			updateRemovalTypeCaller = new RemoteMethodCaller("accounting", "updateRemovalType");
			updateRemovalTypeCaller.AddArg("removalType", typeof(object));
			updateRemovalTypeCaller.AddArg("newLocalid", typeof(int?));
			deleteRemovalTypeCaller = new RemoteMethodCaller("accounting", "deleteRemovalType");
			deleteRemovalTypeCaller.AddArg("removalType", typeof(object));
			deleteRemovalTypeCaller.AddArg("flag", typeof(bool));
			getRegisterRecordListsCaller = new RemoteMethodCaller("accounting", "getRegisterRecordLists");
			getRegisterRecordListsCaller.AddArg("arg0", typeof(object));
			getRegisterRecordListsCaller.AddArg("date", typeof(DateTime));
			getRegisterRecordListsCaller.AddArg("date2", typeof(DateTime));
			getRegisterRecordListsCaller.AddArg("arg3", typeof(object));
			getRegisterRecordListsCaller.AddArg("arg4", typeof(object));
			addPayInOrOutByDepartmentsCaller = new RemoteMethodCaller("accounting", "addPayInOrOutByDepartments");
			addPayInOrOutByDepartmentsCaller.AddArg("sheffAccount", typeof(object));
			addPayInOrOutByDepartmentsCaller.AddArg("arg1", typeof(object));
			addPayInOrOutByDepartmentsCaller.AddArg("arg2", typeof(object));
			addPayInOrOutByDepartmentsCaller.AddArg("dateTime", typeof(object));
			addPayInOrOutByDepartmentsCaller.AddArg("arg4", typeof(object));
			addPayInOrOutByDepartmentsCaller.AddArg("arg5", typeof(object));
			addPayInOrOutByDepartmentsCaller.AddArg("arg6", typeof(object));
			addPayInOrOutByDepartmentsCaller.AddArg("cashFlowCategory", typeof(CashFlowCategory));
			addPayInOrOutByDepartmentsCaller.AddArg("arg8", typeof(object));
			addPayInOrOutByDepartmentsCaller.AddArg("arg9", typeof(object));
			addPayInOrOutByDepartmentsCaller.AddArg("docNumber", typeof(object));
			addPayInOrOutByDepartmentsCaller.AddArg("memoComment", typeof(object));
			deleteRegisterRecordCaller = new RemoteMethodCaller("accounting", "deleteRegisterRecord");
			deleteRegisterRecordCaller.AddArg("valueOrFakeDefault", typeof(object));
			deleteRegisterRecordsCaller = new RemoteMethodCaller("accounting", "deleteRegisterRecords");
			deleteRegisterRecordsCaller.AddArg("guids", typeof(HashSet<Guid>));
			addPayInOrOutForListEmployeesCaller = new RemoteMethodCaller("accounting", "addPayInOrOutForListEmployees");
			addPayInOrOutForListEmployeesCaller.AddArg("userPays", typeof(object));
			addPayInOrOutForListEmployeesCaller.AddArg("chiefAccount", typeof(object));
			addPayInOrOutForListEmployeesCaller.AddArg("counteragent", typeof(object));
			addPayInOrOutForListEmployeesCaller.AddArg("payType", typeof(object));
			addPayInOrOutForListEmployeesCaller.AddArg("payDate", typeof(DateTime));
			addPayInOrOutForListEmployeesCaller.AddArg("account", typeof(object));
			addPayInOrOutForListEmployeesCaller.AddArg("departmentEntity", typeof(object));
			addPayInOrOutForListEmployeesCaller.AddArg("cashFlowCategory", typeof(CashFlowCategory));
			addPayInOrOutForListEmployeesCaller.AddArg("conception", typeof(object));
			addPayInOrOutForListEmployeesCaller.AddArg("arg9", typeof(object));
			addPayInOrOutForListEmployeesCaller.AddArg("arg10", typeof(object));
			addPayInOrOutForListEmployeesCaller.AddArg("comment", typeof(string));
			getCashAccountsBalanceByDepartmentsCaller = new RemoteMethodCaller("accounting", "getCashAccountsBalanceByDepartments");
			getCashAccountsBalanceByDepartmentsCaller.AddArg("dateFrom", typeof(DateTime));
			getCashAccountsBalanceByDepartmentsCaller.AddArg("list", typeof(object));
			getTransactionsByIdCaller = new RemoteMethodCaller("accounting", "getTransactionsById");
			getTransactionsByIdCaller.AddArg("transactionIds", typeof(List<Guid>));
			importBankStatementsCaller = new RemoteMethodCaller("accounting", "importBankStatements");
			importBankStatementsCaller.AddArg("bankStatementList", typeof(object));
			undeleteOrderTypeCaller = new RemoteMethodCaller("accounting", "undeleteOrderType");
			undeleteOrderTypeCaller.AddArg("orderType", typeof(OrderType));
			deleteOrderTypeCaller = new RemoteMethodCaller("accounting", "deleteOrderType");
			deleteOrderTypeCaller.AddArg("orderType", typeof(OrderType));
			addOrderTypeCaller = new RemoteMethodCaller("accounting", "addOrderType");
			addOrderTypeCaller.AddArg("byValueOrderType", typeof(object));
			updateOrderTypeCaller = new RemoteMethodCaller("accounting", "updateOrderType");
			updateOrderTypeCaller.AddArg("byValueOrderType", typeof(object));
		}

		public IServiceMethodCall<object> CreateAccount(object account, bool isDelete, DateTime? newStartBalanceDate, decimal? startBalance)
		{
			return createAccountCaller.CreateCall<object>(new object[] { account, isDelete, newStartBalanceDate, startBalance });
		}

		public IServiceMethodCall<object> CreateOrUpdatePaymentTypes(object newPaymentTypes)
		{
			return createOrUpdatePaymentTypesCaller.CreateCall<object>(new object[] { newPaymentTypes });
		}

		public IServiceMethodCall<object> UpdateRegisterRecords(object account, object modified, object created)
		{
			return updateRegisterRecordsCaller.CreateCall<object>(new object[] { account, modified, created });
		}

		public IServiceMethodCall<object> GetRegisterRecordsByDepartments(object account, DateTime date, DateTime date2, object user, object arg4)
		{
			return getRegisterRecordsByDepartmentsCaller.CreateCall<object>(new object[] { account, date, date2, user, arg4 });
		}

		public IServiceMethodCall<object> GetRegisterRecordsByPayroll(object payrollId, object arg1)
		{
			return getRegisterRecordsByPayrollCaller.CreateCall<object>(new object[] { payrollId, arg1 });
		}

		public IServiceMethodCall<decimal?> GetAccountBalanceForDepartmentAndCounteragent(DateTime date, object account, object department, object counteragent)
		{
			return getAccountBalanceForDepartmentAndCounteragentCaller.CreateCall<decimal?>(new object[] { date, account, department, counteragent });
		}

		public IServiceMethodCall<decimal?> GetAccountBalanceForDepartment(DateTime date, object account, object department)
		{
			return getAccountBalanceForDepartmentCaller.CreateCall<decimal?>(new object[] { date, account, department });
		}

		public IServiceMethodCall<decimal?> GetAccountBalanceForCounteragent(DateTime dateTime, object account, object counteragent)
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

		public IServiceMethodCall<object> DeletePayInOutType(object entityInDB)
		{
			return deletePayInOutTypeCaller.CreateCall<object>(new object[] { entityInDB });
		}

		public IServiceMethodCall<object> UndeletePayInOutType(object entityInDB)
		{
			return undeletePayInOutTypeCaller.CreateCall<object>(new object[] { entityInDB });
		}

		public IServiceMethodCall<object> GetTransactionsByDocumentId(Guid documentId)
		{
			return getTransactionsByDocumentIdCaller.CreateCall<object>(new object[] { documentId });
		}

		public IServiceMethodCall<object> DeletePaymentType(object type, bool flag)
		{
			return deletePaymentTypeCaller.CreateCall<object>(new object[] { type, flag });
		}

		public IServiceMethodCall<object> UpdateAccount(object account, decimal startBalance, DateTime newStartBalanceDate, bool startBalanceHasChanged)
		{
			return updateAccountCaller.CreateCall<object>(new object[] { account, startBalance, newStartBalanceDate, startBalanceHasChanged });
		}

		public void UpdateAccount(ByValue<Account> account, decimal? startBalance, DateTime? startBalanceDate, bool startBalanceChanged, AsyncErrorHandler errorHandler, Action resultHandler = null)
		{
			updateAccountCaller.CallAsync(new object[] { account, startBalance, startBalanceDate, startBalanceChanged }, resultHandler, errorHandler, (IDeserializationContext)null);
		}

		public IServiceMethodCall<object> SetAccountDeleted(object account, bool isDelete, bool skipWarning)
		{
			return setAccountDeletedCaller.CreateCall<object>(new object[] { account, isDelete, skipWarning });
		}

		public void GetAccountsBalanceForDepartments(DateTime date, object departments, AsyncErrorHandler errorHandler, Action<Dictionary<Account, decimal>> resultHandler)
		{
			getAccountsBalanceForDepartmentsCaller.CallAsync(new object[] { date, departments }, resultHandler, errorHandler, (IDeserializationContext)null);
		}

		public IServiceMethodCall<DateTime?> GetLastAccountUpdate(object account)
		{
			return getLastAccountUpdateCaller.CreateCall<DateTime?>(new object[] { account });
		}

		public IServiceMethodCall<DateTime?> GetLastAccountUpdate(object account, object arg1)
		{
			return getLastAccountUpdateCaller2.CreateCall<DateTime?>(new object[] { account, arg1 });
		}

		public IServiceMethodCall<object> AddRemovalType(object removalType, int? newLocalid)
		{
			return addRemovalTypeCaller.CreateCall<object>(new object[] { removalType, newLocalid });
		}

		public IServiceMethodCall<object> UpdateRemovalType(object removalType, int? newLocalid)
		{
			return updateRemovalTypeCaller.CreateCall<object>(new object[] { removalType, newLocalid });
		}

		public IServiceMethodCall<object> DeleteRemovalType(object removalType, bool flag)
		{
			return deleteRemovalTypeCaller.CreateCall<object>(new object[] { removalType, flag });
		}

		public IServiceMethodCall<object> GetRegisterRecordLists(object arg0, DateTime date, DateTime date2, object arg3, object arg4)
		{
			return getRegisterRecordListsCaller.CreateCall<object>(new object[] { arg0, date, date2, arg3, arg4 });
		}

		public IServiceMethodCall<object> AddPayInOrOutByDepartments(object sheffAccount, object arg1, object arg2, object dateTime, object arg4, object arg5, object arg6, CashFlowCategory cashFlowCategory, object arg8, object arg9, object docNumber, object memoComment)
		{
			return addPayInOrOutByDepartmentsCaller.CreateCall<object>(new object[] { sheffAccount, arg1, arg2, dateTime, arg4, arg5, arg6, cashFlowCategory, arg8, arg9, docNumber, memoComment });
		}

		public IServiceMethodCall<object> DeleteRegisterRecord(object valueOrFakeDefault)
		{
			return deleteRegisterRecordCaller.CreateCall<object>(new object[] { valueOrFakeDefault });
		}

		public IServiceMethodCall<object> DeleteRegisterRecords(HashSet<Guid> guids)
		{
			return deleteRegisterRecordsCaller.CreateCall<object>(new object[] { guids });
		}

		public IServiceMethodCall<object> AddPayInOrOutForListEmployees(object userPays, object chiefAccount, object counteragent, object payType, DateTime payDate, object account, object departmentEntity, CashFlowCategory cashFlowCategory, object conception, object arg9, object arg10, string comment)
		{
			return addPayInOrOutForListEmployeesCaller.CreateCall<object>(new object[] { userPays, chiefAccount, counteragent, payType, payDate, account, departmentEntity, cashFlowCategory, conception, arg9, arg10, comment });
		}

		public IServiceMethodCall<object> GetCashAccountsBalanceByDepartments(DateTime dateFrom, object list)
		{
			return getCashAccountsBalanceByDepartmentsCaller.CreateCall<object>(new object[] { dateFrom, list });
		}

		public IServiceMethodCall<object> GetTransactionsById(List<Guid> transactionIds)
		{
			return getTransactionsByIdCaller.CreateCall<object>(new object[] { transactionIds });
		}

		public IServiceMethodCall<object> ImportBankStatements(object bankStatementList)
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
