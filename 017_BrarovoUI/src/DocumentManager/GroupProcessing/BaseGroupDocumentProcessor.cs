/*
 * Runs one group operation on a batch of document records. Each record is first screened by the
 * processability checkers, and only the records that pass are sent to the server through the call
 * a subclass supplies. The server's results are merged with the local rejections and shown in a
 * results dialog. The user can pick records from that dialog to send once more; that second call
 * skips the checkers, and its results dialog's answer is not used, so there is at most one retry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Common.Extensions;
using Brarovo.Common.Interfaces;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Common;

namespace Brarovo.UI.DocumentManager.GroupProcessing
{
	public abstract class BaseGroupDocumentProcessor<T> : IGroupDocumentProcessor<T> where T : IGroupProcessableDocument
	{
		#region Properties
		private readonly string message;

		private readonly string errorMessage;

		private readonly string cancelMessage;

		private readonly GroupProcessingDialogData dialogData;

		private readonly ICollection<IDocumentProcessabilityChecker<T>> processabilityCheckers;
		#endregion

		#region Abstract
		/// <summary>
		/// Returns service method call used for group document operation on the server
		/// </summary>
		protected abstract IServiceMethodCall<Dictionary<Guid, DocumentValidationResult>> GetServerMethodForRecords(IEnumerable<T> processableRecords);
		#endregion

		#region Constructors
		protected BaseGroupDocumentProcessor(string message, string errorMessage, string cancelMessage,
			GroupProcessingDialogData dialogData,params IDocumentProcessabilityChecker<T>[] processabilityCheckers)
		{
			this.message = message;
			this.errorMessage = errorMessage;
			this.cancelMessage = cancelMessage;
			this.dialogData = dialogData;
			// With no checkers, or an empty array, one DefaultProcessabilityChecker is used; it
			// passes every record, so the whole batch goes to the server.
			this.processabilityCheckers = processabilityCheckers != null && !processabilityCheckers.IsEmpty()
				? processabilityCheckers
				: new [] {new DefaultProcessabilityChecker<T>()};
		}
		#endregion

		/// <summary>
		/// Splits records into groups by their validity
		/// </summary>
		private static void SplitRecords(IEnumerable<T> allRecords, ICollection<T> processableRecords,
			ICollection<Pair<Guid, DocumentValidationResult>> unprocessableValidationResults,
			ICollection<IDocumentProcessabilityChecker<T>> processabilityCheckers)
		{
			foreach (var record in allRecords)
			{
				List<DocumentValidationResult> validationResults = new List<DocumentValidationResult>();

			    // Every checker runs on every record, so one record can collect several failure
			    // results.
			    foreach (var checker in processabilityCheckers)
			    {
			        if (!checker.IsRecordProcessable(record))
			        {
			            var validationResult = checker.BuildUnprocessedRecordValidationResult(record);

			            validationResults.Add(validationResult);
			        }
			    }

			    if (validationResults.IsEmpty())
				{
                    processableRecords.Add(record);
				}
				else
				{
				    // Hard errors (neither Valid nor Warning) outrank warnings: if any exist, only
				    // they are reported, otherwise all the warnings are. For example, a
				    // future-date warning plus a zero-amount error on one record leaves just the
				    // zero-amount text.
				    var validValidationResults = validationResults
				        .Where(r => !r.Valid && !r.Warning)
				        .ToList();

                    var validationResultsToProcess = validValidationResults.Any() ? validValidationResults : validationResults;

                    var firstValidationResult = validationResultsToProcess.First();

				    // The first chosen result becomes the record's single entry, with its message
				    // overwritten by all chosen messages joined by new lines, so the object
				    // returned by the checker is changed in place.
				    firstValidationResult.ErrorMessage = string.Join(Environment.NewLine,
				        validationResultsToProcess.Select(vr => vr.ErrorMessage));

					unprocessableValidationResults.Add(new Pair<Guid, DocumentValidationResult>(
						record.DocumentID.GetValueOrFakeDefault(), firstValidationResult));
				}
			}
		}

		/// <summary>
		/// Perform operation on records on the server
		/// </summary>
		public void PerformOperation(IEnumerable<T> recordsToProcess)
		{
			// The list is materialized once so that the same records feed the split and, later,
			// the results dialog.
			List<T> processableRecordsSource = recordsToProcess.ToList();
			List<T> processableRecords = new List<T>();
			List<Pair<Guid, DocumentValidationResult>> unprocessableValidationResults
				= new List<Pair<Guid, DocumentValidationResult>>();
			SplitRecords(processableRecordsSource, processableRecords, unprocessableValidationResults, processabilityCheckers);
			//выполняем операцию на сервере-----------------------------------
			AsyncCallHelper<Dictionary<Guid, DocumentValidationResult>> call
				= new AsyncCallHelper<Dictionary<Guid, DocumentValidationResult>>
				{
					Message = message,
					ErrorMessage = errorMessage,
					CancelMessage = cancelMessage
				};
			// Only the records that passed the checks go to the server; if the call does not
			// succeed, nothing is shown and the local rejections are dropped too.
			bool isSuccess = call.Call(GetServerMethodForRecords(processableRecords), true, false);

			if (!isSuccess)
			{
				return;
			}
			var processableRecordsValidationResults =
				call.Value.Select(pair => new Pair<Guid, DocumentValidationResult>(pair.Key, pair.Value));
			// Server results and local rejections are keyed by document ID; ToDictionary throws if
			// the same ID appears twice across both sets.
			Dictionary<Guid, DocumentValidationResult> allValidationResults
				= processableRecordsValidationResults.Concat(unprocessableValidationResults)
					.ToDictionary(pair => pair.First, pair => pair.Second);
			//Показываем результаты выполнения
			ICollection<IGroupProcessableDocument> recordsToProcessAgain
				= DocumentListProcessingDialog.ShowProcessingResults(
					dialogData, processableRecordsSource.Cast<IGroupProcessableDocument>(), allValidationResults);

			// A null answer from the dialog ends the operation with no second server call.
			if (recordsToProcessAgain == null)
			{
				return;
			}
			//еще раз выполняем операцию, обработка уже проверенных документов
			call = new AsyncCallHelper<Dictionary<Guid, DocumentValidationResult>>
			{
				Message = message,
				ErrorMessage = errorMessage,
				CancelMessage = cancelMessage
			};
			// The retry sends the user's chosen records straight to the server without running the
			// checkers, in a fresh call helper, and passes false where the first call passed true.
			isSuccess = call.Call(GetServerMethodForRecords(recordsToProcessAgain.Cast<T>()), false, false);

			if (!isSuccess)
			{
				return;
			}

			DocumentListProcessingDialog.ShowProcessingResults(dialogData, recordsToProcessAgain, call.Value);
		}

	}
}
