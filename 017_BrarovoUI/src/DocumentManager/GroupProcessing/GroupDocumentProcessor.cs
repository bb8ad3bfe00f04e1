using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Common.Extensions;
using Brarovo.Data;
using Brarovo.Framework.Common;

namespace Brarovo.UI.DocumentManager.GroupProcessing
{
	/// <summary>
	/// Document processor for group processing of document list
	/// </summary>
	public class GroupDocumentProcessor : BaseGroupDocumentProcessor<AbstractDocumentListRecord>
	{
		private readonly GroupedDocumentOperation operation;

		/// <param name="operation">Processing operation</param>
		/// <param name="message">Message that shows in progress dialog</param>
		/// <param name="errorMessage">Message that shows when error occurs</param>
		/// <param name="cancelMessage">Message that shows when processing is canceled</param>
		/// <param name="dialogData">Data for document processing dialog</param>
		/// <param name="processabilityCheckers">Checkers that determine if record is processable</param>
		public GroupDocumentProcessor(GroupedDocumentOperation operation, string message,
			string errorMessage, string cancelMessage, GroupProcessingDialogData dialogData,
			params IDocumentProcessabilityChecker<AbstractDocumentListRecord>[] processabilityCheckers)
			: base(message, errorMessage, cancelMessage, dialogData, processabilityCheckers)
		{
			this.operation = operation;
		}

		protected override IServiceMethodCall<Dictionary<Guid, DocumentValidationResult>> GetServerMethodForRecords(
			IEnumerable<AbstractDocumentListRecord> processableRecords)
		{
			// The server receives a map from document ID to document type. Duplicate IDs,
			// including records whose DocumentID is missing, make ToDictionary throw.
			var ids = processableRecords.ToDictionary(
				record => record.DocumentID.GetValueOrFakeDefault(), record => record.Type);

			// This must map the same GroupedDocumentOperation values as the factory. An unmapped
			// value throws here, when the server method is built.
			switch (operation)
			{
				case GroupedDocumentOperation.Process:
					return ServiceClientFactory.DocumentGroupOperationService.ProcessDocuments(ids);
				case GroupedDocumentOperation.UndoProcess:
					return ServiceClientFactory.DocumentGroupOperationService.UndoProcessDocuments(ids);
				case GroupedDocumentOperation.Delete:
					return ServiceClientFactory.DocumentGroupOperationService.DeleteIncomingDocuments(ids);
				case GroupedDocumentOperation.Restore:
					return ServiceClientFactory.DocumentGroupOperationService.UnDeleteIncomingDocuments(ids);
				default:
					// Any operation value not listed above ends here.
					throw new BrarovoException(string.Format("Unsupported operation: {0}", operation));
			}
		}
	}
}
