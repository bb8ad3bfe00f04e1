/*
 * Builds the processor for one group operation, taking that operation's progress, error and cancel
 * messages and its results dialog captions from resources, and assembling the checker list passed
 * to it. A checker given by the caller always comes first; Process alone adds the future-date
 * warning checker after it. An unknown operation throws ArgumentOutOfRangeException before any
 * processor is built.
 */
using System.Collections.Generic;
using Brarovo.Data;

namespace Brarovo.UI.DocumentManager.GroupProcessing
{
	public static class GroupDocumentProcessorFactory
	{
		public static IGroupDocumentProcessor<AbstractDocumentListRecord> GetProcessor(
			GroupedDocumentOperation operation,
			IDocumentProcessabilityChecker<AbstractDocumentListRecord> processabilityChecker = null)
		{
		    string message = null;
		    string errorMessage = null;
		    string cancelMessage = null;
		    GroupProcessingDialogData dialogData = null;
			var standardProcessabilityCheckers = new List<IDocumentProcessabilityChecker<AbstractDocumentListRecord>>();

			// The caller's checker is added before any standard one, so when its failure is kept
			// together with others for a record, the joined text is written into its result
			// object.
			if (processabilityChecker != null)
			{
				standardProcessabilityCheckers.Add(processabilityChecker);
			}

			switch (operation)
			{
				case GroupedDocumentOperation.Process:
					message = Properties.Resources.DocumentManagerProcessDocumentsMessage;
					errorMessage = Properties.Resources.DocumentManagerProcessDocumentsErrorMessage;
					cancelMessage = Properties.Resources.DocumentManagerProcessDocumentsCancelMessage;
					dialogData = new GroupProcessingDialogData
					{
						ValidStatusName = Properties.Resources.DocumentListProcessingDocumentStatusProcessedCaption,
						DialogText = Properties.Resources.DocumentListProcessingTitleProcessingResults,
						ButtonText = Properties.Resources.DocumentListProcessingActionProcessCaption
					};
					// Only Process screens dates; a record dated in the future is held back from
					// the server and reported as a warning, unless a hard error on the same record
					// replaces it.
					standardProcessabilityCheckers.Add(new DateInFutureWarningProcessabilityChecker<AbstractDocumentListRecord>());
					break;

				case GroupedDocumentOperation.UndoProcess:
					message = Properties.Resources.DocumentManagerUndoProcessDocumentsMessage;
					errorMessage = Properties.Resources.DocumentManagerUndoProcessDocumentsErrorMessage;
					cancelMessage = Properties.Resources.DocumentManagerUndoProcessDocumentsCancelMessage;
					dialogData = new GroupProcessingDialogData
					{
						ValidStatusName = Properties.Resources.DocumentListProcessingDocumentStatusNewCaption,
						DialogText = Properties.Resources.DocumentListProcessingTitleUndoProcessingResults,
						ButtonText = Properties.Resources.DocumentListProcessingActionUndoProcessCaption
					};
					break;

				case GroupedDocumentOperation.Delete:
					message = Properties.Resources.DocumentManagerDeleteDocumentsMessage;
					errorMessage = Properties.Resources.DocumentManagerDeleteDocumentsErrorMessage;
					cancelMessage = Properties.Resources.DocumentManagerDeleteDocumentsCancelMessage;
					dialogData = new GroupProcessingDialogData
					{
						ValidStatusName = Properties.Resources.DocumentListProcessingDocumentStatusDeletedCaption,
						DialogText = Properties.Resources.DocumentListProcessingTitleDeletionResults,
						ButtonText = Properties.Resources.DocumentListProcessingActionDeleteCaption
					};
					break;

				case GroupedDocumentOperation.Restore:
					message = Properties.Resources.DocumentManagerRestoreDocumentsMessage;
					errorMessage = Properties.Resources.DocumentManagerRestoreDocumentsErrorMessage;
					cancelMessage = Properties.Resources.DocumentManagerRestoreDocumentsCancelMessage;
					dialogData = new GroupProcessingDialogData
					{
						ValidStatusName = Properties.Resources.DocumentListProcessingDocumentStatusRestoredCaption,
						DialogText = Properties.Resources.DocumentListProcessingTitleRestoringResults,
						ButtonText = Properties.Resources.DocumentListProcessingActionRestoreCaption
					};
					break;

				default:
					throw new System.ArgumentOutOfRangeException(nameof(operation));
			}

			// For UndoProcess, Delete or Restore with no caller checker the array is empty, and
			// the base constructor then falls back to its default checker, which sends every
			// record to the server.
			return new GroupDocumentProcessor(operation, message, errorMessage, cancelMessage, dialogData, standardProcessabilityCheckers.ToArray());
		}
	}
}
