/*
 * Loads an invoice into the editor's grid and header controls, and keeps per-record store, balance
 * and producer data up to date. It also wires and unwires control events, and validates stores,
 * report data and additional-expense rows. UpdateView builds the completion models first. For an
 * existing document it then copies the header values, rebuilds recordList from the items, adds a
 * blank input row and recalculates totals; for a new document it requests a number instead.
 * Programmatic writes to the supplier and document date set dueDateDataUpdatingNotByUser to true
 * and clear it right after, so the flag is true only while that assignment runs.
 */
namespace Brarovo.UI
{
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Diagnostics;
	using System.Linq;
	using System.Reflection;
	using System.Text;
	using System.Windows.Forms;
	using Common;
	using Data;
	using DevExpress.Utils;
	using DevExpress.XtraBars;
	using DevExpress.XtraEditors;
	using DevExpress.XtraEditors.Controls;
	using DevExpress.XtraEditors.Repository;
	using DevExpress.XtraGrid;
	using DevExpress.XtraGrid.Views.Base;
	using DevExpress.XtraGrid.Views.Grid;
	using DevExpress.XtraLayout.Utils;
	using DevExpress.XtraPivotGrid;
	using DevExpress.XtraTab;
	using DevExpress.XtraTreeList.Nodes;
	using DevExpress.XtraTreeList.Nodes.Operations;
	using Invoices.Csv;
	using Invoices.Csv.Writer;
	using Reports.Builders;
	using Brarovo.UI.Common;
	using Brarovo.UI.Common.CardProcessing;
	using Brarovo.UI.Common.Controls.Completion;
	using Brarovo.UI.Common.Controls.BrarovoGrid;
	using Brarovo.UI.Common.Helpers;
	using Brarovo.UI.Common.Helpers.PrintingReports;
	using Brarovo.UI.Common.Processors;
	using Brarovo.UI.DocumentManager;
	using Brarovo.UI.Documents.Invoices;
	using Brarovo.UI.Documents.Invoices.Expanders;
	using Brarovo.UI.Helpers;
	using Brarovo.UI.Invoices.Pricing;
	using Brarovo.UI.Properties;
	// absent namespace (its types are elsewhere): using Brarovo.UI.Report.Builders;
	using static Framework.Common.Chains.ChainUtils;
	using static Framework.Common.EnumerableExtensions;
	using static Framework.Common.ListExtensions;
	using static Framework.Common.ObjectExtensions;
	using static Framework.Common.StringExtensions;
	using Common.Commands;
	using Common.Linq;
	using Common.Menu;
    using Common.Pricing;
    using Common.Processors.EdiSend;
    using Common.Processors.Model.BalanceProperty;
    using Common.Processors.Notifications;
    using Common.Processors.Signaling;
    using Common.Processors.Task;
	using Common.Progress;
	using Common.Utils;
	using Common.Wait;
	using ConsolidatedAccounting;
	using ConsolidatedAccounting.Expanders;
	using Invoices.Csv.Input;
	using KitchenPrintersManagement;
	using Diagnostic.Tracer;
	using VisualConfigurations;

	/// <summary>
	/// Форма ввода для всех приходных, расходных и внутренних приходных накладных.
	/// </summary>
	public partial class InvoiceFormControl : StoreDocumentEditor, IBrarovoRefreshOkCancelApply
	{
        #region Default pricing

        /// <summary>
        /// Only DocumentDate is set from the editor's documentDate field; every other parameter
        /// keeps whatever BuildDefault produces.
        /// </summary>
        private PricingParameters CreateDefaultPricingParameters() =>
            new PricingParametersBuilder
                {
                    DocumentDate = documentDate
                }.BuildDefault();

	    #endregion

		#region UI Диалоги и Methods

