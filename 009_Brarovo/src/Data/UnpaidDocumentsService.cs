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
			getAllUnpaidDocumentsCaller.AddArg("departmentSet", typeof(object));
			getAllUnpaidDocumentsCaller.AddArg("flag", typeof(bool));
			getAvailableUnpaidDocumentsCaller = new RemoteMethodCaller("unpaidDocuments", "getAvailableUnpaidDocuments");
			getAvailableUnpaidDocumentsCaller.AddArg("hashSet", typeof(object));
			getAvailableUnpaidDocumentsCaller.AddArg("hashSet2", typeof(object));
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
			getUnpaidSumForAGivenInvoiceCaller.AddArg("user", typeof(object));
			getUnpaidSumForAGivenInvoiceCaller.AddArg("documentInvoiceId", typeof(Guid));
			getUnpaidSumForAGivenInvoiceCaller.AddArg("documentType", typeof(DocumentType));
		}

		public IServiceMethodCall<object> GetAllUnpaidDocuments(DateTime dateFrom, DateTime dateTo, object arg2, object departmentSet, bool flag)
		{
			return getAllUnpaidDocumentsCaller.CreateCall<object>(new object[] { dateFrom, dateTo, arg2, departmentSet, flag });
		}

		public IServiceMethodCall<object> GetAvailableUnpaidDocuments(object hashSet, object hashSet2, DateTime? dateFrom, object dateTime)
		{
			return getAvailableUnpaidDocumentsCaller.CreateCall<object>(new object[] { hashSet, hashSet2, dateFrom, dateTime });
		}

		public IServiceMethodCall<object> GetPaymentTransactionsFilter(Guid documentId, DocumentType documentType)
		{
			return getPaymentTransactionsFilterCaller.CreateCall<object>(new object[] { documentId, documentType });
		}

		public IServiceMethodCall<object> SetPaymentsForOutgoingDocuments(List<OutgoingDocumentPaymentItem> list, bool printConsolidatedReport)
		{
			return setPaymentsForOutgoingDocumentsCaller.CreateCall<object>(new object[] { list, printConsolidatedReport });
		}

		public IServiceMethodCall<object> SetPaymentsForInvoices(List<InvoicePaymentItem> list, bool printConsolidatedReport)
		{
			return setPaymentsForInvoicesCaller.CreateCall<object>(new object[] { list, printConsolidatedReport });
		}

		public IServiceMethodCall<DocumentPaymentInfo> GetUnpaidSumForAGivenInvoice(object user, Guid documentInvoiceId, DocumentType documentType)
		{
			return getUnpaidSumForAGivenInvoiceCaller.CreateCall<DocumentPaymentInfo>(new object[] { user, documentInvoiceId, documentType });
		}
	}
}
