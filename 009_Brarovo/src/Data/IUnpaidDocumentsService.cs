using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// The server's "unpaidDocuments" service as the client calls it.
	/// </summary>
	public interface IUnpaidDocumentsService
	{
		IServiceMethodCall<object> GetAllUnpaidDocuments(DateTime dateFrom, DateTime dateTo, object arg2, object departmentSet, bool flag);

		IServiceMethodCall<object> GetAvailableUnpaidDocuments(object hashSet, object hashSet2, DateTime? dateFrom, object dateTime);

		IServiceMethodCall<object> GetPaymentTransactionsFilter(Guid documentId, DocumentType documentType);

		IServiceMethodCall<object> SetPaymentsForOutgoingDocuments(List<OutgoingDocumentPaymentItem> list, bool printConsolidatedReport);

		IServiceMethodCall<object> SetPaymentsForInvoices(List<InvoicePaymentItem> list, bool printConsolidatedReport);

		IServiceMethodCall<DocumentPaymentInfo> GetUnpaidSumForAGivenInvoice(object user, Guid documentInvoiceId, DocumentType documentType);
	}
}