		protected virtual void UpdateView()
		{
            // Ordinal comparison sorts by raw character codes regardless of the current culture,
            // so for example "Zeta" comes before "apple".
            products.Sort((p1, p2) => string.Compare(p1.NameLocal, p2.NameLocal, StringComparison.Ordinal));

		    UpdateProductCompletionModels(AvailableProductTypes);

			// Row stores and the default store get separate model instances; only the
			// default-store model can be replaced by overriding CreateDefaultStoreModel.
			this.completionStore.DataModel = CreateRecordStoreModel();
            this.completionDefaultStore.Properties.DataModel = CreateDefaultStoreModel();
		    brarovoCompletionBarcode.DataModel = productBarcodeCompletionModelEngine.GetFilteredModel(AvailableProductTypes.ToList());

			// Если редактор открылся на существующей накладной
			if(!IsNewDocument)
			{
				documentNumber = this.InvoiceDocument.DocumentNumber;
				
                if (this.InvoiceDocument.Supplier != null)
				{
					// The flag is raised only around this assignment, so it is true exactly while
					// the supplier editor's value changes.
					dueDateDataUpdatingNotByUser = true;
					completionSupplier.EditValue = this.InvoiceDocument.Supplier;
					dueDateDataUpdatingNotByUser = false;
				}

				var incomingInvoice = InvoiceDocument as IncomingInvoice;
				if (incomingInvoice != null)
				{
					// Items are sorted by Num before the records are built, so items numbered 3,
					// 1, 2 appear in the grid as 1, 2, 3.
					incomingInvoice.Items.Sort((o1, o2) => o1.Num.CompareTo(o2.Num));
					DocumentDateFrom = incomingInvoice.IncomingDate;
					DocumentDateDue = incomingInvoice.DueDate;
					PaymentDate = incomingInvoice.ManualPaymentDate;
					IsDeliveryOnTime = incomingInvoice.DeliveryOnTime;
					IsMatchesToTheOrder = incomingInvoice.MatchesToTheOrder;
				}

				var outgoingInvoice = InvoiceDocument as OutgoingInvoice;
				if (outgoingInvoice != null)
				{
					// Outgoing invoices only restore the due and manual payment dates; incoming
					// date, delivery and order-match flags apply to incoming invoices alone.
					outgoingInvoice.Items.Sort((o1, o2) => o1.Num.CompareTo(o2.Num));
					DocumentDateDue = outgoingInvoice.DueDate;
					PaymentDate = outgoingInvoice.ManualPaymentDate;
				}

				SetRecordsFromInvoiceItems();
				// The blank row is appended after the loaded records so the user always has a last
				// row to type a new item into; RecalculateSum runs afterwards so totals cover the
				// loaded records.
				AddEmptyRow();

				RecalculateSum();

                UpdateDocumentStatus(InvoiceDocument);

				dueDateDataUpdatingNotByUser = true;
				DocumentDate = InvoiceDocument.DateIncoming;
				dueDateDataUpdatingNotByUser = false;

				// The box starts checked if the document is already processed, or if it is a
				// duplicate and the user is allowed to process.
				checkEditProcessed.Checked = (InvoiceDocument.IsDuplicate && CanProcess) || InvoiceDocument.Status == DocumentStatus.PROCESSED;
                // With a default store all rows share one store, so the per-row store band is
                // hidden.
                gridBandToStore.Visible = !checkDefaultStore.Checked;
            }
			else{
				//Создается новый номер документа
				try
				{
					documentNumber = DocumentNumbers.NextDocumentNumber(EditorDocumentType);
				}
				catch (Exception ex)
				{
					// The message receives the stack trace and a newline as format arguments; the
					// number falls back to "0" so the editor still opens.
					XtraMessageBox.Show(string.Format(Resources.InvoiceFormControlFailedRecieveNewNumber, ex.StackTrace, Environment.NewLine ));
					documentNumber = "0";
				}

				dueDateDataUpdatingNotByUser = true;
				DocumentDate = documentDate;
				dueDateDataUpdatingNotByUser = false;

				DocumentDateFrom = incomingDocumentDate;
				// A new document starts with processing on whenever the user may process.
				checkEditProcessed.Checked = CanProcess;
			}
			gridViewAdvBanded.RefreshData();
		}

        private void UpdateProductCompletionModels(IEnumerable<ProductType> productTypes)
        {
            if (productCompletionModelEngine != null)
            {
                // The name-based product model is optional and is only refreshed when its engine
                // exists; the code model is always rebuilt. Both get the rounding-service hard
                // filter. productTypes is enumerated twice, so it must be re-enumerable.
                completionProduct.DataModel = productCompletionModelEngine.GetFilteredModel(productTypes.ToList());
                completionProduct.DataModel.AddHardFilter(ThreadingControlExtensions.DefaultRoundingServiceFilter);
            }

            completionCode.DataModel = productNumCompletionModelEngine.GetFilteredModel(productTypes.ToList());
            completionCode.DataModel.AddHardFilter(ThreadingControlExtensions.DefaultRoundingServiceFilter);
        }

