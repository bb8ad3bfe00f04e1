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
		IServiceMethodCall<object> GetEgaisDocuments(DateTime date, DateTime date2, bool flag, List<Guid> departments, object arg4);

		IServiceMethodCall<bool> DeleteDocument(Guid documentId);

		IServiceMethodCall<bool> UnDeleteDocument(Guid documentId);

		IServiceMethodCall<object> GetEgaisDocument(object type, Guid openedDocumentId);

		IServiceMethodCall<bool> StopDocumentUpdates(object documentId);

		IServiceMethodCall<object> GetEgaisMarkConfirmByInvoiceId(Guid invoiceId);

		IServiceMethodCall<object> SendDocument(object documentId);

		IServiceMethodCall<object> CreateAndSendQueryResendInvoices(string sourceRarId, HashSet<string> hashSet, bool skipValidation);

		IServiceMethodCall<object> SendQueryResendInvoiceDocument(Guid documentId, bool skipValidation);

		IServiceMethodCall<int> CreateMarkBalanceRequestsForBRegIds(string fsRarId, object department, HashSet<string> strings);

		IServiceMethodCall<object> GetEgaisDocumentByRegId(object arg0, object mixedWriteoffRegId);

		IServiceMethodCall<bool> StartDocumentUpdates(object openedDocumentId, bool flag);

		IServiceMethodCall<object> SaveOrUpdateDocument(object internalDocument);

		IServiceMethodCall<Dictionary<string, int>> GetMarkCountByBRegId(object balanceDocument);

		IServiceMethodCall<object> SendNewQueryOrganizationRequest(object rarId, object arg1, Dictionary<string, string> strings);

		IServiceMethodCall<object> SendNewSetTtnVersionRequest(object rarId, object ttnVersion);
	}
}
