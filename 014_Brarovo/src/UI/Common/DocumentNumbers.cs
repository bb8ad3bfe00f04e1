using System;
using System.Windows.Forms;
using Brarovo.Common.Interfaces;
using Brarovo.Data;

namespace Brarovo.UI.Common
{
    /// <summary>
    /// Document numbers: the next free number from the server, and what an editor does when the
    /// server does not accept the number of a document being saved.
    /// </summary>
    public static class DocumentNumbers
    {
        /// <summary>The number the server gives a new document of the type; empty when it gives none.</summary>
        public static string NextDocumentNumber(DocumentType documentType)
        {
            try
            {
                return ServiceClientFactory.DocumentService.GetNewDocumentNumber(documentType).CallSync() ?? string.Empty;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Puts the suggested number into an editor whose number is empty; true when it did (the
        /// save can then be repeated).
        /// </summary>
        public static bool ApplyDocumentNumberIfEmpty(IDocumentNumber editor, string suggestedNumber)
        {
            if (editor == null || !string.IsNullOrEmpty(editor.DocumentNumber) || string.IsNullOrEmpty(suggestedNumber))
            {
                return false;
            }

            var property = editor.GetType().GetProperty("DocumentNumber");
            if (property == null || !property.CanWrite)
            {
                return false;
            }

            property.SetValue(editor, suggestedNumber, null);
            return true;
        }

        /// <summary>
        /// Tells the user the number is taken: Yes takes the suggested number, No (only with
        /// allowSaveAnyway) saves with the number as it is, Cancel stops.
        /// </summary>
        public static DialogResult ShowValidationMessageBox(IWin32Window owner, DocumentValidationResult result, bool allowSaveAnyway)
        {
            var text = string.IsNullOrEmpty(result.ErrorMessage) ? result.StatusText : result.ErrorMessage;
            if (!string.IsNullOrEmpty(result.OtherSuggestedNumber))
            {
                text += Environment.NewLine + result.OtherSuggestedNumber;
            }

            return MessageBox.Show(owner, text, string.Empty,
                allowSaveAnyway ? MessageBoxButtons.YesNoCancel : MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
        }
    }
}
