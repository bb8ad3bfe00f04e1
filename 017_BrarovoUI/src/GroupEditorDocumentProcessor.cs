/*
 * Sets up group editing of documents: the constructor hands the base processor the edit-specific
 * progress, error and cancel messages plus the captions for the results dialog, and the override
 * turns the selected records into a list and passes it to the group operation service's
 * UpdateDocuments call, whose result holds validation results keyed by Guid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;
using Brarovo.UI.DocumentManager.GroupProcessing;
using Brarovo.UI.DocumentManager.Properties;

namespace Brarovo.UI
{
	/// <summary>
	/// Групповой редактор документов
	/// </summary>
	internal class GroupEditorDocumentProcessor : BaseGroupDocumentProcessor<AbstractDocument>
	{
		/// <summary>
		/// Only resource texts are passed to the base here, so this constructor sets no state of
		/// its own.
		/// </summary>
		public GroupEditorDocumentProcessor() : base(
			Resources.DocumentManagerEditDocumentsMessage,
			Resources.DocumentManagerEditDocumentsErrorMessage,
			Resources.DocumentManagerEditDocumentsCancelMessage,
			new GroupProcessingDialogData
			{
				ValidStatusName = Resources.DocumentListProcessingDocumentStatusEditedCaption,
				DialogText = Resources.DocumentListProcessingTitleEditResults,
				ButtonText = Resources.DocumentListProcessingActionEditCaption
			})
		{ }

		/// <inheritdoc />
		protected override IServiceMethodCall<Dictionary<Guid, DocumentValidationResult>> GetServerMethodForRecords(IEnumerable<AbstractDocument> processableRecords)
			=> ServiceClientFactory.DocumentGroupOperationService.UpdateDocuments(processableRecords.ToList());
	}
}
