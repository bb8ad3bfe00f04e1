/*
 * Backs an invoice editor: a barcode scan becomes grid rows, the sales-only local tax bands are
 * set up, and paste-from-Excel menu items are built from XML format files in the shared user
 * folder. It also swaps the supplier and buyer completion models as the counterparty type or
 * supplier changes, and recomputes store balances and cost prices. State is shared through
 * recordList (the grid rows), the completion DataModel properties, paymentStrategies, balance and
 * markupPricingWasApplied. The balance refresh runs on a thread pool thread and returns to the UI
 * thread through InvokeIfNeeded. Cost price updates use server calls wrapped in AsyncCallHelper.
 */
#region Using Directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading;
using System.Runtime.CompilerServices;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Base.ViewInfo;
using DevExpress.XtraLayout;
using Brarovo.Common;
using Brarovo.Data;
// absent namespace (its types are elsewhere): using Brarovo.Data.Common.CustomerQuery;
using Brarovo.Framework.Abstractions.CommonDomains;
using Brarovo.Framework.Attributes.JetBrains;
using Brarovo.Framework.Base.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.CardProcessor;
using Brarovo.Framework.Common.Currency;
using Brarovo.Framework.Common.XmlSerialization;
using Brarovo.Framework.Controls.Common;
using Brarovo.Framework.Controls.Common.Grid;
using Brarovo.Framework.Controls.Extensions;
using Brarovo.Framework.Data;
using Brarovo.Framework.Managers.TimeZone;
using Brarovo.Framework.Mathematics;
using Brarovo.Framework.Plugin;
using Brarovo.Framework.UI.Common;
using Brarovo.Framework.Utilities.DocExceptions;
using Brarovo.Framework.Windows.Controls;
using Brarovo.UI.Common;
using Brarovo.UI.Common.CardProcessing;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridClipboard;
using Brarovo.UI.Common.Controls.BrarovoGrid.WindowsFormsDatePicker;
using Brarovo.UI.Common.CustomerQuery.InnerOperations;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Common.OuterEntities;
using Brarovo.UI.Common.BrarovoGridClipboardExport;
using Brarovo.UI.Common.BrarovoGridMarkupExtension;
using Brarovo.UI.Common.src.Controls;
using Brarovo.UI.DocumentManager;
// absent namespace (its types are elsewhere): using Brarovo.UI.Finances.Product;
using Brarovo.UI.Forms;
using Brarovo.UI.Logistics;
using Brarovo.UI.OrderManagement.SplitWrapper;
using Brarovo.UI.Properties;
using Brarovo.UI.Common.src.Controls.ProductTypeFilterControl;
// using CardInfo = Brarovo.Framework.Common.CardProcessor.CardInfo; -- names no type of the client, and nothing in this file uses it
using GuiUtil = Brarovo.UI.Common.Helpers.GuiUtil;
using SplitContainer = DevExpress.XtraEditors.SplitContainerControl;
using Container = Brarovo.Data.Container;
using Brarovo.UI.Common.Controls.Completion;
using Brarovo.UI.Common.ReportsFacade;

#endregion

