using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// Calls the server's "egaisDocuments" service; one RemoteMethodCaller per method and argument count.
	/// </summary>
	internal class EgaisDocumentsService : IEgaisDocumentsService
	{
		private readonly RemoteMethodCaller getEgaisDocumentsCaller;

		private readonly RemoteMethodCaller deleteDocumentCaller;

		private readonly RemoteMethodCaller unDeleteDocumentCaller;

		private readonly RemoteMethodCaller getEgaisDocumentCaller;

		private readonly RemoteMethodCaller stopDocumentUpdatesCaller;

		private readonly RemoteMethodCaller getEgaisMarkConfirmByInvoiceIdCaller;

		private readonly RemoteMethodCaller sendDocumentCaller;

		private readonly RemoteMethodCaller createAndSendQueryResendInvoicesCaller;

		private readonly RemoteMethodCaller sendQueryResendInvoiceDocumentCaller;

		private readonly RemoteMethodCaller createMarkBalanceRequestsForBRegIdsCaller;

		private readonly RemoteMethodCaller getEgaisDocumentByRegIdCaller;

		private readonly RemoteMethodCaller startDocumentUpdatesCaller;

		private readonly RemoteMethodCaller saveOrUpdateDocumentCaller;

		private readonly RemoteMethodCaller getMarkCountByBRegIdCaller;

		private readonly RemoteMethodCaller sendNewQueryOrganizationRequestCaller;

		private readonly RemoteMethodCaller sendNewSetTtnVersionRequestCaller;

		internal EgaisDocumentsService()
		{
			getEgaisDocumentsCaller = new RemoteMethodCaller("egaisDocuments", "getEgaisDocuments");
			getEgaisDocumentsCaller.AddArg("date", typeof(DateTime));
			getEgaisDocumentsCaller.AddArg("date2", typeof(DateTime));
			getEgaisDocumentsCaller.AddArg("flag", typeof(bool));
			getEgaisDocumentsCaller.AddArg("departments", typeof(List<Guid>));
			getEgaisDocumentsCaller.AddArg("arg4", typeof(object));
			deleteDocumentCaller = new RemoteMethodCaller("egaisDocuments", "deleteDocument");
			deleteDocumentCaller.AddArg("documentId", typeof(Guid));
			unDeleteDocumentCaller = new RemoteMethodCaller("egaisDocuments", "unDeleteDocument");
			unDeleteDocumentCaller.AddArg("documentId", typeof(Guid));
			getEgaisDocumentCaller = new RemoteMethodCaller("egaisDocuments", "getEgaisDocument");
			getEgaisDocumentCaller.AddArg("type", typeof(EgaisDocumentTypes));
			getEgaisDocumentCaller.AddArg("openedDocumentId", typeof(Guid));
			stopDocumentUpdatesCaller = new RemoteMethodCaller("egaisDocuments", "stopDocumentUpdates");
			stopDocumentUpdatesCaller.AddArg("documentId", typeof(Guid));
			getEgaisMarkConfirmByInvoiceIdCaller = new RemoteMethodCaller("egaisDocuments", "getEgaisMarkConfirmByInvoiceId");
			getEgaisMarkConfirmByInvoiceIdCaller.AddArg("invoiceId", typeof(Guid));
			sendDocumentCaller = new RemoteMethodCaller("egaisDocuments", "sendDocument");
			sendDocumentCaller.AddArg("documentId", typeof(Guid));
			createAndSendQueryResendInvoicesCaller = new RemoteMethodCaller("egaisDocuments", "createAndSendQueryResendInvoices");
			createAndSendQueryResendInvoicesCaller.AddArg("sourceRarId", typeof(string));
			createAndSendQueryResendInvoicesCaller.AddArg("hashSet", typeof(HashSet<string>));
			createAndSendQueryResendInvoicesCaller.AddArg("skipValidation", typeof(bool));
			sendQueryResendInvoiceDocumentCaller = new RemoteMethodCaller("egaisDocuments", "sendQueryResendInvoiceDocument");
			sendQueryResendInvoiceDocumentCaller.AddArg("documentId", typeof(Guid));
			sendQueryResendInvoiceDocumentCaller.AddArg("skipValidation", typeof(bool));
			createMarkBalanceRequestsForBRegIdsCaller = new RemoteMethodCaller("egaisDocuments", "createMarkBalanceRequestsForBRegIds");
			createMarkBalanceRequestsForBRegIdsCaller.AddArg("fsRarId", typeof(string));
			createMarkBalanceRequestsForBRegIdsCaller.AddArg("department", typeof(object));
			createMarkBalanceRequestsForBRegIdsCaller.AddArg("strings", typeof(HashSet<string>));
			getEgaisDocumentByRegIdCaller = new RemoteMethodCaller("egaisDocuments", "getEgaisDocumentByRegId");
			getEgaisDocumentByRegIdCaller.AddArg("egaisDocumentTypes", typeof(EgaisDocumentTypes));
			getEgaisDocumentByRegIdCaller.AddArg("mixedWriteoffRegId", typeof(string));
			startDocumentUpdatesCaller = new RemoteMethodCaller("egaisDocuments", "startDocumentUpdates");
			startDocumentUpdatesCaller.AddArg("openedDocumentId", typeof(Guid));
			startDocumentUpdatesCaller.AddArg("flag", typeof(bool));
			saveOrUpdateDocumentCaller = new RemoteMethodCaller("egaisDocuments", "saveOrUpdateDocument");
			saveOrUpdateDocumentCaller.AddArg("internalDocument", typeof(EgaisAbstractInternalDocument));
			getMarkCountByBRegIdCaller = new RemoteMethodCaller("egaisDocuments", "getMarkCountByBRegId");
			getMarkCountByBRegIdCaller.AddArg("balanceDocument", typeof(EgaisBalanceDocument));
			sendNewQueryOrganizationRequestCaller = new RemoteMethodCaller("egaisDocuments", "sendNewQueryOrganizationRequest");
			sendNewQueryOrganizationRequestCaller.AddArg("rarId", typeof(object));
			sendNewQueryOrganizationRequestCaller.AddArg("egaisApiVersion", typeof(EgaisApiVersion));
			sendNewQueryOrganizationRequestCaller.AddArg("strings", typeof(Dictionary<string, string>));
			sendNewSetTtnVersionRequestCaller = new RemoteMethodCaller("egaisDocuments", "sendNewSetTtnVersionRequest");
			sendNewSetTtnVersionRequestCaller.AddArg("rarId", typeof(object));
			sendNewSetTtnVersionRequestCaller.AddArg("ttnVersion", typeof(object));
		}

		public IServiceMethodCall<List<EgaisAbstractDocument>> GetEgaisDocuments(DateTime date, DateTime date2, bool flag, List<Guid> departments, object arg4)
		{
			return getEgaisDocumentsCaller.CreateCall<List<EgaisAbstractDocument>>(new object[] { date, date2, flag, departments, arg4 });
		}

		public IServiceMethodCall<bool> DeleteDocument(Guid documentId)
		{
			return deleteDocumentCaller.CreateCall<bool>(new object[] { documentId });
		}

		public IServiceMethodCall<bool> UnDeleteDocument(Guid documentId)
		{
			return unDeleteDocumentCaller.CreateCall<bool>(new object[] { documentId });
		}

		public IServiceMethodCall<EgaisAbstractDocument> GetEgaisDocument(EgaisDocumentTypes type, Guid openedDocumentId)
		{
			return getEgaisDocumentCaller.CreateCall<EgaisAbstractDocument>(new object[] { type, openedDocumentId });
		}

		public IServiceMethodCall<bool> StopDocumentUpdates(Guid documentId)
		{
			return stopDocumentUpdatesCaller.CreateCall<bool>(new object[] { documentId });
		}

		public IServiceMethodCall<ICollection<EgaisMarkConfirm>> GetEgaisMarkConfirmByInvoiceId(Guid invoiceId)
		{
			return getEgaisMarkConfirmByInvoiceIdCaller.CreateCall<ICollection<EgaisMarkConfirm>>(new object[] { invoiceId });
		}

		public IServiceMethodCall<object> SendDocument(Guid documentId)
		{
			return sendDocumentCaller.CreateCall<object>(new object[] { documentId });
		}

		public IServiceMethodCall<EgaisResendInvoiceSendResult> CreateAndSendQueryResendInvoices(string sourceRarId, HashSet<string> hashSet, bool skipValidation)
		{
			return createAndSendQueryResendInvoicesCaller.CreateCall<EgaisResendInvoiceSendResult>(new object[] { sourceRarId, hashSet, skipValidation });
		}

		public IServiceMethodCall<EgaisResendInvoiceSendResult> SendQueryResendInvoiceDocument(Guid documentId, bool skipValidation)
		{
			return sendQueryResendInvoiceDocumentCaller.CreateCall<EgaisResendInvoiceSendResult>(new object[] { documentId, skipValidation });
		}

		public IServiceMethodCall<int> CreateMarkBalanceRequestsForBRegIds(string fsRarId, object department, HashSet<string> strings)
		{
			return createMarkBalanceRequestsForBRegIdsCaller.CreateCall<int>(new object[] { fsRarId, department, strings });
		}

		public IServiceMethodCall<EgaisAbstractDocument> GetEgaisDocumentByRegId(EgaisDocumentTypes egaisDocumentTypes, string mixedWriteoffRegId)
		{
			return getEgaisDocumentByRegIdCaller.CreateCall<EgaisAbstractDocument>(new object[] { egaisDocumentTypes, mixedWriteoffRegId });
		}

		public IServiceMethodCall<bool> StartDocumentUpdates(Guid openedDocumentId, bool flag)
		{
			return startDocumentUpdatesCaller.CreateCall<bool>(new object[] { openedDocumentId, flag });
		}

		public IServiceMethodCall<DocumentValidationResult> SaveOrUpdateDocument(EgaisAbstractInternalDocument internalDocument)
		{
			return saveOrUpdateDocumentCaller.CreateCall<DocumentValidationResult>(new object[] { internalDocument });
		}

		public IServiceMethodCall<Dictionary<string, int>> GetMarkCountByBRegId(EgaisBalanceDocument balanceDocument)
		{
			return getMarkCountByBRegIdCaller.CreateCall<Dictionary<string, int>>(new object[] { balanceDocument });
		}

		public IServiceMethodCall<EgaisQueryOrganization> SendNewQueryOrganizationRequest(object rarId, EgaisApiVersion egaisApiVersion, Dictionary<string, string> strings)
		{
			return sendNewQueryOrganizationRequestCaller.CreateCall<EgaisQueryOrganization>(new object[] { rarId, egaisApiVersion, strings });
		}

		public IServiceMethodCall<EgaisQueryOrganization> SendNewSetTtnVersionRequest(object rarId, object ttnVersion)
		{
			return sendNewSetTtnVersionRequestCaller.CreateCall<EgaisQueryOrganization>(new object[] { rarId, ttnVersion });
		}
	}
}
