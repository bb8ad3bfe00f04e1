/*
 * Controls a menu change document editor: it creates new documents, copies header fields and item
 * records between editor and document in both directions, and validates before the base controller
 * finishes. UpdateControllerByEditor fills the document from the editor, or restores the saved
 * copy when the editor is read-only. ValidateDocument runs its checks in a fixed order and stops
 * at the first failure: one case throws and the rest show a message, ask a question or return
 * false. Only when all pass does it defer to the base validation.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using Brarovo.Data;

using Brarovo.Framework.Common;
using Brarovo.Framework.Common.Exceptions.DocumentManager;
using Brarovo.Framework.Data;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.DocumentManager;
using Brarovo.UI.Properties;
using Brarovo.Framework.UI.Common;

namespace Brarovo.UI.MenuManagement
{
    public class MenuChangesDocumentController : BaseMenuChangesDocumentController
    {
        public MenuChangesDocumentController(Guid documentId, MenuChangesDocumentEditor editor, BaseEdit docNumEditor, ICategoryProvider categoryProvider)
            : base(documentId, editor, docNumEditor, DocumentType.MENU_CHANGE, categoryProvider)
        {
        }

        public MenuChangesDocumentController(Guid documentId, MenuChangesDocumentEditor editor,
            BrarovoTextEdit docNumEditor, Dictionary<Product, decimal> productsFromInvoice, ICategoryProvider categoryProvider)
            : base(documentId, editor, docNumEditor, DocumentType.MENU_CHANGE, categoryProvider)
        {
            // Products from an invoice are stored only by this overload; the other constructor
            // leaves the field unset.
            this.productsFromInvoice = productsFromInvoice;
        }

        public override AbstractDocument CreateNewDocument(string number)
        {
            // A new document starts today with status NEW and the server's maximum date as its
            // end.
            return new TreeMenuChangeDocument(documentId, DateTime.Today, number, DocumentStatus.NEW, DateTimeServerConstants.MAX_DATE.DateTime);
        }

        public override void UpdateControllerByEditor()
        {
            if (Editor.IsDocumentReadonly)
            {
                // In read-only mode the editor's header and item edits are discarded by
                // deep-cloning the saved copy under its own id.
                Document = (TreeMenuChangeDocument)DocumentSavedCopy.DeepClone(DocumentSavedCopy.Id);
            }
            else
            {
                Document.DateIncoming = Editor.GetDateAppliedFrom();
                Document.DeletePreviousMenu = Editor.GetDeletePreviousMenu();
                Document.Status = Editor.GetStatus();
                Document.DocumentNumber = Editor.GetDocumentNumber();
                Document.Schedule = Editor.GetSchedule();
                Document.Comment = Editor.GetComment();
                Document.ShortName = Editor.GetShortName();
                ApplyItemsChangesToDocument(SelectCorrectRecords(Editor.Records).ToArray());
            }
            // The end date is taken from the editor in both branches, so it can change even when
            // the rest of the document is read-only.
            Document.NullableDateTo = Editor.GetDateAppliedTo();
        }

        public override void UpdateEditorByController()
        {
            Editor.SetDocumentNumber(Document.DocumentNumber);
            Editor.SetDateAppliedFrom(Document.DateIncoming);
            Editor.SetDateAppliedTo(Document.NullableDateTo);
            Editor.SetStatus(Document.Status);
            // A missing DeletePreviousMenu value is shown as false.
            Editor.SetDeletePreviousMenu(Document.DeletePreviousMenu ?? false);
            Editor.SetSchedule(Document.Schedule);
            Editor.SetComment(Document.Comment);
            Editor.SetShortName(Document.ShortName);
            // The second argument is true only for a NEW document.
            Editor.SetItems(GetRecordsByDocument(), Document.Status == DocumentStatus.NEW);
            Editor.SetChanges(false);
            Editor.RefreshRecords();
        }

		protected override bool ValidateDocument()
		{
			// The first item that turns on a category inclusion without a price for that category
			// is reported by throwing, not by a message; e.g. inclusion {X: true} with no price
			// for X names the item's product and X.
			var itemWithBadCategory = Document.Items
                .Select(item =>
                        {
                            var categories = from pair in item.IncludeForCategories
                                             where pair.Value && !item.PricesForCategories.ContainsKey(pair.Key)
                                             select pair.Key;
	                        return new {item.Product, BadCategories = categories};
                        })
                .FirstOrDefault(item => item.BadCategories.Any());
            if (itemWithBadCategory != null)
                throw new BrarovoException($"Record '{itemWithBadCategory.Product}' has its inclusion in category '{itemWithBadCategory.BadCategories.First()}' turned on, but the price for that category is not set.");

            // Records with an empty product and size key are ignored by the inclusion checks.
            var records = Editor.Records.Where(record => !record.IsEmptyRecord).ToArray();
            if (records.IsEmpty())
            {
                ShowErrorMessage(Resources.ErrorNoProductsInMenuChangeDocument,
                                 Editor.SetFocusOnItems);
                return false;
            }

			if (!ValidateOnInclusion(records))
				return false;

            // A product with a scale or modifier schema must have a size; this check runs over all
            // editor records, empty ones included.
            if (Editor.Records.Any(record => record.Product?.ScaleOfProductOrModifierSchema != null && record.Size == null))
            {
                ShowErrorMessage(Resources.MenuChangeDocumentContainsProductsWithEmptySizesError, Editor.SetFocusOnItems);
                return false;
            }

            // The end date must be strictly later than the start; an equal date is rejected.
            if (Document.NullableDateTo != null && Document.DateTo <= Document.DateIncoming)
            {
                ShowErrorMessage(Resources.MenuChangeDocDateToCannotBeLessThanDateFrom,  Editor.SetFocusOnAppliedToDate);
                return false;
            }

            // A confirmed document starting before today is rejected if neither it nor its saved
            // copy has an end date, or if the saved copy wasn't already confirmed.
            if (Document.DateIncoming.Date < DateTime.Now.Date && Document.Status == DocumentStatus.CONFIRMED)
            {
                if ((Document.NullableDateTo == null && DocumentSavedCopy.NullableDateTo == null)
                    || StatusOfDocumentSavedCopy != DocumentStatus.CONFIRMED)
                {
                    ShowErrorMessage(Resources.ErrorBadDateInMenuChangeDocument,  Editor.SetFocusOnppliedFromDate);
                    return false;
                }
            }

            if (Document.Schedule != null)
            {
                // The schedule is reloaded by id, with Guid.Empty when it has none, and compared
                // with the document's schedule.
                var loadedSchedule = EntityManager.INSTANCE.Get<DiscountPeriod>(Document.Schedule.Id ?? Guid.Empty).ExtractPeriodScheduleInfo();
                if (!Document.Schedule.Equals(loadedSchedule))
                {
                    var res = GuiUtil.ShowExtraConfirmationDialog(editor,
                        string.Format(Resources.MenuChangeDocScheduleChanged, Document.Schedule),
                        Brarovo.GuiCommon.Properties.Resources.WarningMessageCaption,
                        Resources.MenuChangeDocScheduleChangedChoiceYes,
                        Resources.MenuChangeDocScheduleChangedChoiceNo,
                        Brarovo.GuiCommon.Properties.Resources.CancelAction);

                    // Yes replaces the edited schedule with the loaded one and takes the short
                    // name back from the editor; No keeps the edited schedule; Cancel stops
                    // validation.
                    if (res == DialogResult.Yes)
                    {
                        Document.Schedule = loadedSchedule;
                        editor.SetSchedule(loadedSchedule);
                        Document.ShortName = editor.GetShortName();
                    }
                    else if (res == DialogResult.Cancel)
                    {
                        return false;
                    }
                }
            }

            if (!CheckSameDayDocuments())
                return false;

            if (!CheckWithoutCookingPlaceProducts())
                return false;

			// The editor's date check is applied only to confirmed documents.
			if (Document.Status == DocumentStatus.CONFIRMED && !DocumentHelper.CheckDocumentDate(Editor, confirmableDocumentDateContainer))
				return false;

			return base.ValidateDocument();
		}
        
		private bool ValidateOnInclusion(IReadOnlyCollection<MenuChangeRecord> records)
		{
			// If no record has a department row in the document, saving is refused outright.
			if (records.All(record => record.HasNoDepartmentRecordsInDocument))
			{
				ShowErrorMessage(Resources.ErrorNoIncludedItemsInMenuChangeDocument, Editor.SetFocusOnDepartmentTree);
				return false;
			}

			// Otherwise the product and size keys of records with no rows in the document are
			// listed through JoinWithDash with argument 10, and the user must answer Yes to go on.
			var noIncludedItems = records.Where(record => record.HasNoDepartmentRecordsInDocument).Select(record => record.ProductSizeKey.ToString()).JoinWithDash(10);
			if (!noIncludedItems.IsNullOrWhiteSpace())
			{
				var message = string.Format(Resources.SomeNotIncludedItemsInMenuChangeDocument, noIncludedItems);
				if (GuiUtil.ShowConfirmationDialog(Editor, message, Brarovo.GuiCommon.Properties.Resources.ContinueOperationActionCaption) != DialogResult.Yes)
					return false;
			}
			return true;
	      }
    }
}
