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
		IServiceMethodCall<Dictionary<AbstractInvoiceDocument, DocumentPaymentInfo>> GetAllUnpaidDocuments(DateTime dateFrom, DateTime dateTo, object arg2, HashSet<DepartmentEntity> departmentSet, bool flag);

		IServiceMethodCall<Dictionary<User, Dictionary<AbstractInvoiceDocument, DocumentPaymentInfo>>> GetAvailableUnpaidDocuments(HashSet<User> hashSet, HashSet<DepartmentEntity> hashSet2, DateTime? dateFrom, object dateTime);

		IServiceMethodCall<Dictionary<Account, DateInterval>> GetPaymentTransactionsFilter(Guid documentId, DocumentType documentType);

		IServiceMethodCall<List<AccountingTransaction>> SetPaymentsForOutgoingDocuments(List<OutgoingDocumentPaymentItem> list, bool printConsolidatedReport);

		IServiceMethodCall<List<AccountingTransaction>> SetPaymentsForInvoices(List<InvoicePaymentItem> list, bool printConsolidatedReport);

		IServiceMethodCall<DocumentPaymentInfo> GetUnpaidSumForAGivenInvoice(User user, Guid documentInvoiceId, DocumentType documentType);
	}
}