	    private void SetRecordsFromInvoiceItems()
		{
			// The list is rebuilt from scratch, and items flagged as empty are skipped. Each
			// record receives recordList itself, plus the current supplier, maxInPrice and edit
			// mode.
			this.recordList.Clear();
		    var edi = InvoiceDocument as EdiIncomingInvoice;

            foreach (var item in InvoiceDocument.Items)
		    {
		        if (item.IsEmptyItem)
		            continue;

                var rec = new InvoiceRecord(item.Num, item, Supplier, maxInPrice, invoiceEditMode, this.recordList);
                var incomingInvoiceItem = item as IncomingInvoiceItem;
                if (incomingInvoiceItem != null)
                {
                    // Missing expense amounts become 0 rather than null on the record.
                    rec.AdditionalExpenses = incomingInvoiceItem.AdditionalExpenses.GetValueOrDefault();
                    rec.AdditionalExpensesNds = incomingInvoiceItem.AdditionalExpensesNds.GetValueOrDefault();
                    rec.IsAdditionalExpense = incomingInvoiceItem.IsAdditionalExpense;
                }
		        rec.SupplierPrice = this.supplierPrice;
		        rec.OrderNum = GetOrderNumOrDefault(item);
		        rec.IndependentPrice = this.independentPrice;
                this.recordList.Add(rec);


                // Only EDI incoming invoices with an attached order get difference flags. Flags
                // are taken from the first order item with the same Num; if no order item matches,
                // the flags keep their defaults.
                var ediOrder = edi?.EdiOrder;
                // скорее всего даже формально это норма, т.к. для существующих накладных созданных не из ЕДИ EdiOrder = null
                if (ediOrder == null)
                    continue;

                var orderItem = ediOrder.Items.FirstOrDefault(ediItem => ediItem.Num == item.Num);
                if (orderItem == null)
                    continue;

                rec.IsDifferentAmount = orderItem.IsDifferentAmount;
                rec.IsDifferentPrice = orderItem.IsDifferentPrice;
                rec.IsDifferentMeasureUnit = orderItem.IsDifferentMeasureUnit;
            }
        }

        private int? GetOrderNumOrDefault(AbstractInvoiceItem item)
        {
            var incomingInvoiceItem = item as IncomingInvoiceItem;
            // Any item that is not an incoming item yields null.
            return incomingInvoiceItem?.OrderNum;
        }

		protected DepartmentEntity DocumentDepartment
		{
			get
			{
				// In default-store mode with a store chosen, its department wins. Otherwise the
				// first row that has a store decides; the result is null when no row has one. If
				// the box is checked but no default store is set, the rows are used.
				if (this.checkDefaultStore.Checked && DefaultStore != null)
				{
					return DefaultStore.GetDepartmentEntity();
				}

				var rec = this.recordList.FirstOrDefault(rec2 => rec2.Store != null);
				return rec == null ? null : rec.Store.GetDepartmentEntity();
			}
		}

		public IEnumerable<Store> DocumentStores
		{
			get
			{
				if (checkDefaultStore.Checked)
				{
				    // Unlike DocumentDepartment, checked mode never falls back to the rows: it
				    // yields only the default store or an empty sequence.
				    return DefaultStore == null ? Enumerable.Empty<Store>() : DefaultStore.AsSequence();
				}
				return InvoiceReportHelper.GetListOfStores(recordList);
			}
		}

		private static ICompletionDataModel CreateRecordStoreModel()
		{
			return BrarovoCompletionModels.INSTANCE.CreateAnyStore();
		}

		protected virtual ICompletionDataModel CreateDefaultStoreModel()
		{
			return BrarovoCompletionModels.INSTANCE.CreateAnyStore();
		}

		private void UpdateDocumentStatus(AbstractInvoiceDocument invoice)
		{
            // Any status other than PROCESSED is shown as not processed. The panel is made visible
            // in both cases; only its state and the checkbox caption differ.
            if (DocumentStatus.PROCESSED == invoice.Status)
            {
                documentStatusPanel.DocStatus = DocumentStatusPanel.DocumentStatus.Processed;
                documentStatusPanel.Visible = true;
                this.checkEditProcessed.Text = Resources.InvoiceFormControlWithReprocessing;
            }
            else
            {
                documentStatusPanel.DocStatus = DocumentStatusPanel.DocumentStatus.NotProcessed;
                documentStatusPanel.Visible = true;
                this.checkEditProcessed.Text = Resources.InvoiceFormControlWithProcessing;
            }
		}