namespace Brarovo.UI
{
    public partial class InvoiceFormControl : StoreDocumentEditor, IBrarovoRefreshOkCancelApply, IFilterableByProductType
    {
        /// <summary>
        /// Only acts while this editor is the current tab; on any other tab it marks the scan
        /// handled and changes nothing. The scanned track is looked up in each product's Barcodes
        /// map. Scanning the same barcode twice first fills an empty row with PackageAmount 1, then
        /// finds that row and raises it to 2. If no row matches and no empty row exists, no row is
        /// added.
        /// </summary>
        private void OnCardRolled(object sender, CardRolledEventArgs e)
        {
			if (TabManager.INSTANCE.GetCurrentControl() != this)
			{
			    e.Handled = true;
			    return;
			}
			// The card info must be a SimpleCardInfo, because the cast throws for any other type;
			// an empty track returns without setting Handled.
			string track = ((SimpleCardInfo)e.CardInfo).Track;
            if (string.IsNullOrEmpty(track))
                return;

            // The first product whose Barcodes map has this exact track key wins; products with a
            // null map are skipped.
            Product product = products.FirstOrDefault(p => p.Barcodes != null && p.Barcodes.ContainsKey(track));
            if (product != null)
            {
                // The barcode entry's container may be null, which the row match below treats
                // specially.
                Container container = product.Barcodes[track].Container;
                // A row matches on the same product and either the same container, or an
                // empty-container row when the barcode carries no container.
                InvoiceRecord existedRecord = recordList.FirstOrDefault(r => r.Product == product &&
                                                                             ((r.Container == container) ||
                                                                              (r.Container.IsEmptyContainer &&
                                                                               container == null)));
                if (existedRecord != null)
                {
                    existedRecord.PackageAmount++;
                    gridInvoice.RefreshDataSource();
                }
                else if (recordList.Any(r => r.IsEmptyRecord))
                {
                    // The first empty row is filled, and its Store is the last of GetStores(), or
                    // null when there are none.
                    InvoiceRecord emptyRecord = recordList.First(r => r.IsEmptyRecord);
                    emptyRecord.Product = product;
                    emptyRecord.PackageAmount = 1;
                    emptyRecord.Container = container;
                    emptyRecord.Store = GetStores().LastOrDefault();
                    // The filled row is no longer empty, so AddEmptyRow is called before the next
                    // scan of a new product looks for one.
                    AddEmptyRow();
                    gridInvoice.RefreshDataSource();
                }

                // The product-type filter is asked to switch to the scanned product's type even
                // when no row was changed.
                productTypeFilterableTabControl.RequestToChangeTypes(product.Type.AsSequence());
            }

            // A scan with a non-empty track is marked handled whether or not a product matched it.
            e.Handled = true;
        }
        
        /// <summary>
        /// Each column is added to its band only when missing, so repeated calls do not add a
        /// column twice.
        /// </summary>
        private void UpdateBandsColumns()
        {
            if (!gridBandSumWithVat.Columns.Contains(columnIncomingMoney))
                gridBandSumWithVat.Columns.Add(columnIncomingMoney);

			if (!gridBandSumWithoutNDS.Columns.Contains(columnSummWithoutNDS))
				gridBandSumWithoutNDS.Columns.Add(columnSummWithoutNDS);

			if (!gridBandActualUnitWeight.Columns.Contains(columnPakageCoeff))
                gridBandActualUnitWeight.Columns.Add(columnPakageCoeff);
        }

		/// <summary>
		/// Non-sales documents hide all five local tax bands. Sales documents get the default
		/// currency caption on each sum and VAT-sum sub-band. Each tax band is then shown only if
		/// the corporation's settings define that tax.
		/// </summary>
		private void SetUpLoclaTaxBands()
		{
			if (!EditorDocumentType.Equals(DocumentType.SALES_DOCUMENT))
			{
				gridBandLocalTax1.Visible = gridBandLocalTax2.Visible = gridBandLocalTax3.Visible = gridBandLocalTax4.Visible = gridBandLocalTax5.Visible = false;
				return;
			}

            gridInvoice.SetDefaultCurrencyCaption(gridBandLocalTax1Sum);
            gridInvoice.SetDefaultCurrencyCaption(gridBandLocalTax2Sum);
            gridInvoice.SetDefaultCurrencyCaption(gridBandLocalTax3Sum);
            gridInvoice.SetDefaultCurrencyCaption(gridBandLocalTax4Sum);
            gridInvoice.SetDefaultCurrencyCaption(gridBandLocalTax5Sum);

            gridInvoice.SetDefaultCurrencyCaption(gridBandLocalTax1VatSum);
            gridInvoice.SetDefaultCurrencyCaption(gridBandLocalTax2VatSum);
            gridInvoice.SetDefaultCurrencyCaption(gridBandLocalTax3VatSum);
            gridInvoice.SetDefaultCurrencyCaption(gridBandLocalTax4VatSum);
            gridInvoice.SetDefaultCurrencyCaption(gridBandLocalTax5VatSum);

            // When LocalTaxSettings is null, every ?. below yields null, so all five bands end up
            // hidden.
            var localTaxSettings = CompanySetup.Corporation.LocalTaxSettings;

			SetUpLocalTaxBand(gridBandLocalTax1, localTaxSettings?.LocalTax1);
			SetUpLocalTaxBand(gridBandLocalTax2, localTaxSettings?.LocalTax2);
			SetUpLocalTaxBand(gridBandLocalTax3, localTaxSettings?.LocalTax3);
			SetUpLocalTaxBand(gridBandLocalTax4, localTaxSettings?.LocalTax4);
			SetUpLocalTaxBand(gridBandLocalTax5, localTaxSettings?.LocalTax5);
		}

