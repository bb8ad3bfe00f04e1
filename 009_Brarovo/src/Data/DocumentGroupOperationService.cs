using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// Calls the server's "documentGroupOperation" service; one RemoteMethodCaller per method and argument count.
	/// </summary>
	internal class DocumentGroupOperationService : IDocumentGroupOperationService
	{
		private readonly RemoteMethodCaller updateDocumentsCaller;

		private readonly RemoteMethodCaller processDocumentsCaller;

		private readonly RemoteMethodCaller undoProcessDocumentsCaller;

		private readonly RemoteMethodCaller deleteIncomingDocumentsCaller;

		private readonly RemoteMethodCaller unDeleteIncomingDocumentsCaller;

		internal DocumentGroupOperationService()
		{
			updateDocumentsCaller = new RemoteMethodCaller("documentGroupOperation", "updateDocuments");
			updateDocumentsCaller.AddArg("list", typeof(List<AbstractDocument>));
			processDocumentsCaller = new RemoteMethodCaller("documentGroupOperation", "processDocuments");
			processDocumentsCaller.AddArg("ids", typeof(object));
			undoProcessDocumentsCaller = new RemoteMethodCaller("documentGroupOperation", "undoProcessDocuments");
			undoProcessDocumentsCaller.AddArg("ids", typeof(object));
			deleteIncomingDocumentsCaller = new RemoteMethodCaller("documentGroupOperation", "deleteIncomingDocuments");
			deleteIncomingDocumentsCaller.AddArg("ids", typeof(object));
			unDeleteIncomingDocumentsCaller = new RemoteMethodCaller("documentGroupOperation", "unDeleteIncomingDocuments");
			unDeleteIncomingDocumentsCaller.AddArg("ids", typeof(object));
		}

		public IServiceMethodCall<Dictionary<Guid, DocumentValidationResult>> UpdateDocuments(List<AbstractDocument> list)
		{
			return updateDocumentsCaller.CreateCall<Dictionary<Guid, DocumentValidationResult>>(new object[] { list });
		}

		public IServiceMethodCall<Dictionary<Guid, DocumentValidationResult>> ProcessDocuments(object ids)
		{
			return processDocumentsCaller.CreateCall<Dictionary<Guid, DocumentValidationResult>>(new object[] { ids });
		}

		public IServiceMethodCall<Dictionary<Guid, DocumentValidationResult>> UndoProcessDocuments(object ids)
		{
			return undoProcessDocumentsCaller.CreateCall<Dictionary<Guid, DocumentValidationResult>>(new object[] { ids });
		}

		public IServiceMethodCall<Dictionary<Guid, DocumentValidationResult>> DeleteIncomingDocuments(object ids)
		{
			return deleteIncomingDocumentsCaller.CreateCall<Dictionary<Guid, DocumentValidationResult>>(new object[] { ids });
		}

		public IServiceMethodCall<Dictionary<Guid, DocumentValidationResult>> UnDeleteIncomingDocuments(object ids)
		{
			return unDeleteIncomingDocumentsCaller.CreateCall<Dictionary<Guid, DocumentValidationResult>>(new object[] { ids });
		}

		public IServiceMethodCall<Dictionary<Guid, DocumentValidationResult>> SellOutgoingInvoices(ICollection<Guid> ids, PricingParameters parameters)
		{
			var caller = new RemoteMethodCaller("documentGroupOperation", "sellOutgoingInvoices");
			caller.AddArg("ids", typeof(ICollection<Guid>));
			caller.AddArg("parameters", typeof(PricingParameters));
			return caller.CreateCall<Dictionary<Guid, DocumentValidationResult>>(new object[] { ids, parameters });
		}
	}
}