        // Обновление остатков 
        // changeBefore
        private void UpdateBalance(InvoiceRecord record)
        {
            // если указанные значения некорректны не считаем
            // не считаем для услуги, которая не может храниться на складе
            if (record.Store == null || record.Product == null || (HasAdditionalExpenses && record.Product.IsNotInStoreMovement)) {
                // Rows without a store or product are ignored, and so are non-stock services while
                // additional expenses are on.
                return; 
            }

            decimal balance1 = 0;
            if (balance == null)
            {
                // Without a loaded balance, the whole balance is refreshed and this record's
                // ChangeBefore is left untouched by this call.
                RefreshBalance();
                return;
            }
            if (balance.Balances.ContainsKey(record.Store))
            {
                StoreBalance storeBalance = balance.Balances[record.Store];
                if (storeBalance.Amounts.ContainsKey(record.Product))
                    balance1 = (decimal)storeBalance.Amounts[record.Product];
            }

            // A store or product missing from the balance map gives 0. For example, a store with
            // balances but no entry for this product sets ChangeBefore to 0.
            record.ChangeBefore = balance1;
        }

        /// <summary>
		/// Обновление записи по выбранному продукту
		/// </summary>
		/// <param name="record"></param>
		/// <param name="isSupplierUpdated"></param>
		protected virtual void UpdateRecordByProduct(InvoiceRecord record, bool isSupplierUpdated)
		{
            if (record.Product != null)
            {
                // FillProducersComboEdit works on the grid's focused row, not on record, so this
                // relies on record being focused. The default size and amount factor are set after
                // the producer is reset.
                SetFieldContainer(record, true);
                FillProducersComboEdit(true);
                record.SetDefaultProductSize();
                record.UpdateAmountFactor();
            }
		}
		
        /// <summary>
		/// Обновление записи по измененным значениям продукта
		/// </summary>
		/// <param name="record"></param>
		protected virtual void UpdateRecordByContainer(InvoiceRecord record)
		{
            // A container change only re-reads the store balance into ChangeBefore.
            UpdateBalance(record);
		}

        /// <summary>
		/// Подписаться на события elements
		/// </summary>
		protected virtual void SubscribeToControlEvents()
		{
			itemRowDelete.Click += sbDeleteRecord_Click;
			itemRowDown.Click += buttonDown_Click;
			itemRowUp.Click += buttonUp_Click;
			itemGoodsMove.Click += itemGoodsMove_Click;
			itemIngredientEntryReport.Click += itemIngredientEntryReport_Click;

			this.gridInvoice.Clipboard.AfterPasteFromClipBoard += Clipboard_AfterPasteFromClipBoard;
			this.gridInvoice.Clipboard.AfterCopyToClipBoard += Clipboard_AfterCopyToClipBoard;

		    barButtonItemLoadCsv.ItemClick += barButtonItemLoadCsv_ItemClick;
            barButtonItemUnloadToCsv.ItemClick += barButtonItemUnloadToCsv_ItemClick;
			barButtonPay.ItemClick += barButtonPay_ItemClick;
            dateEditIncomingDateTime.EditValueChanged += DateEditIncomingDateTime_EditValueChanged;
            completionSupplier.EditValueChanged += completionSupplier_EditValueChanged;
			
			// Disposal is hooked here so teardown runs when the control is disposed.
			Disposed += InvoiceFormControl_Disposed;
		}

