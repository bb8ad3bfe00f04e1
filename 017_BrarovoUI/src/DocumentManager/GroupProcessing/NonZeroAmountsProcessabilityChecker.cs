/*
 * Rejects records whose amount is zero, using a resource error message; the result is built by the
 * base class, so it counts as a hard error.
 */
using Brarovo.Common.Extensions;
using Brarovo.Data;

namespace Brarovo.UI.DocumentManager.GroupProcessing
{
	/// <summary>
	/// Checker that verifies whether document amount is non-zero
	/// </summary>
	public class NonZeroAmountsProcessabilityChecker : DefaultProcessabilityChecker<AbstractDocumentListRecord>
	{
		public override bool IsRecordProcessable(AbstractDocumentListRecord record)
		{
			// Every record checked must be an AccountingDocumentListRecord; any other type throws
			// InvalidCastException here.
			var documentListRecord = (AccountingDocumentListRecord) record;
			return documentListRecord.Amount.GetValueOrFakeDefault() != 0m;
		}

		protected override string GetUnprocessedRecordErrorMessage(AbstractDocumentListRecord unprocessableRecord)
		{
			return Properties.Resources.ErrorMessageCantProcessZeroAmounts;
		}
	}
}
