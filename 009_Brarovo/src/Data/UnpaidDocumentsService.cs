using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// Calls the server's "unpaidDocuments" service; one RemoteMethodCaller per method and argument count.
	/// </summary>
	internal class UnpaidDocumentsService : IUnpaidDocumentsService
	{
		private readonly RemoteMethodCaller getAllUnpaidDocumentsCaller;

		private readonly RemoteMethodCaller getAvailableUnpaidDocumentsCaller;

		private readonly RemoteMethodCaller getPaymentTransactionsFilterCaller;

		private readonly RemoteMethodCaller setPaymentsForOutgoingDocumentsCaller;

		private readonly RemoteMethodCaller setPaymentsForInvoicesCaller;

		private readonly RemoteMethodCaller getUnpaidSumForAGivenInvoiceCaller;

		internal UnpaidDocumentsService()
		{
			getAllUnpaidDocumentsCaller = new RemoteMethodCaller("unpaidDocuments", "getAllUnpaidDocuments");
			getAllUnpaidDocumentsCaller.AddArg("dateFrom", typeof(DateTime));
			getAllUnpaidDocumentsCaller.AddArg("dateTo", typeof(DateTime));
			getAllUnpaidDocumentsCaller.AddArg("arg2", typeof(object));
			getAllUnpaidDocumentsCaller.AddArg("departmentSet", typeof(HashSet<DepartmentEntity>));
			getAllUnpaidDocumentsCaller.AddArg("flag", typeof(bool));
			getAvailableUnpaidDocumentsCaller = new RemoteMethodCaller("unpaidDocuments", "getAvailableUnpaidDocuments");
			getAvailableUnpaidDocumentsCaller.AddArg("hashSet", typeof(HashSet<User>));
			getAvailableUnpaidDocumentsCaller.AddArg("hashSet2", typeof(HashSet<DepartmentEntity>));
			getAvailableUnpaidDocumentsCaller.AddArg("dateFrom", typeof(DateTime?));
			getAvailableUnpaidDocumentsCaller.AddArg("dateTime", typeof(object));
			getPaymentTransactionsFilterCaller = new RemoteMethodCaller("unpaidDocuments", "getPaymentTransactionsFilter");
			getPaymentTransactionsFilterCaller.AddArg("documentId", typeof(Guid));
			getPaymentTransactionsFilterCaller.AddArg("documentType", typeof(DocumentType));
			setPaymentsForOutgoingDocumentsCaller = new RemoteMethodCaller("unpaidDocuments", "setPaymentsForOutgoingDocuments");
			setPaymentsForOutgoingDocumentsCaller.AddArg("list", typeof(List<OutgoingDocumentPaymentItem>));
			setPaymentsForOutgoingDocumentsCaller.AddArg("printConsolidatedReport", typeof(bool));
			setPaymentsForInvoicesCaller = new RemoteMethodCaller("unpaidDocuments", "setPaymentsForInvoices");
			setPaymentsForInvoicesCaller.AddArg("list", typeof(List<InvoicePaymentItem>));
			setPaymentsForInvoicesCaller.AddArg("printConsolidatedReport", typeof(bool));
			getUnpaidSumForAGivenInvoiceCaller = new RemoteMethodCaller("unpaidDocuments", "getUnpaidSumForAGivenInvoice");
			getUnpaidSumForAGivenInvoiceCaller.AddArg("user", typeof(User));
			getUnpaidSumForAGivenInvoiceCaller.AddArg("documentInvoiceId", typeof(Guid));
			getUnpaidSumForAGivenInvoiceCaller.AddArg("documentType", typeof(DocumentType));
		}

		public IServiceMethodCall<Dictionary<AbstractInvoiceDocument, DocumentPaymentInfo>> GetAllUnpaidDocuments(DateTime dateFrom, DateTime dateTo, object arg2, HashSet<DepartmentEntity> departmentSet, bool flag)
		{
			return getAllUnpaidDocumentsCaller.CreateCall<Dictionary<AbstractInvoiceDocument, DocumentPaymentInfo>>(new object[] { dateFrom, dateTo, arg2, departmentSet, flag });
		}

		public IServiceMethodCall<Dictionary<User, Dictionary<AbstractInvoiceDocument, DocumentPaymentInfo>>> GetAvailableUnpaidDocuments(HashSet<User> hashSet, HashSet<DepartmentEntity> hashSet2, DateTime? dateFrom, object dateTime)
		{
			return getAvailableUnpaidDocumentsCaller.CreateCall<Dictionary<User, Dictionary<AbstractInvoiceDocument, DocumentPaymentInfo>>>(new object[] { hashSet, hashSet2, dateFrom, dateTime });
		}

		public IServiceMethodCall<Dictionary<Account, DateInterval>> GetPaymentTransactionsFilter(Guid documentId, DocumentType documentType)
		{
			return getPaymentTransactionsFilterCaller.CreateCall<Dictionary<Account, DateInterval>>(new object[] { documentId, documentType });
		}

		public IServiceMethodCall<List<AccountingTransaction>> SetPaymentsForOutgoingDocuments(List<OutgoingDocumentPaymentItem> list, bool printConsolidatedReport)
		{
			return setPaymentsForOutgoingDocumentsCaller.CreateCall<List<AccountingTransaction>>(new object[] { list, printConsolidatedReport });
		}

		public IServiceMethodCall<List<AccountingTransaction>> SetPaymentsForInvoices(List<InvoicePaymentItem> list, bool printConsolidatedReport)
		{
			return setPaymentsForInvoicesCaller.CreateCall<List<AccountingTransaction>>(new object[] { list, printConsolidatedReport });
		}

		public IServiceMethodCall<DocumentPaymentInfo> GetUnpaidSumForAGivenInvoice(User user, Guid documentInvoiceId, DocumentType documentType)
		{
			return getUnpaidSumForAGivenInvoiceCaller.CreateCall<DocumentPaymentInfo>(new object[] { user, documentInvoiceId, documentType });
		}
	}
}
