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
		IServiceMethodCall<Dictionary<Guid, DocumentValidationResult>> UpdateDocuments(List<AbstractDocument> list);

		IServiceMethodCall<Dictionary<Guid, DocumentValidationResult>> ProcessDocuments(object ids);

		IServiceMethodCall<Dictionary<Guid, DocumentValidationResult>> UndoProcessDocuments(object ids);

		IServiceMethodCall<Dictionary<Guid, DocumentValidationResult>> DeleteIncomingDocuments(object ids);

		IServiceMethodCall<Dictionary<Guid, DocumentValidationResult>> UnDeleteIncomingDocuments(object ids);

		/// <summary>Prices the outgoing invoices by the given parameters and processes them (the repository names no server method; "sellOutgoingInvoices" is a reading).</summary>
		IServiceMethodCall<Dictionary<Guid, DocumentValidationResult>> SellOutgoingInvoices(ICollection<Guid> ids, PricingParameters parameters);
	}
}