		/// <summary>
		/// A null tax hides the band; otherwise the band is shown with the tax's local name as
		/// caption.
		/// </summary>
		private void SetUpLocalTaxBand(GridBand band, LocalTax localTax)
		{
			if (localTax == null)
			{
				band.Visible = false;
				return;
			}

			band.Visible = true;
			band.Caption = localTax.NameLocal;
		}

        /// <summary>
        /// Makes one menu item per *.xml descriptor in the ExcelClipboardExportFormats folder,
        /// creating the folder first so GetFiles does not fail on a first run. A file that fails to
        /// deserialize is logged and skipped. A descriptor with an empty ReportCaption yields no
        /// item, so the list can be empty.
        /// </summary>
        private List<ToolStripMenuItem> GetExportFromExcelItems()
        {
            List<ToolStripMenuItem> items = new List<ToolStripMenuItem>();

            var excelExportFormatDirectory = new DirectoryInfo(Path.Combine(Brarovo.Common.Config.CommonUsersHomePath, "ExcelClipboardExportFormats"));
            if (!excelExportFormatDirectory.Exists)
                excelExportFormatDirectory.Create();

            var fileList = excelExportFormatDirectory.GetFiles("*.xml");
            foreach (var file in fileList)
            {
                using (var reader = file.OpenRead())
                {
                    try
                    {
                        // DTD processing is prohibited, so a file carrying a DTD fails here and is
                        // logged like any other unreadable file.
                        var descriptor = Serializer.Deserialize<ExcelExportFormatDescriptor>(new XmlTextReader(reader) { DtdProcessing = DtdProcessing.Prohibit }, true);
                        if (!string.IsNullOrEmpty(descriptor.ReportCaption))
                        {
                            var item = new ToolStripMenuItem(descriptor.ReportCaption);
                            // descriptor is declared inside the loop, so each item's handler keeps
                            // its own descriptor.
                            item.Click += (sender, args) =>
                                              {
                                                  // The grid's clipboard handler is swapped only for
                                                  // this one paste, then put back so later pastes use
                                                  // the default handler, even when the paste throws.
                                                  var curClipboard = gridInvoice.Clipboard;
                                                  // Without a grid clipboard the click does nothing.
                                                  if (curClipboard != null)
                                                  {
                                                      var savedClipboardExporter = curClipboard.ClipboardHandler;
                                                      curClipboard.ClipboardHandler = CreateGridClipboardExport(descriptor);
                                                      try
                                                      {
                                                          curClipboard.PasteFromClipBoard();
                                                      }
                                                      finally
                                                      {
                                                          curClipboard.ClipboardHandler = savedClipboardExporter;
                                                      }
                                                  }
                                              };
                            items.Add(item);
                        }    
                    }
                    catch (Exception ex)
                    {
                        Log.Error(string.Format(Resources.InvoiceFormControlFailedDeserializeFile, file.FullName), ex);
                        continue;
                    }

                }
            }

            return items;
        }

