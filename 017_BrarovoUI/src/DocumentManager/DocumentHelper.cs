using System;
using System.Linq;
using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.DocumentManager.Properties;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace Brarovo.UI.DocumentManager
{
    /// <summary>
    /// Checks and saves shared by the document editors: the default time of a new document, the
    /// date-in-the-future confirmation, saving with the server's number check.
    /// </summary>
    public static class DocumentHelper
    {
        /// <summary>Whether the document editors show the barcode column (document settings).</summary>
        public static bool UseBarcodesInDocuments
        {
            get
            {
                var setup = CafeSetup.INSTANCE;
                return setup != null && setup.DocSettings != null && setup.DocSettings.UseBarcodesInDocuments;
            }
        }

        public static string DocumentDateInFutureWarningText => Resources.DocumentDateInFutureWarning;

        /// <summary>The date and time a new document of the type starts with.</summary>
        public static DateTime GetDocumentDefaultTime(DocumentType type)
        {
            var setup = CafeSetup.INSTANCE;
            return setup != null ? setup.GetDocumentDefaultTime(type) : DateTime.Now;
        }

        /// <summary>A document date is correct when it is not in the future.</summary>
        public static bool IsCorrectDocumentDate(DateTime date)
        {
            return date <= DateTime.Now;
        }

        /// <summary>
        /// True when the date is not in the future or the user has confirmed it; otherwise asks the
        /// user and keeps the answer.
        /// </summary>
        public static bool CheckDocumentDate(IWin32Window owner, IConfirmableDocumentDateContainer container)
        {
            if (container.IsDocumentDateConfirmed || IsCorrectDocumentDate(container.DocumentDate))
                return true;
            var answer = GuiUtil.ShowYesNoMessageBox(owner, DocumentDateInFutureWarningText);
            if (answer != DialogResult.Yes)
            {
                container.DiscardDate();
                return false;
            }
            container.ConfirmDate();
            return true;
        }

        /// <summary>
        /// Before a save: a document that is to be processed with a line of a product whose amount
        /// (checkedColumn) is empty or zero is processed only when the user says yes, as a document
        /// list refuses to process zero amounts; it also needs a checked document date. One that is
        /// not processed passes.
        /// </summary>
        public static bool CheckIfProcess(IWin32Window owner, CheckEdit checkEditProcessed, GridColumn checkedColumn, GridControl grid, GridColumn productColumn, IConfirmableDocumentDateContainer container)
        {
            if (checkEditProcessed == null || !checkEditProcessed.Checked)
                return true;
            var view = (ColumnView)grid.MainView;
            var zeroAmount = Enumerable.Range(0, view.RowCount).Any(row => view.GetRowCellValue(row, productColumn) != null
                && Convert.ToDecimal(view.GetRowCellValue(row, checkedColumn) ?? 0m) == 0m);
            if (zeroAmount && GuiUtil.ShowYesNoMessageBox(owner, Resources.ErrorMessageCantProcessZeroAmounts) != DialogResult.Yes)
                return false;
            return CheckDocumentDate(owner, container);
        }

        /// <summary>
        /// Saves the document; a number the server refuses is reported and the number field gets
        /// the focus. A failed call is shown.
        /// </summary>
        public static bool SaveOrUpdateDocumentWithNumberValidation(IWin32Window owner, AbstractDocument document, BaseEdit numberEditor)
        {
            DocumentValidationResult result;
            try
            {
                result = ServiceClientFactory.DocumentService.SaveOrUpdateDocument(document, null).CallSync();
            }
            catch (Exception e)
            {
                GuiUtil.ShowErrorMessage(owner, e.Message);
                return false;
            }
            return Accept(owner, result, numberEditor);
        }

        private static bool Accept(IWin32Window owner, DocumentValidationResult result, BaseEdit numberEditor)
        {
            if (result == null || result.Valid)
                return true;
            GuiUtil.ShowErrorMessage(owner, result.ErrorMessage ?? result.StatusText);
            if (numberEditor != null)
                numberEditor.Focus();
            return false;
        }
   
        /// <summary>
        /// Saves the cash order stub that holds the number; a number the server refuses is reported
        /// and the number field gets the focus.
        /// </summary>
        public static bool SaveStubDocumentNumber(IWin32Window owner, StubDocument document, BaseEdit numberEditor)
        {
            return SaveOrUpdateDocumentWithNumberValidation(owner, document, numberEditor);
        }
    }
}
