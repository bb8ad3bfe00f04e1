/*
 * Computes stock balances for invoice grid rows and builds and runs the editor's validators. It
 * also adds invoice-specific checks around saving. FormValidators fills two stores: per-column
 * lists in validators, and rowValidators for whole-row checks. ValidateDocument first runs each
 * row validator over all non-empty records, then walks grid rows through the column validators.
 * ProcessValidationResult turns each result into dialogs, "yes to all" suppressions kept in a
 * shared ValidationContext, and focus on the offending cell. OnBeforeSave can cancel a save or
 * push supplier price lists and supplier infos first, and OnAfterSave stores config and resets the
 * editor state.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Attributes.JetBrains;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.Positions;
using Brarovo.UI.Common;
using Brarovo.UI.Common.CommandLine;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Controls.BrarovoGrid.Editors;
using Brarovo.UI.Common.DataModels;
using Brarovo.UI.Common.DataModels.Products;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Common.src.Controls.ProductTypeFilterControl;
using Brarovo.UI.DocumentManager;
using Brarovo.UI.Invoices.Validation.GridRowValidation;
using Brarovo.UI.Invoices.Validation.GridValidation;
using Brarovo.UI.src.Invoices.Validation.GridRowValidation;
using Brarovo.UI.Validation;
using Brarovo.UI.Validation.GridValidation;
using BarButtonItem = DevExpress.XtraBars.BarButtonItem;
using Container = Brarovo.Data.Container;

namespace Brarovo.UI
{
	/// <summary>
	/// Базовая форма для ввода/редактирования накладных. 
	/// </summary>
	public partial class InvoiceFormControl : StoreDocumentEditor, IBrarovoRefreshOkCancelApply, IFilterableByProductType
	{
		/// <summary>
		/// Получить список продовых кладовых из документа.
		/// </summary>
		private IEnumerable<Store> GetInvoiceStoresList()
		{
			// Each store is returned once, even when several rows use it.
			return GetNonEmptyRecords().Select(record => record.GetStore()).Distinct();
		}

		/// <summary>
		/// Обновить колонку "Остаток".
		/// </summary>
		private void UpdateStoreRemains()
		{
			// Without a loaded balance snapshot no row is touched; RefreshBalance is called and
			// the method returns.
			if (balance == null)
			{
				RefreshBalance();
				return;
			}

			foreach (var record in recordList)
			{
				// Skipped rows keep their previous ChangeBefore and ChangeAfter; with additional
				// expenses, products marked IsNotInStoreMovement are skipped as well.
				if (record.Store == null || record.Product == null || (HasAdditionalExpenses && record.Product.IsNotInStoreMovement))
					continue;

				// This local shadows the balance field, which is read as this.balance; a store or
				// product missing from the snapshot counts as 0.
				var balance = 0M;
				if (this.balance.Balances.ContainsKey(record.Store))
				{
					var storeBalance = this.balance.Balances[record.Store];
					if (storeBalance.Amounts.ContainsKey(record.Product))
						balance = storeBalance.Amounts[record.Product];
				}
				record.ChangeBefore = balance;
				// Example: a snapshot of 10 and a row converting to 3 main units gives ChangeAfter
				// 13 on an incoming invoice, 7 on a direct write-off, and 0 on any other
				// write-off; other document types leave ChangeAfter as it was.
				if (IsBaseIncomingInvoiceDocumentType)
					record.ChangeAfter = balance + record.InCountM.CountInProductMainUnit(record.InCount, record.Product);
				else if (IsWriteoffDocumentType)
				{
					if (IsDirectWriteoffStrategy(record.Product))
					{
						record.ChangeAfter = balance - record.InCountM.CountInProductMainUnit(record.InCount, record.Product);
					}
					else
					{
						record.ChangeAfter = 0;
					}
				}
			}
			// The values were written to the records directly, so the view is refreshed to show
			// them.
			gridViewAdvBanded.RefreshData();
		}

		protected bool IsDirectWriteoffStrategy(Product product)
		{
			// True only when assembly charts are loaded and contain the product, and its chart
			// list is empty or the first chart uses the Custom strategy; a product absent from the
			// charts is not direct.
			return (productAssemblyCharts != null && productAssemblyCharts.ContainsKey(product) &&
					(!productAssemblyCharts[product].Any()
					 || productAssemblyCharts[product].First().WriteoffStrategy ==
					 ProductWriteoffStrategy.Custom));
		}

		protected virtual void FormValidators()
		{
			// Rebuilding from empty means repeated calls do not stack validators; each column of
			// the view gets a fresh list, which the Add calls below index into.
			rowValidators.Clear();
			foreach (GridColumn column in gridViewAdvBanded.Columns)
			{
				validators[column] = new List<GridCellValidatorWithOptions>();
			}
			// Supplier is passed as a lambda, so the price check reads the supplier current at
			// validation time rather than at build time.
			validators[columnProduct].Add(new GridCellValidatorWithOptions(new ProductNotNullValidator(), ValidateOn.Save | ValidateOn.RowChanged));
			validators[columnStore].Add(new GridCellValidatorWithOptions(new StoreNotNullValidator()));
			validators[CurrentPriceColumn].Add(new GridCellValidatorWithOptions(new PriceDeviationValidation(gridViewAdvBanded, () => Supplier)));

			// Incoming types get three row-level consistency checks, each over the columns listed
			// with it.
			if (IsBaseIncomingInvoiceDocumentType)
			{
				rowValidators.Add(
					 new RowValidatorWithOptions(new NDSConsistenceValidator(new List<GridColumn>
					 {
						 columnNDSSumm,
						 columnIncomingMoney,
						 columnSummWithoutNDS,
						 columnNDS
					 })));
				rowValidators.Add(
					new RowValidatorWithOptions(new ActualUnitWeightValidator(new List<GridColumn>
					{
						columnPakageCoeff,
						columnContainerType,
						columnPackageCount,
						columnIncomingProduct
					})));
				rowValidators.Add(
					new RowValidatorWithOptions(new InvoiceAmountConsistenceValidator(new List<GridColumn>
					{
						columnPackageCount,
						columnActualAmount,
						columnIncomingProduct
					})));
			}

			// Order inside a column matters: ValidateRowByColumnValidators stops at the first
			// failing validator, so for columnSupplierProduct the confirmation check runs before
			// the not-null and name checks.
			if (invoiceEditMode == InvoiceEditMode.ExtendedWithSupBarcodes)
			{
				validators[columnSupplierProduct].Add(new GridCellValidatorWithOptions(new UserConfirmDataValidator(confirmedProducts, invoiceEditMode)));
				validators[columnSupplierProduct].Add(new GridCellValidatorWithOptions(new ProductNotNullValidator()));
				validators[columnNewSupCode].Add(new GridCellValidatorWithOptions(new ProductNotNullValidator()));
				validators[columnPriceWithVat].Add(new GridCellValidatorWithOptions(new ValueNotZeroValidator()));
				validators[columnPriceWithoutVat].Add(new GridCellValidatorWithOptions(new ValueNotZeroValidator()));
				validators[columnPackageCount].Add(new GridCellValidatorWithOptions(new ValueNotZeroValidator()));
				validators[columnSummWithoutNDS].Add(new GridCellValidatorWithOptions(new ValueNotZeroValidator()));
				validators[columnIncomingMoney].Add(new GridCellValidatorWithOptions(new ValueNotZeroValidator()));
				validators[columnSupplierProduct].Add(new GridCellValidatorWithOptions(new NameMatchValidator()));
				validators[columnNewSupCode].Add(new GridCellValidatorWithOptions(new NameMatchValidator()));
			}
		}

		protected bool ValidateDocument(ValidateOn validateOn)
		{
			// The current type filter is saved, and subscribers are asked to switch to all
			// available types before validating.
			var oldList = new List<ProductType>(filteredTypes);
			if (RequestToChangeTypes != null) RequestToChangeTypes(AvailableProductTypes);
			var validationContext = new ValidationContext { ValidateOn = validateOn };

			// Row validators run over the whole document first; the column pass only runs when all
			// of them pass. On either failure the method returns before the saved filter is
			// restored.
			if (!ValidateByRowValidators(validationContext))
			{
				return false;
			}
			if (!ValidateByColumnsValidators(validationContext))
			{
				return false;
			}

			if (RequestToChangeTypes != null) RequestToChangeTypes(oldList);
			// Set only after both passes succeed.
			isValidationCompleted = true;
			return true;
		}

		private bool ValidateByRowValidators(ValidationContext validationContext)
		{
			var allValidators = rowValidators.GetAllValidators(validationContext.ValidateOn);
			// All stops at the first validator whose check fails or whose warning the user
			// declines.
			return allValidators.All(ValidateAllDocumentRows);
		}

		private bool ValidateAllDocumentRows(IGridRowValidator validator)
		{
			// A document with no non-empty records passes every row validator.
			var records = GetNonEmptyRecords().ToList();
			if (records.IsEmpty())
			{
				return true;
			}

			var validationMessages = new StringBuilder();
			var validationResultType = ValidationResultType.Success;
			foreach (var record in records)
			{
				var validationResult = validator.Validate(record);
				if (validationResult.ValidationResultType != ValidationResultType.Success)
				{
					validationMessages.AppendLine(string.Format("- ({0}) {1}", record.Product, validationResult.ToolTipText));
					// Tracks the outcome to report: a warning is replaced by a later non-success
					// result, and an error stays. Example: Warning, Error, Warning ends as Error.
					if (validationResultType.In(ValidationResultType.Success, ValidationResultType.Warning))
					{
						validationResultType = validationResult.ValidationResultType;
					}
				}
			}
			// All messages are shown in one dialog; for warnings a Yes answer lets validation
			// continue; any other result type throws.
			switch (validationResultType)
			{
				case ValidationResultType.Success:
					return true;
				case ValidationResultType.Error:
					GuiUtil.ShowErrorMessage(this, validationMessages.ToString(), Properties.Resources.ErrorMessageCaption);
					return false;
				case ValidationResultType.Warning:
					validationMessages.AppendLine(Properties.Resources.InvoiceFormControlConfirmAccuracyOfData);
					return GuiUtil.ShowYesNoMessageBox(this, validationMessages.ToString(), GuiCommon.Properties.Resources.WarningMessageCaption) == DialogResult.Yes;
				default:
					throw new ArgumentOutOfRangeException();
			}
		}

		private bool ValidateByColumnsValidators(ValidationContext validationContext)
		{
			// Rows are visited by grid index, so only rows present in the view are checked;
			// non-invoice and empty rows are skipped, and the first failing row ends the pass.
			for (int gridIndex = 0; gridIndex < gridViewAdvBanded.RowCount; gridIndex++)
			{
				var record = gridViewAdvBanded.GetRow(gridIndex) as InvoiceRecord;
				if (record != null && !record.IsEmptyRecord)
				{
					if (!ValidateRowByColumnValidators(gridIndex, validationContext))
					{
						return false;
					}
				}
			}
			return true;
		}

		protected bool ValidateDocumentRows(IEnumerable<int> gridIndices, ValidateOn validateOn)
		{
			var validationContext = new ValidationContext
									{
										ValidateOn = validateOn
									};
			// One context is shared by all indices, so a "yes to all" choice on one row suppresses
			// that validator on later rows too.
			return gridIndices.All(index => ValidateDocumentRow(index, validationContext));
		}

		protected bool ValidateDocumentRow(int gridIndex, ValidationContext validationContext)
		{
			var record = gridViewAdvBanded.GetRow(gridIndex) as InvoiceRecord;
			// Missing and empty rows count as valid.
			return record == null || record.IsEmptyRecord || ValidateDocumentRecord(gridIndex, record, validationContext);
		}

		private bool ValidateDocumentRecord(int gridIndex, InvoiceRecord record, ValidationContext validationContext)
		{
			var allValidators = rowValidators.GetAllValidators(validationContext.ValidateOn);
			// Column validators run only if every row validator passed for this record.
			return ValidateRecordByRowValidators(gridIndex, record, allValidators, validationContext)
				   && ValidateRowByColumnValidators(gridIndex, validationContext);
		}

		private bool ValidateRecordByRowValidators(int gridIndex, InvoiceRecord record, IEnumerable<IGridRowValidator> allValidators, ValidationContext validationContext)
		{
			// The column is passed as null, so an Ignore answer just accepts the warning and no
			// cell editor is opened.
			return allValidators.All(validator => ProcessValidationResult(validator, validator.Validate(record), gridIndex, null, validationContext));
		}

		private bool ValidateRowByColumnValidators(int gridIndex, ValidationContext validationContext)
		{
			foreach (GridColumn column in gridViewAdvBanded.Columns)
			{
				if (validators.ContainsKey(column))
				{
					var allValidators = validators[column].GetAllValidators(validationContext.ValidateOn);
					foreach (var validator in allValidators)
					{
						// A validator is skipped when it was suppressed for this column earlier in
						// the same context.
						if (!validationContext.SuppressColumnValidators.ContainsKey(column) ||
							validationContext.SuppressColumnValidators[column] == null ||
							!validationContext.SuppressColumnValidators[column].Contains(validator))
						{
							if (!ProcessValidationResult(validator, validator.Validate(gridViewAdvBanded.GetRowCellValue(gridIndex, column), gridIndex, column), gridIndex, column, validationContext))
							{
								return false;
							}
						}
					}
				}
			}
			return true;
		}

		private bool ProcessValidationResult(ISuppressableValidator validator, ValidationResult validationResult, int gridIndex, GridColumn column, ValidationContext validationContext)
		{
			// Success passes at once; a warning selects the row and asks the user; an error shows
			// a message and fails.
			switch (validationResult.ValidationResultType)
			{
				case ValidationResultType.Success:
					return true;
				case ValidationResultType.Warning:
					gridViewAdvBanded.ClearSelection();
					gridViewAdvBanded.SelectRow(gridIndex);
					var message = validationResult.ToolTipText + Environment.NewLine + Properties.Resources.InvoiceFormControlConfirmAccuracyOfData;
					DialogResult dialogResult;
					//Если добавленный валидатор разрешает подавлять свои предупреждения YesToAll(Ignore).
					if (validator.AllowSuppressAllWarnings)
					{
						// Ignore is shown with the "yes to all" caption; Yes is the default button
						// and No the cancel button.
						var buttons = new DialogResult[] { DialogResult.Ignore, DialogResult.Yes, DialogResult.No };
						var captions = new Dictionary<DialogResult, string> { { DialogResult.Ignore, GuiCommon.Properties.Resources.YesToAllButtonCaption } };
						dialogResult = GuiUtil.ShowMessageBox(this, message, Properties.Resources.WarningMessageCaption, buttons, MessageBoxIcon.Question, DialogResult.Yes, DialogResult.No, captions);
					}
					else
					{
						dialogResult = GuiUtil.ShowYesNoMessageBox(this, message, GuiCommon.Properties.Resources.WarningMessageCaption);
					}
					// For a column validator, Ignore adds it to that column's suppression set, and
					// ValidateRowByColumnValidators then skips it for the rest of this context.
					if (dialogResult == DialogResult.Ignore)
					{
						if (column == null)
						{
							return true;
						}
						if (validationContext.SuppressColumnValidators.ContainsKey(column))
						{
							validationContext.SuppressColumnValidators[column].Add(validator);
						}
						else
						{
							validationContext.SuppressColumnValidators[column] = new HashSet<ISuppressableValidator> { validator };
						}

						return true;
					}

					if (dialogResult == DialogResult.Yes)
					{
						return true;
					}
					break;
				case ValidationResultType.Error:
					GuiUtil.ShowErrorMessage(this, validationResult.ToolTipText, Properties.Resources.ErrorMessageCaption);
					break;
			}
			// Reached on an error or a declined warning; focuses the cell so the user can correct
			// it.
			ShowCellEditor(gridIndex, column);
			return false;
		}

		private void ShowCellEditor(int rowIndex, GridColumn column)
		{
			// Row-level failures have no column, so nothing is focused.
			if (column == null) return;
			gridViewAdvBanded.FocusedRowHandle = rowIndex;
			gridViewAdvBanded.FocusedColumn = column;
			gridViewAdvBanded.ShowEditor();
			// Completion and combo editors also open their drop-down so a replacement value can be
			// picked at once.
			if (gridViewAdvBanded.ActiveEditor is BrarovoCompletion)
			{
				(gridViewAdvBanded.ActiveEditor as BrarovoCompletion).ShowPopup();
			}

			if (gridViewAdvBanded.ActiveEditor is ComboBoxEdit)
			{
				(gridViewAdvBanded.ActiveEditor as ComboBoxEdit).ShowPopup();
			}
		}

		protected override bool OnBeforeSave(AbstractDocument newDocument)
		{
			// The base checks run first, and a false result from them cancels the save.
			if (!base.OnBeforeSave(newDocument)) return false;
			// An incoming invoice without additional expenses may not contain products marked
			// IsNotInStoreMovement; their local names are listed and the save is cancelled.
			if (newDocument is IncomingInvoice && !HasAdditionalExpenses)
			{
				var productsWithCustomExpenses = recordList.Where(item => item.Product != null && item.Product.IsNotInStoreMovement).ToList();
				if (productsWithCustomExpenses.Any())
				{
					var productList = productsWithCustomExpenses.Select(item => item.Product.NameLocal).JoinWithComma();
					GuiUtil.ShowMessageBox(this, String.Format(Properties.Resources.NeedToDistributeExpenses, productList), Properties.Resources.Message, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return false;
				}
			}
			// Supplier data is synchronised for incoming types with a supplier, or in the extended
			// supplier-barcode mode.
			if ((IsBaseIncomingInvoiceDocumentType && Supplier != null) || invoiceEditMode == InvoiceEditMode.ExtendedWithSupBarcodes)
			{
				if (Supplier != null)
				{
					// A null UsePriceList counts as false. For an unprocessed document the method
					// returns here, which also skips the supplier info update below.
					if (!Supplier.UsePriceList.GetValueOrDefault(false) && supplierPrice != null)
					{
						if (!newDocument.Processed) return true;

						// The price list built from the records is saved; on failure the save is
						// cancelled, otherwise every record is pointed at the saved list.
						var userSupplierPriceList = recordList.GetSupplierPriceList(supplierPrice);
						if (!SupplierPriceRepository.Instance.SaveOrUpdatePriceList(this, new Collection<SupplierPriceList> { userSupplierPriceList }, false, false))
							return false;

						supplierPrice = userSupplierPriceList;
						recordList.ForEach(r => r.SupplierPrice = supplierPrice);
					}
				}

				// All supplier infos are sent in one asynchronous call, and a failed call cancels
				// the save.
				var supplierInfos = recordList.GetSupplierInfos().Select(supInfo => new ByValue<SupplierInfo>(supInfo)).ToList();
				if (supplierInfos.Any())
				{
					var call = ServiceClientFactory.ProductsService.UpdateSupplierInfos(supplierInfos);
					if (!new AsyncCallHelper(this).Call(call))
						return false;
				}
			}
			return true;
		}

		protected override void OnAfterSave(bool saved, bool closeAfter, AbstractDocument document)
		{
			if (saved)
			{
				// The cast throws if the saved document is not an AbstractInvoiceDocument.
				var savedDocument = (AbstractInvoiceDocument)document;
				InvoiceDocument = savedDocument;
				// The date and default store are remembered for the next invoice and persisted by
				// Config.Save.
				Config.LastInvoiceDate = DocumentDate;
				if (DefaultStore != null)
				{
					Config.LastInvoiceStoreId = DefaultStore.Id;
				}
				Config.Save();

				// The store data models for the row and default-store editors are rebuilt after
				// the save.
				completionStore.DataModel = CreateRecordStoreModel();
				completionDefaultStore.Properties.DataModel = CreateDefaultStoreModel();

				// The open invoice list hears of the save and reloads when the invoice is in its period.
				(Brarovo.Framework.UI.Common.TabManager.INSTANCE.GetControlById(DocumentManagerTabId) as IncomingInvoiceGrid)?.RefreshInvoiceGrid(savedDocument);

				// When the editor stays open, it shows the saved status, clears the change flag
				// and runs document setup again.
				if (!closeAfter)
				{
					UpdateDocumentStatus(savedDocument);
					IsChanged = false;
					OnDocumentSetup();
				}
			}
			else
			{
				// A failed save switches to the common header tab.
				tabControlHeader.SelectedTabPage = tabPageCommon;
			}
		}

		protected override void CloseEditor()
		{
			// Closing goes through the virtual CloseInovice; its default implementation only calls
			// base.CloseEditor.
			CloseInovice();
		}

		protected virtual void CloseInovice()
		{
			base.CloseEditor();
		}

		protected virtual void SetFieldContainer(InvoiceRecord record, bool isProductChanged)
		{
			if (record.Product != null)
			{
				// The combo's items are shared and rebuilt for the current record's product; a
				// container is assigned only when the record has none. Without a product the combo
				// is left unchanged.
				comboPackageType.Items.Clear();
				comboPackageType.Items.AddRange(record.GetContainers());
				if (comboPackageType.Items.Count > 0 && record.Container == null)
				{
					record.Container = (Container)comboPackageType.Items[0];
				}
			}
		}
	}
}