        /// <summary>
        /// Descriptors with an outer product code or name column need supplier-specific matching,
        /// so they get the supplier variant, which also receives supplierPrice; all others use the
        /// plain export.
        /// </summary>
        private ClipboardInvoiceExport CreateGridClipboardExport(ExcelExportFormatDescriptor descriptor)
        {
            if (descriptor.ContainsColumn(ExcelExportColumn.OUTER_PRODUCT_CODE) ||
                   descriptor.ContainsColumn(ExcelExportColumn.OUTER_PRODUCT_NAME))
            {
                return new ClipboardSupplierProductInvoiceExport(gridInvoice, descriptor, supplierPrice);
            }

            return new ClipboardInvoiceExport(gridInvoice, descriptor);
        }

        /// <summary>
        /// Refreshes the focused row only when the inserted or updated product is the one in that
        /// row; other event types and other products are ignored.
        /// </summary>
        private void OnProductUpdated(Product entity, EntityEventType eventType)
        {
            if ((eventType == EntityEventType.INSERT || eventType == EntityEventType.UPDATE)
                && gridViewAdvBanded != null
                && FocusedRow != null
                && Equals(FocusedRow.Product, entity))
            {
                UpdateFocusedRow();
            }
        }

        /// <summary>
        /// Recomputes the focused row's container field and refills the producers combo, both with
        /// false; a row without a product is left alone.
        /// </summary>
        protected virtual void UpdateFocusedRow()
        {
            if (FocusedRow != null && FocusedRow.Product != null)
            {
                SetFieldContainer(FocusedRow, false);
                FillProducersComboEdit(false);
            }
        }

        /// <summary>
        /// Clears the sort on every column of the banded view.
        /// </summary>
        private void ResetGridSorting()
        {
            foreach (BandedGridColumn column in gridViewAdvBanded.Columns)
            {
                column.SortOrder = ColumnSortOrder.None;
            }
        }

        /// <summary>
        /// Replaces both supplier-product completion models with new ones from the overridable
        /// factories, disposing each old model first. EditorFactory is cleared on the new models
        /// before they are assigned. Hard filters added to the previous models are not copied over.
        /// Without a supplier nothing changes.
        /// </summary>
        private void ChangeSuppliersProductModel()
        {
            if (Supplier == null)
                return;

            var prModel = GetSupplierProductDataModel();
            var codeModel = GetSupplierProductCodeDataModel();

            prModel.EditorFactory = null;
            codeModel.EditorFactory = null;

            if (brarovoCompletionSupplierProduct.DataModel != null)
                brarovoCompletionSupplierProduct.DataModel.Dispose();
            brarovoCompletionSupplierProduct.DataModel = prModel;
            if (brarovoCompletionSupplierProductCode.DataModel != null)
                brarovoCompletionSupplierProductCode.DataModel.Dispose();
            brarovoCompletionSupplierProductCode.DataModel = codeModel;
        }

        /// <summary>
        /// Null-safe: a missing model is skipped.
        /// </summary>
        protected void ClearSupplierProductFilter()
        {
            if (brarovoCompletionSupplierProduct.DataModel != null)
                brarovoCompletionSupplierProduct.DataModel.HardFilters.Clear();
            if (brarovoCompletionSupplierProductCode.DataModel != null)
                brarovoCompletionSupplierProductCode.DataModel.HardFilters.Clear();
        }

        /// <summary>
        /// Unlike the clear method, this assumes both models exist. It appends to the filters
        /// already present, so callers clear first to replace them.
        /// </summary>
        protected void SetSupplierProductFilter(List<CompletionDataFilter> filters)
        {
            brarovoCompletionSupplierProduct.DataModel.HardFilters.AddRange(filters);
            brarovoCompletionSupplierProductCode.DataModel.HardFilters.AddRange(filters);
        }

        /// <summary>
        /// Overridable so a derived editor can supply its own model; ChangeSuppliersProductModel
        /// calls it each time it rebuilds.
        /// </summary>
        protected virtual OuterProductCompletionModel GetSupplierProductDataModel()
        {
            return BrarovoCompletionModels.INSTANCE.CreateOuterProducts();
        }

        protected virtual OuterProductCompletionModel GetSupplierProductCodeDataModel()
        {
            return BrarovoCompletionModels.INSTANCE.CreateOuterProductWithCode();
        }

