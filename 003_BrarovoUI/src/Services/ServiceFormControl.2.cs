/*
 * Validates the service document's grid rows, copies the form into a document on save, loads a
 * document back into the form, and enables or disables controls from permissions and save state.
 * FormValidators fills a list of checks for each column and a list of row checks. ValidateDocument
 * and ValidateDocumentRows send each row through ValidateDocumentRow, which runs the row checks
 * first and then the column checks. ProcessValidationResult shows the message and focuses the
 * failing cell. OnSetData resets recordList and the controls, FillDocument and CreateNewDocument
 * read them back, and SwitchControlEnableAfterSave keeps the print, export and pay buttons in step
 * with IsChanged and IsNewDocument.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using Brarovo.Common;
using Brarovo.Data;
// absent namespace (its types are elsewhere): using Brarovo.Data.Products;
using Brarovo.Framework.Common.Currency;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.DocumentManager;
using Brarovo.UI.Properties;
using Brarovo.UI.Validation;
using Brarovo.UI.Validation.GridValidation;
using Brarovo.UI.Reports;
using Brarovo.UI.Common.src.Controls.ComboBox;
using Brarovo.UI.Common.Controls.Completion;
using Brarovo.UI.Invoices.Controls.CompletionAccounts;
using Brarovo.UI.Invoices.Validation.CellValidation;
using Brarovo.UI.Invoices.Validation.GridRowValidation;
using Brarovo.UI.Common.src.Controls.ProductTypeFilterControl;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.FinanceReports.Invoice;
using Brarovo.UI.Invoices;
using Brarovo.UI.FinanceReports.InvoiceProduct;
using GuiCommonResources = Brarovo.GuiCommon.Properties.Resources;

namespace Brarovo.UI.Services
{
	public partial class ServiceFormControl : BaseDocumentEditor, IBrarovoRefreshOkCancelApply, IBrarovoRefresh, IBrarovoOkCancelApply, IFilterableByProductType
	{
		#region Document validation

		protected virtual void FormValidators()
		{
			//clear existing validators
			rowValidators.Clear();
			var validatedColumns = from GridColumn gColumn in gridViewServiceAdvBanded.Columns
								   select gColumn;
			foreach (var column in validatedColumns) {
				// A fresh list is assigned to every grid column, which replaces any earlier one,
				// so calling this method again does not stack duplicate checks, and every grid
				// column has a key for ValidateRowByColumnValidators.
				validators[column] = new List<GridCellValidatorWithOptions>();
			}

			// populate validators for grid cells
			validators[columnProduct].Add(new GridCellValidatorWithOptions(new ProductNotNullValidator(), ValidateOn.AllAndSuppress));
			// The lambda reads checkDefaultAccount when validation runs, so the checkbox state at
			// that moment counts, not its state when the validators were built.
			validators[columnAccount].Add(new GridCellValidatorWithOptions(new AccountNotNullValidator(() => checkDefaultAccount.Checked)));
			// Supplier is passed through a lambda and so is read each time the check runs, which
			// picks up a supplier changed after FormValidators was called.
			validators[columnPriceWithVat].Add(new GridCellValidatorWithOptions(new PriceDeviationValidation(gridViewServiceAdvBanded, () => Supplier)));

			// populate validators for grid rows
			rowValidators.Add(new RowValidatorWithOptions(new NDSConsistenceValidator(new List<GridColumn>{ columnNDSSumm, columnIncomingMoney, columnSummWithoutNDS, columnNDS })));
			rowValidators.Add(new RowValidatorWithOptions(new InvoiceAmountConsistenceValidator(new List<GridColumn>{columnIncomingProduct})));

			// The non-zero checks on price, sum without VAT and incoming money are added only in
			// PRICES_ONLY mode, on top of the general checks above.
			if (this.invoiceEditMode == InvoiceEditMode.PRICES_ONLY) {
				validators[columnPriceWithVat].Add(new GridCellValidatorWithOptions(new ValueNotZeroValidator()));
				validators[columnSummWithoutNDS].Add(new GridCellValidatorWithOptions(new ValueNotZeroValidator()));
				validators[columnIncomingMoney].Add(new GridCellValidatorWithOptions(new ValueNotZeroValidator()));
			}
		}

		/// <summary>
		/// Asks RequestToChangeTypes subscribers to switch to one product type at a time and
		/// validates every row under each type. It returns false at the first rejected row and true
		/// only when every row passes for every type, after handing the earlier type selection back
		/// to the subscribers.
		/// </summary>
		protected Boolean ValidateDocument(ValidateOn validateOn)
		{
			// filteredTypes is copied into a new list so the selection restored at the end is the
			// one from before the loop, whatever the handler does to filteredTypes.
			var previousProductTypes = new List<ProductType>(filteredTypes);
			foreach (var productType in AvailableProductTypes) {
				if (RequestToChangeTypes != null)
					RequestToChangeTypes(new[] { productType }); //is needed for PriceDeviationValidation and ProductNotNullValidation.IsProductTypeMatch

				// Each product type gets a new context, so warnings the user suppressed with
				// yes-to-all stay suppressed only during that type's pass.
				var validationContext = new ValidationContext {
					ValidateOn = validateOn
				};
				// Rows are checked in grid order, and the first rejected row ends the whole
				// validation.
				for (var i = 0; i < gridViewServiceAdvBanded.RowCount; i++) {
					if (!ValidateDocumentRow(i, validationContext))
						return false;
				}
			}
			if (RequestToChangeTypes != null)
				RequestToChangeTypes(previousProductTypes);
			return true;
		}

		/// <summary>
		/// All these rows share one context, so a column warning suppressed with yes-to-all on one
		/// row stays suppressed for the rows after it. All stops at the first false, and an empty
		/// index list returns true.
		/// </summary>
		protected Boolean ValidateDocumentRows(IEnumerable<int> gridIndices, ValidateOn validateOn)
		{
			var validationContext = new ValidationContext {
				ValidateOn = validateOn
			};
			return gridIndices.All(index => ValidateDocumentRow(index, validationContext));
		}

		/// <summary>
		/// A row whose object is not an InvoiceRecord, or whose record reports IsEmptyRecord,
		/// counts as valid without running any check.
		/// </summary>
		protected virtual Boolean ValidateDocumentRow(int gridIndex, ValidationContext validationContext)
		{
			var record = gridViewServiceAdvBanded.GetRow(gridIndex) as InvoiceRecord;
			return record == null || //this is tied to observed system behavior and may not work when validation events are handled differently
				   record.IsEmptyRecord ||
				   ValidateDocumentRecord(gridIndex, record, validationContext);
		}

		private Boolean ValidateDocumentRecord(int gridIndex, InvoiceRecord record, ValidationContext validationContext)
		{
			// Only the row checks enabled for the context's ValidateOn value are run.
			var allValidators = rowValidators.GetAllValidators(validationContext.ValidateOn);
			// Because of the &&, the column checks run only when every row check has passed, so
			// the user sees at most one message at a time.
			return ValidateRecordByRowValidators(gridIndex, record, allValidators, validationContext) &&
				   ValidateRowByColumnValidators(gridIndex, validationContext);
		}

		private Boolean ValidateRecordByRowValidators(int gridIndex, InvoiceRecord record, IEnumerable<IGridRowValidator> allValidators, ValidationContext validationContext)
		{
			// The column is passed as null, so a rejected row check shows its message without
			// focusing any cell.
			return allValidators.All(
				validator => ProcessValidationResult(validator, validator.Validate(record), gridIndex, null, validationContext)
			);
		}

		private Boolean ValidateRowByColumnValidators(int gridIndex, ValidationContext validationContext)
		{
			// For each grid column that has checks, takes those enabled for ValidateOn and leaves
			// out any the user suppressed for that column in this context. A check still runs when
			// its column has no entry, the entry is null, or the set lacks it. A column fails as
			// soon as one check's result is rejected, and All stops at the first failing column.
			// With no checks at all the method returns true.
			return gridViewServiceAdvBanded.Columns.Cast<GridColumn>().Where(column => validators.ContainsKey(column)).All(column =>
				!validators[column].GetAllValidators(validationContext.ValidateOn).Where(validator => !validationContext.SuppressColumnValidators.ContainsKey(column) ||
																						   validationContext.SuppressColumnValidators[column] == null ||
																						   !validationContext.SuppressColumnValidators[column].Contains(validator)).Any(validator =>
						!ProcessValidationResult(validator, validator.Validate(gridViewServiceAdvBanded.GetRowCellValue(gridIndex, column), gridIndex, column), gridIndex, column, validationContext)));
		}

		/// <summary>
		/// Success returns true. A warning asks the user: Yes accepts it, Ignore accepts it and
		/// remembers the choice, and No rejects it. An error is always rejected. Every rejection
		/// opens the cell editor and returns false.
		/// </summary>
		private Boolean ProcessValidationResult(ISuppressableValidator validator, ValidationResult validationResult,
			int gridIndex, GridColumn column, ValidationContext validationContext)
		{
			switch (validationResult.ValidationResultType) {
				case ValidationResultType.Success:
					return true;
				case ValidationResultType.Warning: {
					// The check's tooltip text is shown first, followed by the request to confirm
					// the data.
					string message = validationResult.ToolTipText + Environment.NewLine + Resources.InvoiceFormControlConfirmAccuracyOfData;
					// Only checks that allow suppressing all warnings get the three-button box,
					// with the Ignore button captioned as yes-to-all. Other checks get a plain
					// yes/no box, so they cannot return Ignore.
					DialogResult result = validator.AllowSuppressAllWarnings ?
						GuiUtil.ShowMessageBox(this, message, Resources.WarningMessageCaption,
							new[] { DialogResult.Ignore, DialogResult.Yes, DialogResult.No },
							MessageBoxIcon.Question, DialogResult.Yes, DialogResult.No,
							new Dictionary<DialogResult, string>() { { DialogResult.Ignore, GuiCommonResources.YesToAllButtonCaption } })
						: GuiUtil.ShowYesNoMessageBox(this, message, GuiCommonResources.WarningMessageCaption);
					if (result == DialogResult.Yes)
						return true;
					if (result == DialogResult.Ignore) {
						if (column != null) {
							// The first suppression for a column creates its set; later ones add
							// to it. For row checks (column null) Ignore is accepted but not
							// remembered.
							if (validationContext.SuppressColumnValidators.ContainsKey(column))
								validationContext.SuppressColumnValidators[column].Add(validator);
							else 
								validationContext.SuppressColumnValidators[column] = new HashSet<ISuppressableValidator> { validator };
						}
						return true;
					}
					// Breaking out here, and not returning, sends No through to ShowCellEditor and
					// a false result.
					break;
				}
				case ValidationResultType.Error:
					GuiUtil.ShowErrorMessage((this), validationResult.ToolTipText, Resources.ErrorMessageCaption);
					break;
			}
			ShowCellEditor(gridIndex, column);
			return false;
		}

		/// <summary>
		/// Returns at once for row-level failures, which pass a null column. Otherwise it focuses
		/// the cell, opens its editor and drops down the list of completion or combo editors so a
		/// value can be picked right away.
		/// </summary>
		private void ShowCellEditor(int rowIndex, GridColumn column)
		{
			if (column == null)
				return;
			gridViewServiceAdvBanded.FocusedRowHandle = rowIndex;
			gridViewServiceAdvBanded.FocusedColumn = column;
			gridViewServiceAdvBanded.ShowEditor();
			if (gridViewServiceAdvBanded.ActiveEditor is BrarovoCompletion)
				(gridViewServiceAdvBanded.ActiveEditor as BrarovoCompletion).ShowPopup();
			if (gridViewServiceAdvBanded.ActiveEditor is ComboBoxEdit)
				(gridViewServiceAdvBanded.ActiveEditor as ComboBoxEdit).ShowPopup();
		}

		#endregion
		#region Fill document

		/// <summary>
		/// Saving a document (might lead to update if it already exists)
		/// </summary>
		protected override void OnAfterSave(bool saved, bool closeAfter, AbstractDocument document)
		{
			// The form's document is replaced only after a successful save. When the form is
			// closing, refreshing status and setup is skipped, but the button states are still
			// updated.
			if (saved) {
				ServiceDocument = (BaseService) document;

				if (!closeAfter) {
					this.UpdateDocumentStatus(this.ServiceDocument);

					// IsChanged is cleared before SwitchControlEnableAfterSave runs, so the print,
					// invoice and export buttons can become enabled after saving.
					IsChanged = false;
					OnDocumentSetup();
				}
			}
			SwitchControlEnableAfterSave();
		}

		/// <summary>
		/// Handling open modes
		/// </summary>
		/// <param name="canView">Can open the document</param>
		/// <param name="canEdit">Can edit some of document fields</param>
		/// <param name="canProcess">Can process the document</param>
		protected void ApplyOpenModeToControls(Boolean canView, Boolean canEdit, Boolean canProcess)
		{
			// With no open mode the grid is hidden and actions are disabled, and the early return
			// skips all the per-control rules below.
			if (OpenMode == DocumentOpenMode.None) {
				gridService.Visible = false;
				panelRefreshOkCancelApplyPanel.Enabled = false;
				checkEditProcessed.Enabled = false;
				return;
			}

			canEditDocument = canEdit;
			// The &= can only switch a control off, never on. For example, Visible true with
			// canView and canEdit both false gives false, while Visible false with canEdit true
			// stays false.
			gridService.Visible &= canView | canEdit; //if the control was hidden, leave it so
			panelRefreshOkCancelApplyPanel.Enabled &= canView | canEdit | canProcess;
			panelRefreshOkCancelApplyPanel.ButtonOK.Enabled &= canEdit | canProcess;
			checkEditProcessed.Enabled &= canProcess;

			gridViewServiceAdvBanded.OptionsBehavior.Editable &= canEdit;
			gridViewServiceAdvBanded.AllowCut &= canEdit;
			gridViewServiceAdvBanded.AllowPaste &= canEdit;
			itemRowDelete.Enabled &= canEdit;
			itemRowDown.Enabled &= canEdit;
			itemRowUp.Enabled &= canEdit;
			barButtonItemClearInvoice.Enabled &= canEdit;

			// Editing the document number needs both edit rights and the separate document-number
			// permission.
			textEditDocNum.Enabled &= canEdit && Permission.CAN_EDIT_DOCUMENT_NUMBER.IsAllowedForCurrentUser;
			dateEditIncomingDateTime.Enabled &= canEdit;
			// Without permission to edit the time, the mask shows and accepts only the date part.
			if (!Permission.CAN_EDIT_DOCUMENT_TIME.IsAllowedForCurrentUser) {
				dateEditIncomingDateTime.Properties.EditMask = "dd.MM.yyyy";
			}
			checkDefaultAccount.Enabled &= canEdit;
			completionDefaultAccount.Enabled &= canEdit;
			dropDownDepartment.Enabled &= canEdit;
			memoExEditComment.Enabled &= canEdit;
			completionSupplier.Enabled &= canEdit;
			completionConception.Enabled &= canEdit;
			textEditIncomingNumber.Enabled &= canEdit;
			checkEditPassToEmp.Enabled &= canEdit;
			completionEmploee.Enabled &= canEdit;
			textEditInvoice.Enabled &= canEdit;
			dateEditIncomingDate.Enabled &= canEdit;
			dateEditDueDate.Enabled &= canEdit;
			textEditDocNumber.Enabled &= canEdit;
			dateEditDocDate.Enabled &= canEdit;
			complitionCustomerType.Enabled &= canEdit;

			// These are assigned outright, not with &=, so unlike the controls above they can be
			// switched back on.
			barButtonCreateNewMenuChangeDoc.Visibility = BarItemVisibility.Always;
			barButtonCreateNewMenuChangeDoc.Enabled = IsProcessedDocument;
			barButtonItemCalcPrices.Visibility = BarItemVisibility.Always;
			// The chained assignment gives both buttons canEdit, but SwitchControlEnableAfterSave
			// below then overwrites barButtonItemCalcPricesByPriceList with its own rule.
			barButtonItemCalcPrices.Enabled = barButtonItemCalcPricesByPriceList.Enabled = canEdit;

			// Runs last, so its rules win for the buttons it sets, such as
			// barButtonItemClearInvoice.
			SwitchControlEnableAfterSave();
		}

		#endregion
		#region Others

		protected void AddEmptyRow()
		{
			// Rows are numbered from 1: with three records the new one gets number 4. The list
			// itself is passed to the record as well.
			recordList.Add(
				new InvoiceRecord(recordList.Count + 1, Supplier, maxInPrice, invoiceEditMode, recordList));
		}

		protected virtual Boolean IsValidPastedDataByProduct(Object obj)
		{
			var record = (obj as InvoiceRecord);
			// A pasted row is accepted only if it is an InvoiceRecord with a product whose type is
			// in the current type filter.
			return record != null && record.Product != null && filteredTypes.Contains(record.Product.Type);
		}

		protected void ChangeBandsVisibility()
		{
			gridBandPriceWithVat.ChangeBandsVisibility(gridBandPriceWithoutVat);
		}


		/// <summary>
		/// Recalculate sum
		/// </summary>
		protected void RecalculateSum()
		{
			// The total covers all records, empty ones included. The money sum is rounded to money
			// precision, while the VAT sum is only formatted.
			Decimal moneySumm = recordList.Sum(record => record.InPrice);
			var ndsSumm = recordList.Sum(record => record.NDSSumm);

			labelSum.Text = 
				CurrencyHelper.MoneyPrecisionMoneyRound(moneySumm).ToString(GuiSettings.MoneyFormatString) +
				String.Format(Resources.AbstractInvoiceControllerIncludingNDS, CurrencyHelper.GuiCurrencyName) +
				ndsSumm.ToString(GuiSettings.MoneyFormatString);
		}

		/// <summary>
		/// Moves focus to the next field by column name for keyboard entry: Num to Product to
		/// PackageAmount to Price to InPrice to Nds, then the next row's Product. Store goes to
		/// InCount and then Price. An unknown name leaves focus where it is.
		/// </summary>
		private void GoNextFocus(String currentColumn)
		{
			switch (currentColumn) {
				case "Product":
					gridViewServiceAdvBanded.FocusedColumn = gridViewServiceAdvBanded.Columns["PackageAmount"];
					break;
				case "InCount":
				case "PackageAmount":
					gridViewServiceAdvBanded.FocusedColumn = gridViewServiceAdvBanded.Columns["Price"];
					break;
				case "Price":
				case "PriceWithoutVat":
					gridViewServiceAdvBanded.FocusedColumn = gridViewServiceAdvBanded.Columns["InPrice"];
					break;
				case "InPrice":
					gridViewServiceAdvBanded.FocusedColumn = gridViewServiceAdvBanded.Columns["Nds"];
					break;
				case "Num":
					gridViewServiceAdvBanded.FocusedColumn = gridViewServiceAdvBanded.Columns["Product"];
					break;
				case "Nds":
					// The row handle is moved before the column, so leaving Nds wraps to the
					// Product cell of the following row.
					gridViewServiceAdvBanded.FocusedRowHandle++;
					gridViewServiceAdvBanded.FocusedColumn = gridViewServiceAdvBanded.Columns["Product"];
					break;
				case "Store":
					gridViewServiceAdvBanded.FocusedColumn = gridViewServiceAdvBanded.Columns["InCount"];
					break;
			}
		}

        /// <summary>
        /// Something is changed on the form
        /// </summary>
        protected void OnChanged()
		{
			// A form that cannot be edited never marks itself changed, so its Apply and button
			// states stay as they are.
			if (!CanEdit) {
				return;
			}

			IsChanged = true;
			panelRefreshOkCancelApplyPanel.Changed = true;
			SwitchControlEnableAfterSave();
		}

		/// <summary>
		/// Making active/inactive buttons after saving
		/// </summary>
		protected virtual void SwitchControlEnableAfterSave()
		{
			// Returns early while the actions menu does not yet exist.
			if (popupMenuActions == null)
				return;

			// Only a saved, unchanged, non-duplicate document counts as ready. Thanks to
			// short-circuiting, ServiceDocument.IsDuplicate is read only once the document is
			// neither changed nor new.
			bool readyForGeneratingFinancialDocuments = !IsChanged && !IsNewDocument && !ServiceDocument.IsDuplicate;
			barButtonItemPrint.Enabled = readyForGeneratingFinancialDocuments;
			barButtonItemInvoice.Enabled = readyForGeneratingFinancialDocuments;

			barButtonItemClearInvoice.Enabled = readyForGeneratingFinancialDocuments && canEditDocument;
			barButtonItemCalcPricesByPriceList.Enabled = readyForGeneratingFinancialDocuments && canEditDocument;
			barButtonExcel.Enabled = readyForGeneratingFinancialDocuments;
			// Pay also needs the document to be processed and the form to be editable.
			barButtonPay.Enabled = readyForGeneratingFinancialDocuments && IsProcessedDocument && canEditDocument;
		}

		#endregion

		/// <summary>
		/// Creates a document
		/// </summary>
		/// <returns>Ready document</returns>
		protected override AbstractDocument CreateNewDocument(Guid documentId)
		{
			var supplier = Supplier;
			// The Processed checkbox alone decides whether the new document is PROCESSED or NEW.
			var status = checkEditProcessed.Checked ? DocumentStatus.PROCESSED : DocumentStatus.NEW;

			// The current rows in recordList become the invoice items, and the credit side uses
			// the suppliers account from the chart of accounts.
			return invoiceBuilder.CreateInvoice(documentId, dateEditIncomingDateTime.DateTime, status, textEditDocNum.Text,
				supplier, null, RevenueDebitAccount, CafeSetup.INSTANCE.ChartOfAccounts.SuppliersAccount, null, null, recordList);
		}

		/// <summary>
		/// Make document with a given id
		/// </summary>
		/// <param name="baseDocument">Source document</param>
		protected override void FillDocument(AbstractDocument baseDocument)
		{
			// We should not have other types than BaseService in this control
			var document = (BaseService) baseDocument;
			// Only a selected supplier overwrites the document's supplier, so an empty supplier
			// control keeps the one already stored.
			var supplier = Supplier;
			var status = checkEditProcessed.Checked ? DocumentStatus.PROCESSED : DocumentStatus.NEW;

			if (supplier != null) {
				document.Supplier = supplier;
			}

			document.DocumentNumber = textEditDocNum.Text;

			document.DateIncoming = dateEditIncomingDateTime.DateTime;

			// Only OutgoingService documents carry RevenueDebitAccount; other BaseService types
			// skip it.
			if (document is OutgoingService) {
				OutgoingService writeoffDocument = document as OutgoingService;
				writeoffDocument.RevenueDebitAccount = RevenueDebitAccount;
			}

			// The items are rebuilt from recordList before the status is set.
			invoiceBuilder.UpdateInvoiceItems(document, recordList);

			document.Status = status;

			//Установим учетную запись
			document.RevenueAccount = checkDefaultAccount.Checked ? completionDefaultAccount.EditValue as Account : null;
			// The employee is stored only when the pass-to-employee box is ticked; otherwise the
			// field is cleared.
			document.EmployeePassToAccount = checkEditPassToEmp.Checked ? Employee : null;

			document.Department = GetDepartmentFromControl();

			#region Дополнительная информация

			// Invoice and incoming number are written only when their editors hold a value, while
			// the fields below are always overwritten, with null when empty.
			if (textEditInvoice.EditValue != null)
				document.Invoice = textEditInvoice.Text;
			if (textEditIncomingNumber.EditValue != null)
				document.IncomingDocumentNumber = textEditIncomingNumber.Text;

			document.IncomingDate = (DateTime?) dateEditIncomingDate.EditValue;
			document.DueDate = (DateTime?) dateEditDueDate.EditValue;
			document.ContractDate = (DateTime?) dateEditDocDate.EditValue;
			document.Conception = (Conception) completionConception.EditValue;
			document.Comment = (String) memoExEditComment.EditValue;
			document.DocNumber = (String) textEditDocNumber.EditValue;

			#endregion
		}

		protected DepartmentEntity GetDepartmentFromControl()
		{
			// Under isRms the company department is returned whatever is ticked in the dropdown.
			if (isRms) {
				//for rms need always save department
				return CompanySetup.INSTANCE.Department;
			}
			return dropDownDepartment.FirstCheckedDepartmentEntity;
		}

		#region Data setters

		/// <summary>
		/// Set data on the form
		/// </summary>
		protected override void OnSetData()
		{
			// The document is read once, before the list and controls are reset.
			var service = ServiceDocument;

			ReorderTabIndexesForPanel(tableLayoutPanel1);
			// Clearing first keeps rows from piling up when the form is reloaded.
			recordList.Clear();
			products = new List<Product>(Product.GetAllNativeProducts());

			memoExEditComment.EditValue = null;

			if (service != null) {
				SetDateFromExistingService();
			}
			else {
				SetDataFromNewService();
			}

			UpdateView();
			gridService.RefreshDataSource();

			// Loading is not a user edit, so the changed flag and the Apply button are reset after
			// the controls are filled.
			IsChanged = false;
			panelRefreshOkCancelApplyPanel.ButtonApply.Enabled = false;

			ChangeSuppliersProductModel();

			// setting grid captions if automatic
			if (IsAutomatic()) {
				gridBandPriceWithVat.Caption = Resources.SalesDocumentAveragePrice;
				gridService.SetDefaultCurrencyCaption(this.gridBandPriceWithVat);
			}

			// The grid is shown unconditionally here. ApplyOpenModeToControls can hide it
			// afterwards, but it cannot show a hidden one.
			gridService.Visible = true;

			SwitchControlEnableAfterSave();
		}

	    protected virtual void SetDataFromNewService()
	    {
		    // A new document gets today's date without a time as its incoming document date.
		    incomingDocumentDate = DateTime.Now.Date;
		    documentDate = DefaultDateIncoming;
		    // A new document starts with one blank row ready for input.
		    AddEmptyRow();
	    }

		protected virtual void SetDateFromExistingService()
		{
			documentDate = ServiceDocument.DateIncoming;
			// The invoice text is set only when the stored value is not empty.
			if(!string.IsNullOrEmpty(ServiceDocument.Invoice))
				textEditInvoice.Text = ServiceDocument.Invoice;

			#region Дополнительная информация
			// The checkbox mirrors whether an account is stored, which matches FillDocument
			// writing null when the box is unticked.
			checkDefaultAccount.Checked = ServiceDocument.RevenueAccount != null;
			dueDateDataUpdatingNotByUser = false;
			completionDefaultAccount.EditValue = ServiceDocument.RevenueAccount;
			completionConception.EditValue = ServiceDocument.Conception;
			memoExEditComment.EditValue = ServiceDocument.Comment;
			#endregion

			// OnDocumentSetup is also run by OnAfterSave when the form stays open after saving.
			OnDocumentSetup();
		}

		#endregion
		#region Completions

		protected ICompletionDataModel GetProductCompletionModel()
		{
			// The hard filter reads filteredTypes each time it runs, so only products of the
			// currently selected types are offered, sorted by the added sort order.
			return BrarovoCompletionModels.INSTANCE
				.CreateProduct()
				.AddSortOrder(new PreparedDishGoodModiferSortOrder())
				.AddHardFilter("", pr => filteredTypes.Contains(pr.Type));
		}

		#endregion
	}
}
