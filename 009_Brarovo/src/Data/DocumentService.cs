using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// Calls the server's "document" service; one RemoteMethodCaller per method and argument count.
	/// </summary>
	internal class DocumentService : IDocumentService
	{
		private readonly RemoteMethodCaller getDocumentCaller;

		private readonly RemoteMethodCaller getIncomingDocumentsRecordsByDepartmentsCaller;

		private readonly RemoteMethodCaller getLinkedOutgoingInvoiceIdByIncomingCaller;

		private readonly RemoteMethodCaller getNewDocumentNumberCaller;

		private readonly RemoteMethodCaller getIncomingDocumentsRecordsCaller;

		private readonly RemoteMethodCaller getDocumentItemsPricingCaller;

		private readonly RemoteMethodCaller getDocumentItemsCostsCaller;

		private readonly RemoteMethodCaller getDocumentTransactionsCaller;

		private readonly RemoteMethodCaller getAbstractDocumentsCaller;

		private readonly RemoteMethodCaller saveOrUpdateDocumentCaller;

		private readonly RemoteMethodCaller validateDocumentNumberCaller;

		private readonly RemoteMethodCaller getIncomingDocumentsRecordsByParamsCaller;

		private readonly RemoteMethodCaller getInvoiceDocumentSimpleRecordsCaller;

		private readonly RemoteMethodCaller deleteIncomingDocumentCaller;

		private readonly RemoteMethodCaller unDeleteIncomingDocumentCaller;

		private readonly RemoteMethodCaller getDocumentsByIdsCaller;

		private readonly RemoteMethodCaller duplicateAndProcessNontypedDocumentsByIdsCaller;

		private readonly RemoteMethodCaller getDocumentsByTypeListCaller;

		private readonly RemoteMethodCaller undoProcessDocumentCaller;

		private readonly RemoteMethodCaller updateReportOfQualitySettingsCaller;

		private readonly RemoteMethodCaller getDocumentsCaller;

		private readonly RemoteMethodCaller getDocumentsItemsCostsCaller;

		private readonly RemoteMethodCaller duplicateDocumentCaller;

		private readonly RemoteMethodCaller getDocumentsStoresByIdsCaller;

		private readonly RemoteMethodCaller generateDocumentsForSessionsCaller;

		private readonly RemoteMethodCaller saveOrUpdateNumberingSettingsCaller;

		private readonly RemoteMethodCaller getNumberingAutoIncrementValuesCaller;

		private readonly RemoteMethodCaller setNumberingAutoIncrementValuesCaller;

		private readonly RemoteMethodCaller updateDefaultInvoiceAccountsCaller;

		internal DocumentService()
		{
			getDocumentCaller = new RemoteMethodCaller("document", "getDocument");
			getDocumentCaller.AddArg("type", typeof(DocumentType));
			getDocumentCaller.AddArg("documentId", typeof(Guid?));
			getIncomingDocumentsRecordsByDepartmentsCaller = new RemoteMethodCaller("document", "getIncomingDocumentsRecordsByDepartments");
			getIncomingDocumentsRecordsByDepartmentsCaller.AddArg("dateFrom", typeof(DateTime));
			getIncomingDocumentsRecordsByDepartmentsCaller.AddArg("dateTo", typeof(DateTime));
			getIncomingDocumentsRecordsByDepartmentsCaller.AddArg("docType", typeof(DocumentType));
			getIncomingDocumentsRecordsByDepartmentsCaller.AddArg("chainOrRmsDepartmentsNullableSet", typeof(HashSet<DepartmentEntity>));
			getLinkedOutgoingInvoiceIdByIncomingCaller = new RemoteMethodCaller("document", "getLinkedOutgoingInvoiceIdByIncoming");
			getLinkedOutgoingInvoiceIdByIncomingCaller.AddArg("openedDocumentId", typeof(object));
			getNewDocumentNumberCaller = new RemoteMethodCaller("document", "getNewDocumentNumber");
			getNewDocumentNumberCaller.AddArg("openedDocument", typeof(object));
			getIncomingDocumentsRecordsCaller = new RemoteMethodCaller("document", "getIncomingDocumentsRecords");
			getIncomingDocumentsRecordsCaller.AddArg("date", typeof(DateTime));
			getIncomingDocumentsRecordsCaller.AddArg("date2", typeof(DateTime));
			getIncomingDocumentsRecordsCaller.AddArg("documentType", typeof(DocumentType));
			getDocumentItemsPricingCaller = new RemoteMethodCaller("document", "getDocumentItemsPricing");
			getDocumentItemsPricingCaller.AddArg("openedDocumentId", typeof(object));
			getDocumentItemsPricingCaller.AddArg("parameters", typeof(object));
			getDocumentItemsCostsCaller = new RemoteMethodCaller("document", "getDocumentItemsCosts");
			getDocumentItemsCostsCaller.AddArg("id", typeof(Guid));
			getDocumentTransactionsCaller = new RemoteMethodCaller("document", "getDocumentTransactions");
			getDocumentTransactionsCaller.AddArg("documentId", typeof(Guid));
			getDocumentTransactionsCaller.AddArg("guids", typeof(HashSet<Guid>));
			getAbstractDocumentsCaller = new RemoteMethodCaller("document", "getAbstractDocuments");
			getAbstractDocumentsCaller.AddArg("documentIds", typeof(List<Guid>));
			saveOrUpdateDocumentCaller = new RemoteMethodCaller("document", "saveOrUpdateDocument");
			saveOrUpdateDocumentCaller.AddArg("invoiceDocument", typeof(AbstractInvoiceDocument));
			saveOrUpdateDocumentCaller.AddArg("suppressedWarnings", typeof(object));
			validateDocumentNumberCaller = new RemoteMethodCaller("document", "validateDocumentNumber");
			validateDocumentNumberCaller.AddArg("invoice", typeof(AbstractInvoiceDocument));
			getIncomingDocumentsRecordsByParamsCaller = new RemoteMethodCaller("document", "getIncomingDocumentsRecordsByParams");
			getIncomingDocumentsRecordsByParamsCaller.AddArg("dateFrom", typeof(DateTime));
			getIncomingDocumentsRecordsByParamsCaller.AddArg("dateTo", typeof(DateTime));
			getIncomingDocumentsRecordsByParamsCaller.AddArg("documentTypesForFifo", typeof(HashSet<DocumentType>));
			getIncomingDocumentsRecordsByParamsCaller.AddArg("departmentEntitys", typeof(HashSet<DepartmentEntity>));
			getIncomingDocumentsRecordsByParamsCaller.AddArg("statuses", typeof(HashSet<DocumentStatus>));
			getIncomingDocumentsRecordsByParamsCaller.AddArg("flag", typeof(bool));
			getInvoiceDocumentSimpleRecordsCaller = new RemoteMethodCaller("document", "getInvoiceDocumentSimpleRecords");
			getInvoiceDocumentSimpleRecordsCaller.AddArg("minValue", typeof(DateTime));
			getInvoiceDocumentSimpleRecordsCaller.AddArg("invoiceDate", typeof(DateTime));
			getInvoiceDocumentSimpleRecordsCaller.AddArg("invoiceDocumentType", typeof(DocumentType));
			getInvoiceDocumentSimpleRecordsCaller.AddArg("documentStatuss", typeof(List<DocumentStatus>));
			getInvoiceDocumentSimpleRecordsCaller.AddArg("workingDepartmentsNullableSet", typeof(HashSet<DepartmentEntity>));
			getInvoiceDocumentSimpleRecordsCaller.AddArg("flag", typeof(bool));
			deleteIncomingDocumentCaller = new RemoteMethodCaller("document", "deleteIncomingDocument");
			deleteIncomingDocumentCaller.AddArg("documentId", typeof(Guid));
			deleteIncomingDocumentCaller.AddArg("type", typeof(DocumentType));
			unDeleteIncomingDocumentCaller = new RemoteMethodCaller("document", "unDeleteIncomingDocument");
			unDeleteIncomingDocumentCaller.AddArg("documentId", typeof(Guid));
			unDeleteIncomingDocumentCaller.AddArg("type", typeof(DocumentType));
			getDocumentsByIdsCaller = new RemoteMethodCaller("document", "getDocumentsByIds");
			getDocumentsByIdsCaller.AddArg("arg0", typeof(object));
			duplicateAndProcessNontypedDocumentsByIdsCaller = new RemoteMethodCaller("document", "duplicateAndProcessNontypedDocumentsByIds");
			duplicateAndProcessNontypedDocumentsByIdsCaller.AddArg("arg0", typeof(object));
			duplicateAndProcessNontypedDocumentsByIdsCaller.AddArg("storeMap", typeof(Dictionary<Store, Store>));
			getDocumentsByTypeListCaller = new RemoteMethodCaller("document", "getDocumentsByTypeList");
			getDocumentsByTypeListCaller.AddArg("documentTypes", typeof(List<DocumentType>));
			getDocumentsByTypeListCaller.AddArg("documentIds", typeof(object));
			undoProcessDocumentCaller = new RemoteMethodCaller("document", "undoProcessDocument");
			undoProcessDocumentCaller.AddArg("transferDocumentId", typeof(Guid));
			undoProcessDocumentCaller.AddArg("editorDocumentType", typeof(object));
			updateReportOfQualitySettingsCaller = new RemoteMethodCaller("document", "updateReportOfQualitySettings");
			updateReportOfQualitySettingsCaller.AddArg("reportOfQualitySettings", typeof(ReportOfQualitySettings));
			getDocumentsCaller = new RemoteMethodCaller("document", "getDocuments");
			getDocumentsCaller.AddArg("documentType", typeof(DocumentType));
			getDocumentsCaller.AddArg("list", typeof(List<Guid>));
			getDocumentsItemsCostsCaller = new RemoteMethodCaller("document", "getDocumentsItemsCosts");
			getDocumentsItemsCostsCaller.AddArg("guids", typeof(List<Guid>));
			duplicateDocumentCaller = new RemoteMethodCaller("document", "duplicateDocument");
			duplicateDocumentCaller.AddArg("type", typeof(DocumentType));
			duplicateDocumentCaller.AddArg("valueOrFakeDefault", typeof(object));
			getDocumentsStoresByIdsCaller = new RemoteMethodCaller("document", "getDocumentsStoresByIds");
			getDocumentsStoresByIdsCaller.AddArg("arg0", typeof(object));
			generateDocumentsForSessionsCaller = new RemoteMethodCaller("document", "generateDocumentsForSessions");
			generateDocumentsForSessionsCaller.AddArg("sessions", typeof(ICollection<Guid>));
			saveOrUpdateNumberingSettingsCaller = new RemoteMethodCaller("document", "saveOrUpdateNumberingSettings");
			saveOrUpdateNumberingSettingsCaller.AddArg("arg0", typeof(object));
			getNumberingAutoIncrementValuesCaller = new RemoteMethodCaller("document", "getNumberingAutoIncrementValues");
			setNumberingAutoIncrementValuesCaller = new RemoteMethodCaller("document", "setNumberingAutoIncrementValues");
			setNumberingAutoIncrementValuesCaller.AddArg("changed", typeof(List<DocumentNumberingAutoincrementValues>));
			updateDefaultInvoiceAccountsCaller = new RemoteMethodCaller("document", "updateDefaultInvoiceAccounts");
			updateDefaultInvoiceAccountsCaller.AddArg("revenueAccount", typeof(Account));
			updateDefaultInvoiceAccountsCaller.AddArg("debtAccount", typeof(Account));
		}

		public IServiceMethodCall<AbstractDocument> GetDocument(DocumentType type, Guid? documentId)
		{
			return getDocumentCaller.CreateCall<AbstractDocument>(new object[] { type, documentId });
		}

		public IServiceMethodCall<List<AbstractDocumentListRecord>> GetIncomingDocumentsRecordsByDepartments(DateTime dateFrom, DateTime dateTo, DocumentType docType, HashSet<DepartmentEntity> chainOrRmsDepartmentsNullableSet)
		{
			return getIncomingDocumentsRecordsByDepartmentsCaller.CreateCall<List<AbstractDocumentListRecord>>(new object[] { dateFrom, dateTo, docType, chainOrRmsDepartmentsNullableSet });
		}

		public IServiceMethodCall<Guid?> GetLinkedOutgoingInvoiceIdByIncoming(object openedDocumentId)
		{
			return getLinkedOutgoingInvoiceIdByIncomingCaller.CreateCall<Guid?>(new object[] { openedDocumentId });
		}

		public IServiceMethodCall<string> GetNewDocumentNumber(object openedDocument)
		{
			return getNewDocumentNumberCaller.CreateCall<string>(new object[] { openedDocument });
		}

		public IServiceMethodCall<List<AbstractDocumentListRecord>> GetIncomingDocumentsRecords(DateTime date, DateTime date2, DocumentType documentType)
		{
			return getIncomingDocumentsRecordsCaller.CreateCall<List<AbstractDocumentListRecord>>(new object[] { date, date2, documentType });
		}

		public IServiceMethodCall<Dictionary<Guid, PricingInfo>> GetDocumentItemsPricing(Guid openedDocumentId, PricingParameters parameters)
		{
			return getDocumentItemsPricingCaller.CreateCall<Dictionary<Guid, PricingInfo>>(new object[] { openedDocumentId, parameters });
		}

		public IServiceMethodCall<Dictionary<Guid, decimal>> GetDocumentItemsCosts(Guid id)
		{
			return getDocumentItemsCostsCaller.CreateCall<Dictionary<Guid, decimal>>(new object[] { id });
		}

		public IServiceMethodCall<List<StoreTransactionInfo>> GetDocumentTransactions(Guid documentId, HashSet<Guid> guids)
		{
			return getDocumentTransactionsCaller.CreateCall<List<StoreTransactionInfo>>(new object[] { documentId, guids });
		}

		public IServiceMethodCall<ICollection<AbstractDocument>> GetAbstractDocuments(List<Guid> documentIds)
		{
			return getAbstractDocumentsCaller.CreateCall<ICollection<AbstractDocument>>(new object[] { documentIds });
		}

		public IServiceMethodCall<DocumentValidationResult> SaveOrUpdateDocument(AbstractDocument invoiceDocument, object suppressedWarnings)
		{
			return saveOrUpdateDocumentCaller.CreateCall<DocumentValidationResult>(new object[] { invoiceDocument, suppressedWarnings });
		}

		public IServiceMethodCall<DocumentValidationResult> ValidateDocumentNumber(AbstractInvoiceDocument invoice)
		{
			return validateDocumentNumberCaller.CreateCall<DocumentValidationResult>(new object[] { invoice });
		}

		public IServiceMethodCall<Dictionary<DocumentType, List<AbstractDocumentListRecord>>> GetIncomingDocumentsRecordsByParams(DateTime dateFrom, DateTime dateTo, HashSet<DocumentType> documentTypesForFifo, HashSet<DepartmentEntity> departmentEntitys, HashSet<DocumentStatus> statuses, bool flag)
		{
			return getIncomingDocumentsRecordsByParamsCaller.CreateCall<Dictionary<DocumentType, List<AbstractDocumentListRecord>>>(new object[] { dateFrom, dateTo, documentTypesForFifo, departmentEntitys, statuses, flag });
		}

		public IServiceMethodCall<List<InvoiceDocumentSimpleListRecord>> GetInvoiceDocumentSimpleRecords(DateTime minValue, DateTime invoiceDate, DocumentType invoiceDocumentType, List<DocumentStatus> documentStatuss, HashSet<DepartmentEntity> workingDepartmentsNullableSet, bool flag)
		{
			return getInvoiceDocumentSimpleRecordsCaller.CreateCall<List<InvoiceDocumentSimpleListRecord>>(new object[] { minValue, invoiceDate, invoiceDocumentType, documentStatuss, workingDepartmentsNullableSet, flag });
		}

		public IServiceMethodCall<object> DeleteIncomingDocument(Guid documentId, DocumentType type)
		{
			return deleteIncomingDocumentCaller.CreateCall<object>(new object[] { documentId, type });
		}

		public IServiceMethodCall<object> UnDeleteIncomingDocument(Guid documentId, DocumentType type)
		{
			return unDeleteIncomingDocumentCaller.CreateCall<object>(new object[] { documentId, type });
		}

		public IServiceMethodCall<ICollection<AbstractDocument>> GetDocumentsByIds(Guid[] arg0)
		{
			return getDocumentsByIdsCaller.CreateCall<ICollection<AbstractDocument>>(new object[] { arg0 });
		}

		public IServiceMethodCall<object> DuplicateAndProcessNontypedDocumentsByIds(object arg0, Dictionary<Store, Store> storeMap)
		{
			return duplicateAndProcessNontypedDocumentsByIdsCaller.CreateCall<object>(new object[] { arg0, storeMap });
		}

		public IServiceMethodCall<List<AbstractDocument>> GetDocumentsByTypeList(List<DocumentType> documentTypes, object documentIds)
		{
			return getDocumentsByTypeListCaller.CreateCall<List<AbstractDocument>>(new object[] { documentTypes, documentIds });
		}

		public IServiceMethodCall<object> UndoProcessDocument(Guid transferDocumentId, object editorDocumentType)
		{
			return undoProcessDocumentCaller.CreateCall<object>(new object[] { transferDocumentId, editorDocumentType });
		}

		public IServiceMethodCall<object> UpdateReportOfQualitySettings(ReportOfQualitySettings reportOfQualitySettings)
		{
			return updateReportOfQualitySettingsCaller.CreateCall<object>(new object[] { reportOfQualitySettings });
		}

		public IServiceMethodCall<List<AbstractDocument>> GetDocuments(DocumentType documentType, List<Guid> list)
		{
			return getDocumentsCaller.CreateCall<List<AbstractDocument>>(new object[] { documentType, list });
		}

		public IServiceMethodCall<Dictionary<Guid, decimal>> GetDocumentsItemsCosts(List<Guid> guids)
		{
			return getDocumentsItemsCostsCaller.CreateCall<Dictionary<Guid, decimal>>(new object[] { guids });
		}

		public IServiceMethodCall<AbstractDocument> DuplicateDocument(DocumentType type, object valueOrFakeDefault)
		{
			return duplicateDocumentCaller.CreateCall<AbstractDocument>(new object[] { type, valueOrFakeDefault });
		}

		public IServiceMethodCall<ICollection<Store>> GetDocumentsStoresByIds(object arg0)
		{
			return getDocumentsStoresByIdsCaller.CreateCall<ICollection<Store>>(new object[] { arg0 });
		}

		public IServiceMethodCall<ICollection<PartiallyProcessableDocument>> GenerateDocumentsForSessions(ICollection<Guid> sessions)
		{
			return generateDocumentsForSessionsCaller.CreateCall<ICollection<PartiallyProcessableDocument>>(new object[] { sessions });
		}

		public IServiceMethodCall<object> SaveOrUpdateNumberingSettings(object arg0)
		{
			return saveOrUpdateNumberingSettingsCaller.CreateCall<object>(new object[] { arg0 });
		}

		public IServiceMethodCall<ICollection<DocumentNumberingAutoincrementValues>> GetNumberingAutoIncrementValues()
		{
			return getNumberingAutoIncrementValuesCaller.CreateCall<ICollection<DocumentNumberingAutoincrementValues>>(new object[0]);
		}

		public IServiceMethodCall<object> SetNumberingAutoIncrementValues(List<DocumentNumberingAutoincrementValues> changed)
		{
			return setNumberingAutoIncrementValuesCaller.CreateCall<object>(new object[] { changed });
		}

		public IServiceMethodCall<object> UpdateDefaultInvoiceAccounts(Account revenueAccount, Account debtAccount)
		{
			return updateDefaultInvoiceAccountsCaller.CreateCall<object>(new object[] { revenueAccount, debtAccount });
		}
	}
}