        protected virtual void OnFocusedRowChanged(FocusedDataRecordChangedEventArgs e)
        {
            UpdateFocusedRow();
        }

        /// <summary>
        /// Commits the value in the active cell editor to the row.
        /// </summary>
        protected virtual void OnProductChanged()
        {
            gridViewAdvBanded.PostEditor();
        }

        /// <summary>
        /// Rebuilds the counterparty completion model before raising OnChanged.
        /// </summary>
        protected virtual void OnSupplierTypeChanged()
        {
            UpdateSupplierType();
            OnChanged();
        }

        /// <summary>
        /// Chooses the completion model from BuyerType and disposes the old one first; a null type
        /// leaves everything unchanged. Suppliers get a supplier model whose flags depend on
        /// incoming or outgoing invoice, plus a store visibility filter. Clients get the client
        /// model. Any other type gets the employee model, strategy-filtered for outgoing invoices.
        /// The current supplier is then checked against the new model.
        /// </summary>
        protected virtual void UpdateSupplierType()
        {
            CounteragentType type = BuyerType;
            if (type != null)
            {
                if (completionSupplier.Properties.DataModel != null)
                {
                    completionSupplier.Properties.DataModel.Dispose();
	                completionSupplier.Properties.DataModel = null;
                }

                UserCompletionModel model;
                if (type.IsSupplier)
                {
                    // Franchise store types are passed only for outgoing invoices; otherwise an
                    // empty array is passed.
                    model =
                        BrarovoCompletionModels.INSTANCE.CreateSupplier(EditorDocumentType.Equals(DocumentType.OUTGOING_INVOICE), false,
                                                                      EditorDocumentType.In(DocumentType.INCOMING_INVOICE,
                                                                                            DocumentType.OUTGOING_INVOICE),
                                                                      EditorDocumentType.Equals(DocumentType.OUTGOING_INVOICE)
                                                                          ? FranchiseOuterEntityType.GetDerivedTypes<Data.Store>
                                                                                (true)
                                                                          : new FranchiseOuterEntityType[0]);
	                // This soft filter hides suppliers that UserHelper reports as not visible for
	                // DefaultStore.
	                model.AddSoftFilter(string.Empty, delegate(User supplier) { return UserHelper.IsVisibleForStore(supplier, DefaultStore); });
                }
                else if (type.IsClient)
                    model = BrarovoCompletionModels.INSTANCE.CreateClient();
                else
                {
                    model = BrarovoCompletionModels.INSTANCE.CreateEmployee(null);

                    if (EditorDocumentType.Equals(DocumentType.OUTGOING_INVOICE))
                    {
                        // Payment strategies are loaded for the model's users before the strategy
                        // filter is added, because IsSupplierVisibleByStrategy looks them up in
                        // paymentStrategies.
                        LoadCachePaymentStrategies(documentDate, model.Data.OfType<Data.User>().ToList());
                        UpdateSupplierCompletionModel(model);
                    }
                }
                completionSupplier.Properties.DataModel = model;
                ClearCompletionSupplier();
            }
        }

        /// <summary>
        /// If the selected supplier is not in the new model, a message is shown and the selection
        /// is cleared. The text defaults to the incoming-supplier wording. Outgoing invoices use
        /// the salary-department text for an employee buyer and the buyer wording for a client
        /// buyer.
        /// </summary>
        private void ClearCompletionSupplier()
        {
            if (Supplier == null)
                return;

			// The data source is refreshed first so Contains checks against the new model's data.
			completionSupplier.Properties.UpdateDataSource();
			if (!completionSupplier.Properties.DataModel.Contains(Supplier))
            {
	            string message = string.Format(Resources.InvoiceSupplierNotAssignedToStoreDepartment, Resources.IncomingInvoiceSupplier);
                if (EditorDocumentType.Equals(DocumentType.OUTGOING_INVOICE))
                {
                    if (BuyerType.IsEmployee)
                    {
                        message = string.Format(Resources.OutgoingInvoiceDefaultStoreDepartmentNotSalary,
                            Resources.OutgoingInvoiceBuyer);
                    }
                    else if (BuyerType.IsClient)
                    {
	                    message = string.Format(Resources.InvoiceSupplierNotAssignedToStoreDepartment, Resources.OutgoingInvoiceBuyer);
                    }
                }

                GuiUtil.ShowInfoMessage(this, message);
                completionSupplier.EditValue = null;
            }
        }


