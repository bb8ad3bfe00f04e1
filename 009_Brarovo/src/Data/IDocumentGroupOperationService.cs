using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// The server's "documentGroupOperation" service as the client calls it.
	/// </summary>
	public interface IDocumentGroupOperationService
	{
		IServiceMethodCall<object> UpdateDocuments(object list);

		IServiceMethodCall<object> ProcessDocuments(object ids);

		IServiceMethodCall<object> UndoProcessDocuments(object ids);

		IServiceMethodCall<object> DeleteIncomingDocuments(object ids);

		IServiceMethodCall<object> UnDeleteIncomingDocuments(object ids);
	}
}
