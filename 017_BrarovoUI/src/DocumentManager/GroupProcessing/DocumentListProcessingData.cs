/*
 * Wraps one group-processable document and its validation result as a row of display values:
 * number, date, status caption, result text, error and additional info. The constructor fills
 * every value once, and all of them except ConfirmProcessing have private setters. Later changes
 * to the document therefore show only through the Document and ValidationResult references.
 */
using System;
using Brarovo.Common.Extensions;
using Brarovo.Common.Interfaces;
using Brarovo.Data;
using Brarovo.UI.DocumentManager.Properties;

namespace Brarovo.UI.DocumentManager.GroupProcessing
{
    public class DocumentListProcessingData
    {
        public DocumentListProcessingData(IGroupProcessableDocument document, DocumentValidationResult validationResult, string validStatusName)
        {
            Document = document;
            ValidationResult = validationResult;
            DocumentNumber = document.Number;
            DocumentDate = document.Date.GetValueOrFakeDefault();
            DocumentStatus = GetDocumentStatus(document, validationResult, validStatusName);
            OperationResult = validationResult.StatusText;
            // A valid result always shows an empty error, whatever ErrorMessage holds on the
            // result.
            ErrorMessage = validationResult.Valid ? String.Empty : validationResult.ErrorMessage;
            AdditionalInfo = validationResult.AdditionalInfo;
            // Every row starts unconfirmed, and ConfirmProcessing is the only value callers can
            // set after construction.
            ConfirmProcessing = false;
        }

        public string DocumentNumber { get; private set; }
        public DateTime DocumentDate { get; private set; }
        public string DocumentStatus { get; private set; }
        public string OperationResult { get; private set; }
        public string ErrorMessage { get; private set; }
        public string AdditionalInfo { get; private set; }
        public bool ConfirmProcessing { get; set; }
        public IGroupProcessableDocument Document { get; private set; }
        public DocumentValidationResult ValidationResult { get; private set; }

        /// <summary>
        /// Chooses the caption in priority order. A valid document gets the caller's
        /// validStatusName. Otherwise Deleted wins over Processed, and anything else reads as new.
        /// For example, an invalid document that is both deleted and processed shows the deleted
        /// caption.
        /// </summary>
        private string GetDocumentStatus(IGroupProcessableDocument record, DocumentValidationResult validationResult, string validStatusName)
        {
            if (validationResult.Valid)
                return validStatusName;
            if (record.Deleted)
                return Resources.DocumentListProcessingDocumentStatusDeletedCaption;
            if (record.Processed)
                return Resources.DocumentListProcessingDocumentStatusProcessedCaption;
            return Resources.DocumentListProcessingDocumentStatusNewCaption;
        }
    }
}
