/*
 * Base checker that passes every record; subclasses override IsRecordProcessable and the message
 * hook, and because the result built here sets Valid to false without setting Warning, their
 * failures rank as hard errors in the group split.
 */
using Brarovo.Common.Interfaces;
using Brarovo.Data;

namespace Brarovo.UI.DocumentManager.GroupProcessing
{
	public class DefaultProcessabilityChecker<T> : IDocumentProcessabilityChecker<T> where T : IGroupProcessableDocument
	{
		public virtual bool IsRecordProcessable(T record)
		{
			return true;
		}

		protected virtual string GetUnprocessedRecordErrorMessage(T unprocessableRecord)
		{
			return string.Empty;
		}

		public DocumentValidationResult BuildUnprocessedRecordValidationResult(T unprocessableRecord)
		{
			return new DocumentValidationResult
			{
				DocumentNumber = unprocessableRecord.Number,
				Valid = false,
				ErrorMessage = GetUnprocessedRecordErrorMessage(unprocessableRecord)
			};
		}
	}
}
