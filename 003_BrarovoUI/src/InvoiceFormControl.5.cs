/*
 * Loads an invoice-type document into the editor form, restricts the form's controls to the user's
 * rights, and drives keyboard navigation, totals and CSV exchange with a data terminal. OnSetData
 * clears and refills the shared record list, product list and store list. It fills the header from
 * an outgoing, sales or incoming document, or from configured defaults for a new one. It then
 * refreshes the grid, clears the changed state and applies the open mode. ApplyOpenModeToControls
 * AND-s most flags into their current values, so it narrows what earlier code allowed. OnChanged
 * marks the form dirty only while editing is permitted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraPrinting;
using Brarovo.Common;
using Brarovo.Common.Async;
using Brarovo.Common.Controls;
using Brarovo.Common.CRCCalculator;
using Brarovo.Common.CRCCalculator.CommandProcessors;
using Brarovo.Common.DataExchange;
using Brarovo.Common.Helpers;
using Brarovo.Common.Licensing;
using Brarovo.Common.UI.Validation;
using Brarovo.Common.Wpf.Helpers;
using Brarovo.Data;
// absent namespace (its types are elsewhere): using Brarovo.Data.Accounting.Invoices;
// absent namespace (its types are elsewhere): using Brarovo.Data.Core;
// absent namespace (its types are elsewhere): using Brarovo.Data.Report.Environment;
// absent namespace (its types are elsewhere): using Brarovo.Data.ValueLists;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.Currency;
using Brarovo.Framework.Common.Parsing;
using Brarovo.Framework.Common.Parsing.Excel;
using Brarovo.Framework.Data;
using Brarovo.Framework.Logging;
using Brarovo.Framework.Platform.BackToFrontNotificationManager;
using Brarovo.Framework.Platform.BackToFrontNotificationManager.Notifications;
using Brarovo.Framework.Plugin;
using Brarovo.Framework.Serialization;
using Brarovo.Framework.UI.Common;
using Brarovo.Framework.Windows.Common.Serialization;
using Brarovo.Framework.Wpf.Common;
using Brarovo.Framework.Wpf.Common.Wpf.Proxies;
using Brarovo.Framework.Wpf.TableViewer.Grid;
using Brarovo.Framework.Wpf.TableViewer.Models;
using Brarovo.Front.Common.Data;
using Brarovo.Front.Common.Data.JsonSerialization;
using Brarovo.Front.Common.Managers;
using Brarovo.UI.Accounting.Invoice;
using Brarovo.UI.Accounting.Invoice.Print;
using Brarovo.UI.Accounting.Invoice.UiParsers;
using Brarovo.UI.Accounting.Invoice.UiParsers.Parsers;
using Brarovo.UI.Accounting.Invoice.ValidationRules;
using Brarovo.UI.Common;
using Brarovo.UI.Common.ControlExtentions;
using Brarovo.UI.Common.Controls.BrarovoControls.LocalizableNamePersistedEntityCompletion;
// using Brarovo.UI.Common.Data.Accounting; -- names no namespace of the client (declaring one would hide Brarovo.Data from "Data." names in Brarovo.UI.Common)
using Brarovo.UI.Common.DataExchange;
using Brarovo.UI.Common.DataExchange.Imports.Importers;
using Brarovo.UI.Common.FR;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Common.HideInterface;
using Brarovo.UI.Common.KeyboardIntuitiveInput;
using Brarovo.UI.Common.src.Controls.ProductTypeFilterControl;
using Brarovo.UI.Common.Utils.Excel;
using Brarovo.UI.DocumentManager;
using Brarovo.UI.Layout;
using Brarovo.UI.Nomenclature.GoodsCard;
using Brarovo.UI.OutcomingDocument;
using Brarovo.UI.Properties;
using Brarovo.UI.Wpf;
using Brarovo.UI.Wpf.Views.Common.ImportFromExcel;
using static Brarovo.Data.AbstractDataExchangeFieldDescriptor;
using GuiSettings = Brarovo.Common.GuiSettings;
// using IBrarovoPanelControl = Brarovo.UI.Common.IBrarovoPanelControl; -- names no type of the client, and nothing in this file uses it
using LayoutControlItem = DevExpress.XtraLayout.LayoutControlItem;
using TextEdit = DevExpress.XtraEditors.TextEdit;

namespace Brarovo.UI
{
	public partial class InvoiceFormControl : StoreDocumentEditor, IBrarovoRefreshOkCancelApply, IFilterableByProductType, IExtendableControl
	{
		/// <summary>
		/// Most Enabled and Visible flags are combined with &amp;=, so a control switched off
		/// elsewhere stays off even with full rights. The change-document, price-calculation and
		/// pay buttons are assigned outright instead, as are bar item visibilities, so their
		/// earlier state is overwritten.
		/// </summary>
		protected void ApplyOpenModeToControls(bool canView, bool canEdit, bool canProcess)
		{
			// With no open mode only the grid, the button panel and the two check boxes are
			// switched off, and the method returns before any other control is touched.
			if (OpenMode == DocumentOpenMode.None)
			{
				gridInvoice.Visible = false;
				panelRefreshOkCancelApplyPanel.Enabled = false;
				checkEditProcessed.Enabled = false;
				checkIfNeedRecalculateCost.Enabled = false;

				return;
			}

			// Viewing or editing keeps the grid visible; a process right alone does not show the
			// lines.
			gridInvoice.Visible &= (canView || canEdit);
			panelRefreshOkCancelApplyPanel.Enabled &= (canView || canEdit || canProcess);
			panelRefreshOkCancelApplyPanel.ButtonOK.Enabled &= (canEdit || canProcess);
			checkEditProcessed.Enabled &= canProcess;
			// For a locked document, processing without edit rights cannot confirm or toggle the
			// processed flag. For example, canProcess true and canEdit false leaves OK disabled.
			if (DocumentStatus == DocumentStatus.LOCKED)
			{
				checkEditProcessed.Enabled &= canEdit;
				panelRefreshOkCancelApplyPanel.ButtonOK.Enabled &= canEdit;
			}
			checkIfNeedRecalculateCost.Enabled &= canProcess;

			// Cell editing, cut and paste in the grid all follow the edit right alone.
			var gridOptions = gridViewAdvBanded.OptionsBehavior;
			gridOptions.Editable &= canEdit;
			gridViewAdvBanded.AllowCut &= canEdit;
			gridViewAdvBanded.AllowPaste &= canEdit;

			// AreModifyingContextMenuItemsEnabled returns true here, but it is virtual. A derived
			// editor can use it to block row deletion, reordering and Excel paste while the grid
			// itself stays editable.
			itemRowDelete.Enabled &= canEdit && AreModifyingContextMenuItemsEnabled();
			itemPasteFromExcel.Enabled &= canEdit && AreModifyingContextMenuItemsEnabled();
			itemRowDown.Enabled &= canEdit && AreModifyingContextMenuItemsEnabled();
			itemRowUp.Enabled &= canEdit && AreModifyingContextMenuItemsEnabled();

			barButtonItemClearInvoice.Enabled &= canEdit;

			// The document number additionally needs the CAN_EDIT_DOCUMENT_NUMBER permission for
			// the current user.
			textEditDocNum.Enabled &= canEdit && Permission.CAN_EDIT_DOCUMENT_NUMBER.IsAllowedForCurrentUser;
			dateEditIncomingDateTime.Enabled &= canEdit;
			// Without the time permission the editor stays enabled, but its mask accepts only day,
			// month and year, so no time of day can be typed.
			if (!Permission.CAN_EDIT_DOCUMENT_TIME.IsAllowedForCurrentUser)
			{
				dateEditIncomingDateTime.Properties.EditMask = "dd.MM.yyyy";
			}

			checkDefaultStore.Enabled &= canEdit;
			completionDefaultStore.Enabled &= canEdit;
			// In the Lite setup the revenue account and account-to completions stay disabled
			// whatever the rights.
			completionRevenueAccount.Enabled &= canEdit && !CompanySetup.IsBraratroLite;
			completionAccountTo.Enabled &= canEdit && !CompanySetup.IsBraratroLite;
			memoExEditComment.Enabled &= canEdit;

			completionSupplier.Enabled &= canEdit;
			brarovoCompletionSupplierType.Enabled &= canEdit;

			completionConception.Enabled &= canEdit;

			textEditIncomingNumber.Enabled &= canEdit;
			checkEditPassToEmp.Enabled &= canEdit;
			completionEmploee.Enabled &= canEdit;

			textEditInvoice.Enabled &= canEdit;
			dateEditIncomingDate.Enabled &= canEdit;
			dateEditDueDate.Enabled &= canEdit;
			dateEditPaymentDate.Enabled &= canEdit;

			comboBoxCorrespondsToTheOrder.Enabled &= canEdit;
			comboBoxTimelyDelivery.Enabled &= canEdit;

			// This ignores canEdit: it needs only a processed document of the base incoming type.
			barButtonCreateNewMenuChangeDoc.Enabled = IsProcessedDocument && IsBaseIncomingInvoiceDocumentType;
			barButtonCreateNewMenuChangeDoc.Visibility =
				barCheckItemDistributeBySum.Visibility =
				barCheckItemDistributeByAmount.Visibility =
				barCheckItemDisableDistributing.Visibility = IsBaseIncomingInvoiceDocumentType.ToBarItemVisibility();

			// The prepared-register item is the inverse of the change-document and distribution
			// items. It shows only when the document is not the base incoming type.
			barButtonItemPreparedRegister.Visibility = IsBaseIncomingInvoiceDocumentType ? BarItemVisibility.Never : BarItemVisibility.Always;

			// Outgoing invoices and sales documents both count as outgoing here. For them the
			// price buttons are shown, and they are enabled only with edit rights. A sales
			// document opened read-only therefore shows the buttons disabled.
			var isOutgoingInvoce = Equals(EditorDocumentType, DocumentType.OUTGOING_INVOICE) || Equals(EditorDocumentType, DocumentType.SALES_DOCUMENT);
			barButtonItemCalcPrices.Visibility = isOutgoingInvoce ? BarItemVisibility.Always : BarItemVisibility.Never;
			barButtonItemCalcPricesByPriceList.Visibility = isOutgoingInvoce ? BarItemVisibility.Always : BarItemVisibility.Never;
			barButtonItemCalcPrices.Enabled = barButtonItemCalcPricesByPriceList.Enabled =
				barButtonItemSellByLastPrice.Enabled =
					barButtonItemSellByCostPrice.Enabled = isOutgoingInvoce && canEdit;

			// Pay is enabled only for a LOCKED document that the user may edit.
			barButtonPay.Enabled = DocumentStatus == DocumentStatus.LOCKED && canEdit;

			txtTransportInvoiceNumber.Enabled &= canEdit;
		}

		protected void AddEmptyRow()
		{
			// The new record's number is the current count plus one, so a list of 3 rows gets
			// number 4. It receives the list itself, and its store is the last entry from
			// GetStores(), or null when there are none.
			recordList.Add(new InvoiceRecord(recordList.Count + 1, Supplier, maxInPrice, invoiceEditMode, recordList, EditorDocumentType)
			{
				Store = GetStores().LastOrDefault(),
				SupplierPrice = supplierPrice,
				Supplier = Supplier,
				IndependentPrice = independentPrice,
			});
		}

		protected void UpdateAlcoholDeclarationColumnsVisibility()
		{
			// All three alcohol declaration bands share one regional feature flag, so they are
			// shown or hidden together.
			gridBandCustomsDeclarationNumber.Visible =
				gridBandProducer.Visible =
					gridBandAlcoholClassCode.Visible = RegionalFeatureId.ALCOHOL_DECLARATION.IsFeatureAllowed();
		}

		private void barButtonItemUnloadToCsv_ItemClick(object sender, ItemClickEventArgs e)
		{
			try
			{
				// The save prompt appears only when there are unsaved changes and more than one
				// row. With a single row, unload proceeds without saving.
				if (IsChanged && recordList.Count > 1)
				{
					if (GuiUtil.ShowYesNoMessageBox(this, Resources.NeedSaveDocumentBeforeUnload) != DialogResult.Yes)
					{
						return;
					}

					// A new document is saved unprocessed before unloading, because the processed
					// check box is cleared first.
					if (IsNewDocument)
					{
						checkEditProcessed.Checked = false;
					}
					AbstractDocument savedDocument;
					// If the user declines or the save fails, the method returns and nothing is
					// written to the terminal folder.
					var saveSuccess = Save(out savedDocument, false);
					if (!saveSuccess)
					{
						GuiUtil.ShowInfoMessage(this, Resources.UnableToSaveDocument, Brarovo.GuiCommon.Properties.Resources.ErrorMessageCaption);
						return;
					}
				}
				// The default store's code, or an empty string without a store, fills the {1} slot
				// appended to the resource mask. The normalized document number fills argument 0.
				var supAccountCode = (DefaultStore != null ? DefaultStore.Code : string.Empty);
				var filename = csvDataTerminalHandler.CreateFileName(string.Format(Resources.IncomingInvoiceFileMaskForDataTerminalFolder + "- {1}", CsvDataTerminalHandler.NormalizeDocumentNumber(DocumentNumber), supAccountCode));
				UnloadToCsv(DataTerminalDriverConfig.INSTANCE.CleverenceDriver, new CsvIncomingInvoiceConverter(filename));
			}
			catch (Exception exception)
			{
				// Any failure in saving or unloading ends here as an error box and is not
				// rethrown.
				GuiUtil.ShowErrorMessage(this, Environment.NewLine + exception.Message, Brarovo.GuiCommon.Properties.Resources.UnloadToCsvCaption);
			}
		}

		private void barButtonItemLoadCsv_ItemClick(object sender, ItemClickEventArgs e)
		{
			try
			{
				LoadFromCsvFile(DataTerminalDriverConfig.INSTANCE.CleverenceDriver,
					new CsvIncomingInvoiceConverter(), Resources.IncomingInvoiceFileMaskForDataTerminalFolder, FilterFiles, true);
			}
			catch (Exception exp)
			{
				// Errors from loading the CSV are likewise reported in a message box under the
				// load caption.
				GuiUtil.ShowErrorMessage(this, exp.Message, Brarovo.GuiCommon.Properties.Resources.LoadFromCsvCaption);
			}
		}

		protected virtual bool AreModifyingContextMenuItemsEnabled()
		{
			return true;
		}

		private void RecalculateSum()
		{
			// The total is the sum of InPrice over every record, and only that total goes through
			// money-precision rounding. The VAT sum is formatted without being rounded first.
			var sum = recordList.Sum(record => record.InPrice);
			var sumNds = recordList.Sum(record => record.NDSSumm);

			labelSum.Text = CurrencyHelper.MoneyPrecisionMoneyRound(sum).ToString(GuiSettings.MoneyFormatString)
							+ string.Format(Resources.AbstractInvoiceControllerIncludingNDS, CurrencyHelper.GuiCurrencyName)
							+ sumNds.ToString(GuiSettings.MoneyFormatString);
		}

		/// <summary>
		/// Picks the next cell after editing currentColumn. The supplier-product and
		/// new-supplier-code cells lead to each other until the supplier product has both a name
		/// and a code. Then they lead to the product, when it is missing, or else to the package
		/// count. After that the order is product, package count, current price column, incoming
		/// money, VAT, and then the next row's product.
		/// </summary>
		private void GoNextFocus(GridColumn currentColumn)
		{
			if ((currentColumn == columnSupplierProduct || currentColumn == columnNewSupCode) && gridViewAdvBanded.FocusedColumn == columnNewSupCode)
			{
				// Focus landed on the new supplier code, but the supplier product still lacks a
				// local name, so focus goes back to the name cell.
				if ((FocusedRow.SupplierProduct == null) || FocusedRow.SupplierProduct.NameLocal.IsNullOrEmpty())
				{
					gridViewAdvBanded.FocusedColumn = columnSupplierProduct;
					return;
				}
				if (FocusedRow.Product == null)
				{
					gridViewAdvBanded.FocusedColumn = columnProduct;
					return;
				}
				gridViewAdvBanded.FocusedColumn = columnPackageCount;
				return;
			}


			if ((currentColumn == columnSupplierProduct || currentColumn == columnNewSupCode) && gridViewAdvBanded.FocusedColumn == columnSupplierProduct)
			{
				// The mirror case: focus is on the supplier product name while the supplier code
				// is still empty.
				if ((FocusedRow.SupplierProduct == null) || FocusedRow.SupplierProduct.Num.IsNullOrEmpty())
				{
					gridViewAdvBanded.FocusedColumn = columnNewSupCode;
					return;
				}
				if (FocusedRow.Product == null)
				{
					gridViewAdvBanded.FocusedColumn = columnProduct;
					return;
				}
				gridViewAdvBanded.FocusedColumn = columnPackageCount;
				return;
			}

			if (currentColumn.Equals(columnProduct))
			{
				gridViewAdvBanded.FocusedColumn = (GridColumn) gridViewAdvBanded.Columns[columnPackageCount.FieldName];
				return;
			}

			if (currentColumn == columnIncomingProduct || currentColumn == columnPackageCount)
			{
				// CurrentPriceColumn decides whether the price with or without VAT comes next.
				gridViewAdvBanded.FocusedColumn = gridViewAdvBanded.Columns[CurrentPriceColumn.FieldName];
				return;
			}
			if (currentColumn == columnPriceWithVat || currentColumn == columnPriceWithoutVat)
			{
				gridViewAdvBanded.FocusedColumn = gridViewAdvBanded.Columns[columnIncomingMoney.FieldName];
				return;
			}

			if (currentColumn.Equals(columnIncomingMoney))
			{
				gridViewAdvBanded.FocusedColumn = gridViewAdvBanded.Columns[columnNDS.FieldName];
				return;
			}

			// After the number column, the supplier product column comes next when visible,
			// otherwise the product column.
			if (currentColumn.FieldName == "Num")
			{
				gridViewAdvBanded.FocusedColumn = (GridColumn) (columnSupplierProduct.Visible
					? columnSupplierProduct
					: gridViewAdvBanded.Columns[columnProduct.FieldName]);
				return;
			}
			if (currentColumn.Equals(columnNDS))
			{
				// Leaving the VAT cell advances the focused row handle by one and restarts at the
				// product column.
				++gridViewAdvBanded.FocusedRowHandle;
				gridViewAdvBanded.FocusedColumn = (GridColumn) gridViewAdvBanded.Columns[columnProduct.FieldName];
				return;
			}
			// Columns not matched by any branch leave focus where the grid put it.
			if (currentColumn.Equals(columnStore))
			{
				gridViewAdvBanded.FocusedColumn = (GridColumn) gridViewAdvBanded.Columns[columnIncomingProduct.FieldName];
				return;
			}
		}

		/// <summary>
		/// Builds the total for the cost summary column only. Start seeds
		/// EvaluableDecimalValue.ZERO, and each Calculate call adds the cell value. Null cells are
		/// skipped, so a column of nulls totals ZERO. Other summary items are left to the grid.
		/// </summary>
		private void gridViewAdvBanded_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
		{
			if (e.SummaryProcess == CustomSummaryProcess.Start)
			{
				if (e.IsTotalSummary)
				{
					var gsi = (GridColumnSummaryItem) e.Item;
					if (gsi.FieldName == columnCostSummary.FieldName)
					{
						e.TotalValue = EvaluableDecimalValue.ZERO;
					}
				}
			}
			else if (e.SummaryProcess == CustomSummaryProcess.Calculate)
			{
				if (e.IsTotalSummary)
				{
					var gsi = (GridColumnSummaryItem) e.Item;
					if (gsi.FieldName == columnCostSummary.FieldName)
					{
						if (e.FieldValue != null)
						{
							e.TotalValue = ((EvaluableDecimalValue) e.TotalValue).Add((EvaluableDecimalValue) e.FieldValue);
						}
					}
				}
			}
		}

		public override bool CheckForClose()
		{
			var result = base.CheckForClose();
			// When closing is allowed and another tab is current, the document manager tab is
			// brought to front if its control still exists. The base result is returned unchanged.
			if (result && TabManager.INSTANCE.GetCurrentTabId() != null &&
				TabManager.INSTANCE.GetCurrentTabId() != DocumentManagerTabId)
			{
				var control = TabManager.INSTANCE.GetControlById(DocumentManagerTabId);
				if (control != null)
				{
					TabManager.INSTANCE.AddOrSelectPage(control, "", DocumentManagerTabId);
				}
			}
			return result;
		}

		/// <summary>
		/// Проверка данных, вставленных из буфера обмена
		/// </summary>
		/// <param name="obj">Вставленный объект</param>
		/// <returns>True, если вставленные данные подходят, иначе – false</returns>
		protected virtual bool IsValidPastedDataByProduct(object obj)
		{
			var record = obj as InvoiceRecord;
			// A pasted row is accepted only if it is an InvoiceRecord whose product type is in
			// filteredTypes. With an empty filter, every row is rejected.
			return record != null && record.Product != null && filteredTypes.Contains(record.Product.Type);
		}

		protected void OnChanged()
		{
			// On a read-only form nothing changes, so it never becomes dirty. Clearing
			// isValidationCompleted ties any edit to a fresh validation state.
			if (CanEdit)
			{
				isValidationCompleted = false;
				IsChanged = true;
				panelRefreshOkCancelApplyPanel.Changed = true;
			}
		}

		private void ReOrderGrid()
		{
			// Only the base incoming type gets this band layout; other types keep the designer
			// order.
			if (IsBaseIncomingInvoiceDocumentType)
			{
				// Bands are rebuilt between BeginInit and EndInit, so the grid applies the new
				// order in one pass. The order of the array sets the left-to-right order of the
				// bands.
				gridViewAdvBanded.BeginInit();

				// The VAT band is regrouped to hold the percent, VAT sum and sum-without-VAT
				// bands.
				gridBandNDS.Children.Clear();
				gridBandNDS.Children.AddRange(new GridBand[] { gridBandPercent, gridBandSumPercent, gridBandSumWithoutNDS });

				gridViewAdvBanded.Bands.Clear();
				gridViewAdvBanded.Bands.AddRange(new GridBand[]
				{
					gridBandNum,
					gridBandSupCode,
					gridBandSupName,
					gridBandCode,
					gridBandBarcode,
					gridBandProduct,
					gridBandIncoming,
					gridBandPriceWithVat,
					gridBandPriceWithoutVat,
					gridBandSumWithVat,
					gridBandNDS,
					gridBandAdditionalExpenses,
					gridBandToStore,
					gridBandRemainBefore,
					gridBandRemainAfter,
					gridBandCustomsDeclarationNumber,
					gridBandAlcoholClassCode,
					gridBandProducer
				});

				gridViewAdvBanded.EndInit();

				// Columns are updated after EndInit, once the band tree is final.
				UpdateBandsColumns();
			}
		}

		protected virtual void SaveDocumentProperties(AbstractInvoiceDocument document)
		{
			// Only an IncomingInvoice receives these properties; other documents pass through
			// untouched.
			if (!(document is IncomingInvoice))
			{
				return;
			}
			var invocie = (IncomingInvoice)document;

			// Unchecking pass-to-employee writes null and clears any employee stored earlier.
			invocie.EmployeePassToAccount = checkEditPassToEmp.Checked ? Employee : null;
			// Invoice text and incoming number are copied only when their editors hold a value, so
			// a null editor keeps the document's existing value. The incoming date is always
			// overwritten.
			if (textEditInvoice.EditValue != null)
			{
				invocie.Invoice = InvoiceText;
			}
			if (textEditIncomingNumber.EditValue != null)
			{
				invocie.IncomingDocumentNumber = IncomingDocumentNumber;
			}
			invocie.IncomingDate = DocumentDateFrom;
		}

		protected override void OnSetData()
		{
			// Tab order is reset first. The record, product and store lists are emptied and
			// reloaded on every call, so repeated loads do not duplicate entries.
			ReorderTabIndexesForPanel(tableLayoutPanel1);
			recordList.Clear();

			products = new List<Product>(Product.GetAllNativeProducts());

			stores.Clear();
			stores.AddRange(StoreHelper.GetOwnedStores());

			memoExEditComment.EditText = null;

			if (InvoiceDocument != null)
			{
				documentDate = InvoiceDocument.DateIncoming;

				if (!string.IsNullOrEmpty(InvoiceDocument.Invoice))
				{
					InvoiceText = InvoiceDocument.Invoice;
				}

				var document = InvoiceDocument as OutgoingInvoice;
				if (document != null)
				{
					// For an outgoing invoice the counteragent type comes from its revenue debit
					// account's type. It falls back to supplier, and every other document type
					// also gets supplier.
					brarovoCompletionSupplierType.EditValue = document.RevenueDebitAccount != null
						? document.RevenueDebitAccount.Type.CounteragentType
						: CounteragentType.SUPPLIER;
				}
				else
				{
					brarovoCompletionSupplierType.EditValue = CounteragentType.SUPPLIER;
				}

				checkDefaultStore.Checked = InvoiceDocument.DefaultStore != null;
				DefaultStore = InvoiceDocument.DefaultStore;

				if (InvoiceDocument is OutgoingInvoice ||
					InvoiceDocument is SalesDocument)
				{
					// Outgoing invoices and sales documents are read through their shared base for
					// accounts, cost recalculation and pricing parameters.
					var outgoingInvoice = (AbstractAssemblyWriteoffOutgoingDocument)InvoiceDocument;
					AccountTo = outgoingInvoice.AccountTo;
					AccountRevenue = outgoingInvoice.RevenueAccount;
					checkIfNeedRecalculateCost.Checked = outgoingInvoice.RecalculateSumByCost;
					pricingParameters = outgoingInvoice.PricingParameters;
				}
				else
				{
					var invoice = InvoiceDocument as IncomingInvoice;
					if (invoice != null)
					{
						if (invoice.EmployeePassToAccount != null)
						{
							Employee = invoice.EmployeePassToAccount;
							checkEditPassToEmp.Checked = true;
						}
						if (!string.IsNullOrEmpty(invoice.IncomingDocumentNumber))
						{
							IncomingDocumentNumber = invoice.IncomingDocumentNumber;
						}

						DocumentDateFrom = invoice.IncomingDate;

						// The flag is raised while due date, payment date and delivery flags are
						// set from the document. This lets their handlers tell loading apart from
						// user input. manualDueDate is assigned only after the flag drops.
						dueDateDataUpdatingNotByUser = true;

						DocumentDateDue = invoice.DueDate;
						PaymentDate = invoice.ManualPaymentDate;

						IsDeliveryOnTime = invoice.DeliveryOnTime;
						IsMatchesToTheOrder = invoice.MatchesToTheOrder;

						dueDateDataUpdatingNotByUser = false;
						manualDueDate = invoice.ManualDueDate;

						TransportInvoiceNumber = invoice.TransportInvoiceNumber;

						HasAdditionalExpenses = invoice.HasAdditionalExpenses;
						if (HasAdditionalExpenses)
						{
							IsAdditionalExpensesBySum = invoice.IsAdditionalExpensesBySum;
						}
						else
						{
							// Without additional expenses, the disable-distributing item is
							// clicked as if by the user, so its handler runs too.
							barCheckItemDisableDistributing.PerformClick();
						}
					}
				}

				var saleDocument = InvoiceDocument as SalesDocument;
				if (saleDocument != null)
				{
					if (Equals(saleDocument.DocumentType, DocumentType.SALES_DOCUMENT))
					{
						if (saleDocument.IsAutomatic.HasValue)
						{
							// Only an automatic sales document, with IsAutomatic set and true,
							// renames the price band to the average-price caption.
							if (saleDocument.IsAutomatic.Value)
							{
								gridBandPriceWithVat.Caption = Resources.SalesDocumentAveragePrice;
								gridInvoice.SetDefaultCurrencyCaption(gridBandPriceWithVat);
							}
						}
					}
				}

				DocumentConception = InvoiceDocument.Conception;
				DocumentComment = InvoiceDocument.Comment;

				// Records are built only after the header fields they may depend on are set;
				// OnDocumentSetup follows them.
				SetRecordsFromInvoiceItems();
				OnDocumentSetup();
			}
			else
			{
				// For a new document, the last invoice's store is reused only when configured, and
				// only if the entity is still present and loads non-null.
				if (Config.NeedSubstituteLastInvoiceStore)
				{
					if (Config.LastInvoiceStoreId.HasValue &&
						EntityManager.INSTANCE.Contains(Config.LastInvoiceStoreId.Value))
					{
						var store = EntityManager.INSTANCE.Get<Store>(Config.LastInvoiceStoreId.Value);
						if (store != null)
						{
							checkDefaultStore.Checked = true;
							DefaultStore = store;
						}
					}
				}

				incomingDocumentDate = DateTime.Now.Date;

				// With the option set, a new document takes the last invoice's day combined with
				// the default time of day. Sales documents always use DefaultDateIncoming.
				if (Config.NeedSubstituteLastInvoiceDate &&
					Config.LastInvoiceDate.HasValue &&
					(object)EditorDocumentType != (object)DocumentType.SALES_DOCUMENT)
				{
					documentDate = Config.LastInvoiceDate.Value.Date + DefaultDateIncoming.TimeOfDay;
				}
				else
				{
					documentDate = DefaultDateIncoming;
				}
				// A new document starts with exactly one empty row.
				AddEmptyRow();
			}
			// Documents without pricing parameters, and all new ones, get defaults here.
			if (pricingParameters == null)
				pricingParameters = CreateDefaultPricingParameters();

			UpdateView();

			gridInvoice.RefreshDataSource();
			DocumentNumber = documentNumber;

			// The changed state and Apply button are reset after every setter above, so a freshly
			// loaded form starts unchanged.
			IsChanged = false;
			panelRefreshOkCancelApplyPanel.ButtonApply.Enabled = false;

			ChangeSuppliersProductModel();

			// Balances and cost prices are refreshed only for documents that already exist.
			if (!IsNewDocument)
			{
				UpdateBalanceAndCostPrices(false, false);
			}
			// The grid is set visible before ApplyOpenMode. ApplyOpenModeToControls can only AND
			// into Visible, so this is where the grid is shown again.
			gridInvoice.Visible = true;
			ApplyOpenMode();
			// isDataUpdating is cleared last, once all loading and open-mode changes are done.
			isDataUpdating = false;
		}
	}
}
