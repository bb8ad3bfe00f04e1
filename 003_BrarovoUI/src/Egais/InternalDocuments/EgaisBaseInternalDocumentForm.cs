/*
 * Form logic that saves an opened EGAIS internal or balance document through the documents service
 * and settles number conflicts with the user. SaveDocument runs OnBeforeSave, calls Save, and, if
 * the result is invalid, either applies a suggested number, asks the user, or forces the save with
 * warnings off. A valid save then runs OnAfterSave, updates the tab caption and can close the
 * form. Subclasses can override Save and both hooks.
 */
using System.Windows.Forms;
using Brarovo.Common.Interfaces;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.EGAIS;

namespace Brarovo.UI.Egais.InternalDocuments
{
    public class EgaisBaseInternalDocumentForm : EgaisBaseDocumentForm
    {
        /// <summary>
        /// Null when the opened document is not an EgaisAbstractInternalDocument, so callers check
        /// it before use.
        /// </summary>
        private EgaisAbstractInternalDocument internalDocument
        {
            get { return openedDocument as EgaisAbstractInternalDocument; }
        }
        private EgaisBalanceDocument balanceDocument
        {
            get { return openedDocument as EgaisBalanceDocument; }
        }

        /// <summary>
        /// Returns true only after a valid save. A refusing hook, a null service result or a
        /// cancelled dialog returns false without running the after-save steps.
        /// </summary>
        protected override bool SaveDocument(bool closeAfter = false)
        {
	        if (!OnBeforeSave())
	        {
		        return false;
	        }

            var result = Save();
            if (result == null)
            {
                return false;
            }
            if (!result.Valid)
            {
                // If this reports that the suggested number was applied, the save is retried at
                // once without showing any message box.
                if (DocumentNumbers.ApplyDocumentNumberIfEmpty(this, result.OtherSuggestedNumber))
                {
                    return SaveDocument(closeAfter);
                }

                switch (DocumentNumbers.ShowValidationMessageBox(this, result, true))
                {
                    // Yes retries with the suggested number; the recursive call already runs
                    // the after-save steps and closing, so this path returns the retry's result.
                    case DialogResult.Yes:
                        DocumentNumber = result.OtherSuggestedNumber;
                        return SaveDocument(closeAfter);
                    case DialogResult.No:
                        // No saves again with warnings off and, if that save is valid,
                        // continues to the normal after-save steps.
                        var forcedResult = Save(false);
                        if (forcedResult == null || !forcedResult.Valid)
                        {
                            return false;
                        }
                        break;
                    default:
                        return false;
                }
            }
            
            OnAfterSave();

            // A document that is not an internal document keeps its current tab caption.
            if(internalDocument != null)
                TabManager.INSTANCE.SetCurrentTabCaption(internalDocument.DocumentFullCaption);

            if (closeAfter)
            {
                Close();
            }
	        return true;
        }

        protected virtual DocumentValidationResult Save(bool enableWarning = true)
        {
            IServiceMethodCall<DocumentValidationResult> callHandle = ServiceClientFactory.EgaisDocumentsService.SaveOrUpdateDocument(internalDocument);
            var helper = new AsyncCallHelper<DocumentValidationResult>();
            // The result is whatever the helper holds after the call. A null result makes
            // SaveDocument return false.
            helper.Call(callHandle, enableWarning);
            return helper.Value;
        }

        protected virtual bool OnBeforeSave()
        {
	        return true;
        }

        protected virtual void OnAfterSave()
        {
            // Clearing the changed state before raising the update marks the document as saved
            // when listeners react.
            UpdateChangedState(false);
            RiseUpdateDocument();
        }

        protected void TrySetDocumentNumber(DocumentType documentType)
        {
            // A number is assigned only when the document's number is blank and its status is
            // NO_ACK, so existing numbers are never overwritten.
            bool shouldSetNumberInternaldocument = internalDocument != null && internalDocument.DocumentNumber.IsNullOrWhiteSpace() && internalDocument.Status == EgaisInternalDocumentStatus.NO_ACK;
            bool shouldSetNumberBalanceDocument = balanceDocument != null && balanceDocument.DocumentNumber.IsNullOrWhiteSpace() && balanceDocument.BalanceStatus == EgaisBalanceDocumentStatus.NO_ACK;
            if (shouldSetNumberInternaldocument || shouldSetNumberBalanceDocument)
            {
                DocumentNumber = DocumentNumbers.NextDocumentNumber(documentType);
            }
        } 
        
        protected void SetOrganizationFsRarId(EgaisFsRarIdComboBox control, EgaisAbstractDocument document, bool notSavedDocument)
        {
            // An unsaved document lets the combo pick its only entry. A saved one is restored from
            // its reg id and department, with a missing department passed as 0.
            if (notSavedDocument)
            {
                control.SetIfSingle();
                return;
            }
            control.SetFsRarId(document.DocumentRegId, document.DepartmentId.GetValueOrDefault());
        }
    }
}
