using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// The server's "egaisDocuments" service as the client calls it.
	/// </summary>
	public interface IEgaisDocumentsService
	{
		IServiceMethodCall<List<EgaisAbstractDocument>> GetEgaisDocuments(DateTime date, DateTime date2, bool flag, List<Guid> departments, object arg4);

		IServiceMethodCall<bool> DeleteDocument(Guid documentId);

		IServiceMethodCall<bool> UnDeleteDocument(Guid documentId);

		IServiceMethodCall<EgaisAbstractDocument> GetEgaisDocument(EgaisDocumentTypes type, Guid openedDocumentId);

		IServiceMethodCall<bool> StopDocumentUpdates(Guid documentId);

		IServiceMethodCall<ICollection<EgaisMarkConfirm>> GetEgaisMarkConfirmByInvoiceId(Guid invoiceId);

		IServiceMethodCall<object> SendDocument(Guid documentId);

		IServiceMethodCall<EgaisResendInvoiceSendResult> CreateAndSendQueryResendInvoices(string sourceRarId, HashSet<string> hashSet, bool skipValidation);

		IServiceMethodCall<EgaisResendInvoiceSendResult> SendQueryResendInvoiceDocument(Guid documentId, bool skipValidation);

		IServiceMethodCall<int> CreateMarkBalanceRequestsForBRegIds(string fsRarId, object department, HashSet<string> strings);

		IServiceMethodCall<EgaisAbstractDocument> GetEgaisDocumentByRegId(EgaisDocumentTypes egaisDocumentTypes, string mixedWriteoffRegId);

		IServiceMethodCall<bool> StartDocumentUpdates(Guid openedDocumentId, bool flag);

		IServiceMethodCall<DocumentValidationResult> SaveOrUpdateDocument(EgaisAbstractInternalDocument internalDocument);

		IServiceMethodCall<Dictionary<string, int>> GetMarkCountByBRegId(EgaisBalanceDocument balanceDocument);

		IServiceMethodCall<EgaisQueryOrganization> SendNewQueryOrganizationRequest(object rarId, EgaisApiVersion egaisApiVersion, Dictionary<string, string> strings);

		IServiceMethodCall<EgaisQueryOrganization> SendNewSetTtnVersionRequest(object rarId, object ttnVersion);
	}
}
