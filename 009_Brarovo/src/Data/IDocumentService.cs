using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// The server's "document" service as the client calls it.
	/// </summary>
	public interface IDocumentService
	{
		IServiceMethodCall<object> GetDocument(object type, Guid? documentId);

		IServiceMethodCall<object> GetIncomingDocumentsRecordsByDepartments(DateTime dateFrom, DateTime dateTo, object docType, object chainOrRmsDepartmentsNullableSet);

		IServiceMethodCall<Guid?> GetLinkedOutgoingInvoiceIdByIncoming(object openedDocumentId);

		IServiceMethodCall<string> GetNewDocumentNumber(object openedDocument);

		IServiceMethodCall<object> GetIncomingDocumentsRecords(DateTime date, DateTime date2, object arg2);

		IServiceMethodCall<object> GetDocumentItemsPricing(object openedDocumentId, object parameters);

		IServiceMethodCall<Dictionary<Guid, decimal>> GetDocumentItemsCosts(Guid id);

		IServiceMethodCall<object> GetDocumentTransactions(Guid documentId, HashSet<Guid> guids);

		IServiceMethodCall<ICollection<AbstractDocument>> GetAbstractDocuments(List<Guid> documentIds);

		IServiceMethodCall<object> SaveOrUpdateDocument(object invoiceDocument, object suppressedWarnings);

		IServiceMethodCall<object> ValidateDocumentNumber(object invoice);

		IServiceMethodCall<object> GetIncomingDocumentsRecordsByParams(DateTime dateFrom, DateTime dateTo, object documentTypesForFifo, object arg3, object statuses, bool flag);

		IServiceMethodCall<object> GetInvoiceDocumentSimpleRecords(DateTime minValue, DateTime invoiceDate, object invoiceDocumentType, object arg3, object workingDepartmentsNullableSet, bool flag);

		IServiceMethodCall<object> DeleteIncomingDocument(Guid documentId, object type);

		IServiceMethodCall<object> UnDeleteIncomingDocument(Guid documentId, object type);

		IServiceMethodCall<object> GetDocumentsByIds(object arg0);

		IServiceMethodCall<object> DuplicateAndProcessNontypedDocumentsByIds(object arg0, object storeMap);

		IServiceMethodCall<object> GetDocumentsByTypeList(object documentTypes, object documentIds);

		IServiceMethodCall<object> UndoProcessDocument(object transferDocumentId, object editorDocumentType);

		IServiceMethodCall<object> UpdateReportOfQualitySettings(object reportOfQualitySettings);

		IServiceMethodCall<object> GetDocuments(object documentType, List<Guid> list);

		IServiceMethodCall<Dictionary<Guid, decimal>> GetDocumentsItemsCosts(object arg0);

		IServiceMethodCall<object> DuplicateDocument(object type, object valueOrFakeDefault);

		IServiceMethodCall<object> GetDocumentsStoresByIds(object arg0);

		IServiceMethodCall<object> GenerateDocumentsForSessions(ICollection<Guid> sessions);

		IServiceMethodCall<object> SaveOrUpdateNumberingSettings(object arg0);

		IServiceMethodCall<object> GetNumberingAutoIncrementValues();

		IServiceMethodCall<object> SetNumberingAutoIncrementValues(object changed);

		IServiceMethodCall<object> UpdateDefaultInvoiceAccounts(object revenueAccount, object debtAccount);
	}
}