        /// <summary>
        /// Every user is visible under isRms, isSingleDepartmentChain, a null DefaultStore, or a
        /// store whose DepartmentEntity is not a Department. Otherwise a user with no payment
        /// strategy is hidden, and one whose strategy has no salary department is shown. The rest
        /// are shown only when the salary department equals the store's. For a store in department
        /// A, an employee paid from B is hidden.
        /// </summary>
        private bool IsSupplierVisibleByStrategy(User user)
        {
            Store store = DefaultStore;
            if (isRms || isSingleDepartmentChain || store == null)
                return true;
            var storeDepartment = store.DepartmentEntity as Department;
            if (storeDepartment == null)
                return true;

            var strategy = paymentStrategies.FirstOrDefault(x => object.Equals(x.Employee, user));
            if (strategy == null)
                return false;
            if (strategy.SalaryDepartment == null)
                return true;
            return object.Equals(storeDepartment, strategy.SalaryDepartment);
        }

        private void UpdateSupplierCompletionModel(UserCompletionModel model)
        {
            model.AddHardFilter(d => string.Empty, IsSupplierVisibleByStrategy);
        }

        protected virtual void DateIncomingChanged()
        {
        }

        /// <summary>
        /// Order: rows and models follow the supplier first, then the change is raised, then the
        /// due date is updated if ShouldUpdateDueDate allows.
        /// </summary>
        protected virtual void OnSupplierChanged()
        {
            UpdateSupplier();
            OnChanged();
            if (ShouldUpdateDueDate())
                UpdateDueDate();
        }

        protected virtual void OnSupplierChanging(ChangingEventArgs e)
        {
        }

        /// <summary>
        /// With no supplier, both supplier-product models are disposed and cleared and comboSupName
        /// is emptied. With a supplier, confirmedProducts is reloaded with every non-deleted
        /// product and each row gets the supplier. The product models are rebuilt only once the
        /// handle exists and the edit value's text is non-empty.
        /// </summary>
        protected virtual void UpdateSupplier()
        {
            if (Supplier == null)
            {
                if (brarovoCompletionSupplierProduct.DataModel != null)
                    brarovoCompletionSupplierProduct.DataModel.Dispose();
                brarovoCompletionSupplierProduct.DataModel = null;
                if (brarovoCompletionSupplierProductCode.DataModel != null)
                    brarovoCompletionSupplierProductCode.DataModel.Dispose();
                brarovoCompletionSupplierProductCode.DataModel = null;
                comboSupName.Items.Clear();
            }
            else
            {
                confirmedProducts.Clear();
				confirmedProducts.AddRange(EntityManager.INSTANCE.GetAllNotDeleted<Product>());
                recordList.ForEach(record => record.Supplier = Supplier);

                if (completionSupplier.EditValue.ToString() != String.Empty)
                {
                    // Before the handle exists the method returns here and the old product models
                    // stay in place.
                    if (!IsHandleCreated)
                        return;

                    ChangeSuppliersProductModel();
                }
            }
        }

        protected virtual void OnUpdateSupplier(User entity, EntityEventType eventType)
        {
        }

        /// <summary>
        /// Passes true and false to UpdateBalanceAndCostPrices.
        /// </summary>
        protected virtual void RefreshDocument()
        {
            UpdateBalanceAndCostPrices(true, false);
        }

