using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// The server's "export" service as the client calls it.
	/// </summary>
	public interface IExportService
	{
		IServiceMethodCall<object> ExportMenu(object arg0);

		IServiceMethodCall<List<object>> GetAllDocumentHeaders(HashSet<ExternalDocumentType> types, bool flag);

		IServiceMethodCall<Dictionary<PaymentGroup, int>> GetPaymentGroupLoacalIds();

		IServiceMethodCall<object> ExportReferenceData(DateTime date);
	}
}