		/// <summary>
		/// Отписаться от всех событий elements
		/// </summary>
		protected virtual void UnsubscribeFromControlEvents()
		{
			// After the handlers are removed, every class-typed field returned by GetFields is set
			// to null through reflection. This includes strings, controls and static fields, so
			// nothing on this instance should be used afterwards.
			CardProcessor.INSTANCE.RemoveCardRolledHandler(this.OnCardRolled);

            this.completionCode.EditValueChanged -= completionCode_EditValueChanged;
            this.completionProduct.ButtonClick -= completionProduct_ButtonClick;
            this.completionProduct.EditValueChanged -= rcProduct_EditValueChanged;
			this.brarovoCompletionSupplierType.EditValueChanged -= brarovoCompletionSupplierType_EditValueChanged;
            dateEditIncomingDateTime.EditValueChanged -= DateEditIncomingDateTime_EditValueChanged;
			this.completionSupplier.EditValueChanged -= completionSupplier_EditValueChanged;
		    barButtonItemLoadCsv.ItemClick -= barButtonItemLoadCsv_ItemClick;
            barButtonItemUnloadToCsv.ItemClick -= barButtonItemUnloadToCsv_ItemClick;
		    barButtonPay.ItemClick -= barButtonPay_ItemClick;

			var fields = GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public);
			foreach (var field in fields.Where(field => field.FieldType.IsClass))
			{
				field.SetValue(this, null);
			}
		}

		protected IEnumerable<InvoiceRecord> GetNonEmptyRecords()
		{
			// The query is lazy: it reflects recordList at the moment it is enumerated, not when
			// it is created.
			return recordList.Where(rec => rec.Product != null);
		}

		protected bool EnsureRecordsHaveStores(IEnumerable<InvoiceRecord> recsToApplyPrices)
		{
			// In default-store mode the rows' own stores are ignored. Otherwise every passed
			// record needs a store, and an empty sequence passes because All is true on empty
			// input.
			if (checkDefaultStore.Checked)
			{
				if (DefaultStore != null)
				{
				    return true;
				}
			}
			else 
			{
				if (recsToApplyPrices.All(rec => rec.Store != null))
				{
					return true;
				}
			}

			// The warning is shown on every failing path before false is returned.
			GuiUtil.ShowWarningMessage(this, Resources.InvoiceFormControlWarningOutgoingStoreNotDefined, false);
			return false;
		}

		protected bool DefaultStoreUsed()
		{
			return checkDefaultStore.Checked && DefaultStore != null;
		}


		/// <summary>
		/// Метод удаляет выделенные строки и очищает мап с остатками.
		/// </summary>
		private void DeleteRows(IEnumerable<int> selectedRowHandlers)
		{
			if (selectedRowHandlers == null)
				return;

		    // BeginDataUpdate suspends grid updates while the list is changed; EndDataUpdate below
		    // resumes them.
		    gridViewAdvBanded.BeginDataUpdate();
			// Grid row handles follow sort and grouping, so they are mapped to data-source indexes
			// before matching against positions in recordList.
			var dataSourceIndexes = selectedRowHandlers.Select(ind => gridViewAdvBanded.GetDataSourceRowIndex(ind)).ToList();
			// The empty input row is never removed, even if it is selected.
			var deleteRecordList = recordList.Where(rec => !rec.IsEmptyRecord && dataSourceIndexes.Contains(recordList.IndexOf(rec))).ToList();
			recordList.RemoveAll(deleteRecordList.Contains);

            UpdateItemsNumeration();

		    // Once only blank rows remain, the supplier-based product filter is lifted.
		    if (recordList.All(record => record.IsEmptyRecord))
		        ClearSupplierProductFilter();

            gridViewAdvBanded.EndDataUpdate();
            gridViewAdvBanded.RefreshData();
			gridViewAdvBanded.ClearSelection();
			RecalculateSum();

            if (HasAdditionalExpenses)
                UpdateAdditionalExpenses();

			OnChanged();
		}

        private void UpdateItemsNumeration()
        {
            for (var i = 0; i < recordList.Count; i++)
            {
                // Numbers are 1-based and consecutive in list order, blank row included: deleting
                // row 2 from rows 1, 2, 3 and a blank row leaves 1, 2 and a blank row numbered 3.
                recordList[i].Num = i + 1;
            }
        }

		
		private bool ValidateStoreControl()
		{
			// Only default-store mode can fail here. The user is taken to the common tab, and the
			// store editor is focused with its popup opened.
			if (checkDefaultStore.Checked && DefaultStore == null)
			{
				GuiUtil.ShowErrorMessage(this, Resources.DocumentControlMustSelectStore, Resources.DocumentControlMessageTitle);
				tabControlHeader.SelectedTabPage = tabPageCommon;
				completionDefaultStore.Focus();
				completionDefaultStore.ShowPopup();
				return false;
			}
			return true;
		}

