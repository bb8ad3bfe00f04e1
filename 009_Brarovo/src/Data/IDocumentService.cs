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
		IServiceMethodCall<AbstractDocument> GetDocument(DocumentType type, Guid? documentId);

		IServiceMethodCall<List<AbstractDocumentListRecord>> GetIncomingDocumentsRecordsByDepartments(DateTime dateFrom, DateTime dateTo, DocumentType docType, HashSet<DepartmentEntity> chainOrRmsDepartmentsNullableSet);

		IServiceMethodCall<Guid?> GetLinkedOutgoingInvoiceIdByIncoming(object openedDocumentId);

		IServiceMethodCall<string> GetNewDocumentNumber(object openedDocument);

		IServiceMethodCall<List<AbstractDocumentListRecord>> GetIncomingDocumentsRecords(DateTime date, DateTime date2, DocumentType documentType);

		IServiceMethodCall<Dictionary<Guid, PricingInfo>> GetDocumentItemsPricing(Guid openedDocumentId, PricingParameters parameters);

		IServiceMethodCall<Dictionary<Guid, decimal>> GetDocumentItemsCosts(Guid id);

		IServiceMethodCall<List<StoreTransactionInfo>> GetDocumentTransactions(Guid documentId, HashSet<Guid> guids);

		IServiceMethodCall<ICollection<AbstractDocument>> GetAbstractDocuments(List<Guid> documentIds);

		IServiceMethodCall<DocumentValidationResult> SaveOrUpdateDocument(AbstractDocument invoiceDocument, object suppressedWarnings);

		IServiceMethodCall<DocumentValidationResult> ValidateDocumentNumber(AbstractInvoiceDocument invoice);

		IServiceMethodCall<Dictionary<DocumentType, List<AbstractDocumentListRecord>>> GetIncomingDocumentsRecordsByParams(DateTime dateFrom, DateTime dateTo, HashSet<DocumentType> documentTypesForFifo, HashSet<DepartmentEntity> departmentEntitys, HashSet<DocumentStatus> statuses, bool flag);

		IServiceMethodCall<List<InvoiceDocumentSimpleListRecord>> GetInvoiceDocumentSimpleRecords(DateTime minValue, DateTime invoiceDate, DocumentType invoiceDocumentType, List<DocumentStatus> documentStatuss, HashSet<DepartmentEntity> workingDepartmentsNullableSet, bool flag);

		IServiceMethodCall<object> DeleteIncomingDocument(Guid documentId, DocumentType type);

		IServiceMethodCall<object> UnDeleteIncomingDocument(Guid documentId, DocumentType type);

		IServiceMethodCall<ICollection<AbstractDocument>> GetDocumentsByIds(Guid[] arg0);

		IServiceMethodCall<object> DuplicateAndProcessNontypedDocumentsByIds(object arg0, Dictionary<Store, Store> storeMap);

		IServiceMethodCall<List<AbstractDocument>> GetDocumentsByTypeList(List<DocumentType> documentTypes, object documentIds);

		IServiceMethodCall<object> UndoProcessDocument(Guid transferDocumentId, object editorDocumentType);

		IServiceMethodCall<object> UpdateReportOfQualitySettings(ReportOfQualitySettings reportOfQualitySettings);

		IServiceMethodCall<List<AbstractDocument>> GetDocuments(DocumentType documentType, List<Guid> list);

		IServiceMethodCall<Dictionary<Guid, decimal>> GetDocumentsItemsCosts(List<Guid> guids);

		IServiceMethodCall<AbstractDocument> DuplicateDocument(DocumentType type, object valueOrFakeDefault);

		IServiceMethodCall<ICollection<Store>> GetDocumentsStoresByIds(object arg0);

		IServiceMethodCall<ICollection<PartiallyProcessableDocument>> GenerateDocumentsForSessions(ICollection<Guid> sessions);

		IServiceMethodCall<object> SaveOrUpdateNumberingSettings(object arg0);

		IServiceMethodCall<ICollection<DocumentNumberingAutoincrementValues>> GetNumberingAutoIncrementValues();

		IServiceMethodCall<object> SetNumberingAutoIncrementValues(List<DocumentNumberingAutoincrementValues> changed);

		IServiceMethodCall<object> UpdateDefaultInvoiceAccounts(Account revenueAccount, Account debtAccount);
	}
}