        /// <summary>
        /// Runs on a thread pool thread and does nothing until the handle exists. It reads the
        /// invoice's products and stores, and for write-off documents it also fetches assembly
        /// charts for the document day. It then fetches the balance and updates each row, the store
        /// remains and the grid on the UI thread. Any exception is shown on the UI thread instead
        /// of escaping the worker.
        /// </summary>
        private void RefreshBalanceInternal()
        {
            try
            {
                if (!IsHandleCreated)
                    return;
                // This local list hides the products field within this method.
                var products = GetInvoiceProductsList().ToList();
                var stores = GetInvoiceStoresList().ToList();
                if (IsWriteoffDocumentType)
                {
                    var assemblyCharts = ServiceClientFactory.ProductsAssemblyChartService.GetAssemblyChartsIntersection(
                        DocumentDate,
                        DocumentDate.AddDays(1), // До конца дня.
                        products).CallSync();
                    productAssemblyCharts.Clear();
                    productAssemblyCharts.AddRange(assemblyCharts);
                }
                // The query gets the document date, the InvoiceDocument id (null when there is
                // none), and the stores and products just read.
                balance = ServiceClientFactory.StoreService.GetStoresBalanceExceptDocumentForProducts(DocumentDate,
                                                                                                      InvoiceDocument == null
                                                                                                          ? (Guid?) null
                                                                                                          : InvoiceDocument.Id,
                                                                                                      stores,
                                                                                                      products).CallSync();
                // balance is assigned even when null, but the rows are only updated for a non-null
                // result.
                if (balance != null)
                {
                    this.InvokeIfNeeded(() =>
                                            {
                                                foreach (var record in recordList)
                                                {
                                                    UpdateBalance(record);
                                                }
                                                UpdateStoreRemains();
                                                gridViewAdvBanded.RefreshData();
                                            });
                }
            }
            catch (Exception exception)
            {
                this.InvokeIfNeeded(() => GuiExceptionHandler.ShowExceptionForm(exception, this, false));
            }
        }

        private void RefreshBalance()
        {
            // Returns at once; the grid is updated later by the worker.
            ThreadPool.QueueUserWorkItem(delegate { RefreshBalanceInternal(); });
        }

        /// <summary>
        /// A processed document without a duplicate is repriced on the server only when pricing
        /// parameters exist, the recalculate box is checked and updatePrices is true; otherwise it
        /// takes its actual item costs. Any other document gets costs evaluated at the given date.
        /// The grid is refreshed at the end either way.
        /// </summary>
        protected void UpdateCostPrices(DateTime date, bool canShowHint, bool updatePrices)
        {
            if (IsProcessedDocumentWithoutDuplicate)
            {
                if (pricingParameters != null && checkIfNeedRecalculateCost.Checked && updatePrices)
                {
                    // Non-empty rows of a processed document are expected to have an ItemId, since
                    // Value throws otherwise.
                    UpdatePrices(GetNonEmptyRecords().Select(r => r.ItemId.Value), pricingParameters);
                }
                else
                {
                    UpdateCertainCostPrices(OpenedDocument.Id);
                }
            }
            else
            {
                UpdateEvaluatedCostPrices(date);
            }

            // True only when the cost hint box is hidden now and is about to be shown, so the
            // tooltip appears once per transition and only if canShowHint.
            var hasChanged = !checkInfoCostHelper.Visible && !IsProcessedDocumentWithoutDuplicate;
            checkInfoCostHelper.Visible = !IsProcessedDocumentWithoutDuplicate;
            if (hasChanged && canShowHint)
                invoiceToolTip.ShowHint(checkInfoCostHelper.ErrorText, checkInfoCostHelper, ToolTipLocation.RightTop);

            gridViewAdvBanded.RefreshData();
        }