		private bool CheckReportDataExist(string reportTitle, bool allowEmptyData)
		{
			// Outside a chain configuration no check is made and reports always proceed.
			if (VisualConfiguration.INSTANCE.IsChain)
			{
				if (!ValidateStoreControl())
				{
					return false;
				}
				// A list with no rows, or only blank rows, blocks the report unless allowEmptyData
				// is set.
				if (!recordList.Any() || recordList.All(item => item.IsEmptyRecord))
				{
					if (!allowEmptyData)
					{
						ShowReportNoItemMessage(reportTitle);
						return false;
					}
				}
			}
			return true;
		}

		private void ShowReportNoItemMessage(string reportName)
		{
			GuiUtil.ShowInfoMessage(this, string.Format(Resources.InvoiceFormControlShowReportNoItemMessage, reportName));
		}

        /// <summary>
        /// Расчет себестоимости для входящих накладных
        /// </summary>
        private void UpdateBalanceAndCostPrices(bool canShowHint, bool updateCostPrices)
        {
            // Cost prices are recalculated only for non-base-incoming document types, while the
            // balance is always refreshed.
            if (!this.IsBaseIncomingInvoiceDocumentType)
                UpdateCostPrices(this.DocumentDate, canShowHint, updateCostPrices);

            RefreshBalance();
		}

        private void FillProducersComboEdit(bool resetProducer = false)
        {
            var row = gridViewAdvBanded.GetFocusedRow<InvoiceRecord>();
            // Items are cleared first, so a row without a product leaves the combo empty rather
            // than showing the previous product's producers.
            repositoryItemComboBoxProducer.Items.Clear();
            if (row == null || row.Product == null)
                return;

            var producers = row.Product.NotNullOrderedProducers;
            repositoryItemComboBoxProducer.Items.AddRange(producers);
            // An existing producer is kept unless a reset is requested; the new value is the first
            // ordered producer, or null if the product has none.
            if (row.Producer == null || resetProducer)
                row.Producer = row.Product.NotNullOrderedProducers.FirstOrDefault();
        }

        private string GetChangedServicesString()
        {
            StringBuilder changedServices = new StringBuilder();
            if (!CheckAdditionalExpenseItems())
                changedServices.Append(recordList.Where(item => item.IsAdditionalExpense).Select(item => $"№{item.Num.ToString()} - {item.Product.NameLocal}").Join("\n"));
            changedServices.Append(changedServices.Length == 0 ? string.Empty : "\n");
            if (!CheckAdditionalExpenseItemsService())
                changedServices.Append(recordList.Where(item => item.NotEmptyDefaultInvoiceRecord && item.Product.IsNotInStoreMovement).Select(item => $"№{item.Num.ToString()} - {item.Product.NameLocal}").Join("\n"));
            return changedServices.ToString();
        }

        /// <summary>
        /// Проверка сущностей с признаком "IsNotInStoreMovement", сообщение о перемещении в относящиеся к доп.раходам 
        /// </summary>
        /// <returns></returns>
        private bool ItemsToAdditionalExpense()
        {
            // With additional expenses on and either check failing, the user is asked. Cancel
            // reverts IsAdditionalExpensesBySum and returns false; No returns true without
            // changing any row; Yes continues below.
            if (recordList == null)
                return false;
            if (HasAdditionalExpenses)
            {
                if (!CheckAdditionalExpenseItems() || !CheckAdditionalExpenseItemsService())
                {
                    switch (GuiUtil.ShowYesNоCancelMessageBox(this,
                        $"{string.Format(Resources.IsNotInStoreMovementChanged, GetChangedServicesString())}"))
                    {
                        case DialogResult.Cancel:
                            {
                                IsAdditionalExpensesBySum = !IsAdditionalExpensesBySum;
                                return false;
                            }
                        case DialogResult.No:
                            return true;
                    }
                }
            }
            // Returns false when no row holds a non-stock product, even after a Yes answer;
            // otherwise every row with a product gets IsAdditionalExpense equal to its product's
            // IsNotInStoreMovement, and the method returns true.
            if (!recordList.Any(record => record.Product != null && record.Product.IsNotInStoreMovement)) return false;
            foreach (var item in recordList.Where(item => item.Product != null)) item.IsAdditionalExpense = item.Product.IsNotInStoreMovement;
            return true;
        }

		#endregion
    }
}
