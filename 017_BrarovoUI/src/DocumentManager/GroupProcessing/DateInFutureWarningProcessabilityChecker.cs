/*
 * Marks a record as not processable when DocumentHelper rejects its date, reporting it as a
 * warning (Valid false, Warning true), so BaseGroupDocumentProcessor drops it in favour of any
 * hard error on the same record.
 */
using Brarovo.Common.Extensions;
using Brarovo.Common.Interfaces;
using Brarovo.Data;

namespace Brarovo.UI.DocumentManager.GroupProcessing
{
	public class DateInFutureWarningProcessabilityChecker<T> : IDocumentProcessabilityChecker<T> where T : IGroupProcessableDocument
	{
		public bool IsRecordProcessable(T record)
		{
			return DocumentHelper.IsCorrectDocumentDate(record.Date.GetValueOrFakeDefault());
		}

		public DocumentValidationResult BuildUnprocessedRecordValidationResult(T unprocessableRecord)
		{
			return new DocumentValidationResult
			{
				DocumentNumber = unprocessableRecord.Number,
				Valid = false,
				Warning = true,
                ErrorMessage = DocumentHelper.DocumentDateInFutureWarningText
			};
		}
	}
}