        /// <summary>
        /// When the pricing call fails, the map stays empty and no row changes.
        /// markupPricingWasApplied is still set and the sums are still recalculated. Per row,
        /// TotalPrice 100 with PackageAmount 4 gives Price 25 and InPrice 100. A PackageAmount of 0
        /// gives Price 0 rather than a division error.
        /// </summary>
        private void UpdatePrices(IEnumerable<Guid> recs, PricingParameters parameters)
        {
            Dictionary<Guid, PricingInfo> itemsPricing = new Dictionary<Guid, PricingInfo>();
            var callPricing = new AsyncCallHelper<Dictionary<Guid, PricingInfo>>(this);
            if (callPricing.Call(ServiceClientFactory.DocumentService.GetDocumentItemsPricing(OpenedDocument.Id,
                                                                                              parameters)))
                itemsPricing = callPricing.Value;

            foreach (var r in recordList.Where(r => r.ItemId.HasValue && recs.Contains(r.ItemId.Value)))
            {
                PricingInfo info;
                if (itemsPricing.TryGetValue(r.ItemId.Value, out info))
                {
                    r.Nds = info.NdsPercent;
                    r.Price = r.PackageAmount != 0 ? (info.TotalPrice / r.PackageAmount).MoneyPrecisionMoneyRound() : 0;
                    r.InPrice = info.TotalPrice;
                    // Unit cost is NetCost divided by InCount and money-rounded, while the summary
                    // keeps the unrounded NetCost; an InCount of 0 gives 0.
                    r.CostPrice = new EvaluableDecimalValue(r.InCount != 0 ? (info.NetCost / r.InCount).MoneyPrecisionMoneyRound() : 0);
                    r.CostPriceSummary = new EvaluableDecimalValue(info.NetCost);
                }
            }

            markupPricingWasApplied = true;

            RecalculateSum();

            // Additional expenses are updated after the sums, when the document has them.
            if (HasAdditionalExpenses)
            {
                UpdateAdditionalExpenses();
            }
        }

        /// <summary>
        /// Rows missing from the returned map, and all rows after a failed call, keep their old
        /// costs. A cost of 90 with InCount 3 gives a unit cost of 30, which is not rounded here,
        /// unlike UpdatePrices.
        /// </summary>
        private void UpdateCertainCostPrices(Guid id)
        {
            var call = new AsyncCallHelper<Dictionary<Guid, decimal>>(this);
            if (call.Call(ServiceClientFactory.DocumentService.GetDocumentItemsCosts(id)))
            {
                var itemsCosts = call.Value;
                foreach (var r in recordList.Where(r => r.ItemId.HasValue))
                {
                    decimal cost;
                    if (itemsCosts.TryGetValue(r.ItemId.Value, out cost))
                    {
                        r.CostPrice = new EvaluableDecimalValue(r.InCount != 0 ? cost/r.InCount : 0);
                        r.CostPriceSummary = new EvaluableDecimalValue(cost);
                    }
                }
            }
        }

        /// <summary>
        /// Builds the set of cost keys from non-empty rows that have a store; the HashSet collapses
        /// rows sharing a key into one request. With no keys no call is made.
        /// </summary>
        private void UpdateEvaluatedCostPrices(DateTime date)
        {
            var keys = new HashSet<ProductSizeStoreKey>();
            foreach (var record in GetNonEmptyRecords().Where(@record => @record.Store != null))
            {
                keys.Add(record.ProductKey);
            }
            if (keys.Count == 0)
                return;

            var call = ServiceClientFactory.StoreService.GetCostPricesByDateForPairs(keys, date, false);
            var callCost = new AsyncCallHelper<Dictionary<ProductSizeStoreKey, EvaluableDecimalValue>>(this);
            if (callCost.Call(call))
            {
                var costmap = callCost.Value;
                // Every row whose key is in the result is updated, and the summary is the unit
                // cost times InCount: 12.5 times 4 gives 50.
                foreach (var record in recordList)
                {
                    var key = record.ProductKey;
                    if (costmap.ContainsKey(key))
                    {
                        record.CostPrice = costmap[key];
                        record.CostPriceSummary = record.CostPrice.Multiply(record.InCount);
                    }
                }
            }
        }

        /// <summary>
        /// Lazy and may repeat a product that appears on several rows; RefreshBalanceInternal
        /// materializes it with ToList.
        /// </summary>
        private IEnumerable<Product> GetInvoiceProductsList()
        {
            return GetNonEmptyRecords().Select(record => record.Product);
        }
    }
}
