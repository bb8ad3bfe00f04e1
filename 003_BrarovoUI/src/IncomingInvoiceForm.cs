/*
 * Drives the incoming-invoice editor on top of InvoiceFormControl. It keeps each row's supplier
 * and independent price lists in step with the document date and supplier. When those lists change
 * it may ask the user whether to reprice all rows, only zero-priced rows, or none. It re-matches
 * supplier products to each row's container as products, containers or CSV data change. For EDI
 * invoices, and for the incoming half of an internal transfer (a linked outgoing invoice), it
 * locks most fields and leaves only a small set editable. Before processing, it can require an
 * invoice number and an incoming document date.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;
using Brarovo.Common;
using Brarovo.Common.Csv;
using Brarovo.Common.Localization;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.Office.Config;
using Brarovo.Framework.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.Completion;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Common.ControlExtentions;
using Brarovo.UI.DocumentManager;
using Brarovo.UI.Properties;
using Brarovo.UI.src.Invoices.Validation.GridCellValidation;
using Brarovo.UI.Validation.GridValidation;

namespace Brarovo.UI
{
    public sealed class IncomingInvoiceForm : InvoiceFormControl
    {
        /// <summary>
        /// Holds the linked outgoing invoice, if any; it is filled in OnDocumentSetup. When it has
        /// a value, ApplyOpenMode restricts editing, modifying context menu items are disabled, and
        /// UpdateRecordsPrice skips its repricing dialog.
        /// </summary>
        private Guid? InternalOutgoingInvoiceId { get; set; }

        /// <summary>
        /// Set to false by OnUpdateSupplier and back to true whenever UpdatePricesLists does a
        /// reload. OnBeforeSave reloads the lists while it is false.
        /// </summary>
        private bool isActualPrices = true;

        public bool IsDefaultStoreChecked
        {
            get
            {
                return checkDefaultStore.Checked;
            }
            // The value is dropped silently when the checkbox is disabled or read-only, as the
            // constructor makes it for EDI invoices.
            set
            {
                if (checkDefaultStore.Enabled && !checkDefaultStore.Properties.ReadOnly)
                {
                    checkDefaultStore.Checked = value;
                }
            }
        }

        private IncomingInvoiceForm() { }
        
        /// <summary>
        /// The form starts in VIEW mode. With isEdiInvoice set, supplier and default store are
        /// locked, and their add and edit buttons are hidden, so the EDI data cannot be altered
        /// here.
        /// </summary>
        public IncomingInvoiceForm(bool isEdiInvoice = false)
            : base(DocumentType.INCOMING_INVOICE, InvoiceEditMode.VIEW)
        {  
            barButtonItemLoadCsv.Visibility = BarItemVisibility.Always;
            barButtonItemUnloadToCsv.Visibility = BarItemVisibility.Always;
            brarovoCompletionSupplierType.EditValue = CounteragentType.SUPPLIER;
            lblTransportInvoiceNumberTitle.Visible = true;
            txtTransportInvoiceNumber.Visible = true;
            UpdateAlcoholDeclarationColumnsVisibility();
            // Product completion here offers only GOODS, in the order given by
            // GoodPreparedModiferSortOrder.
            productCompletionModelEngine = new ProductCompletionModelEngine(ProductType.GOODS, new GoodPreparedModiferSortOrder());
            if (isEdiInvoice)
            {
                barButtonItemOpenExternalOrder.Visibility = BarItemVisibility.Always;
                // This handler is attached once, only for EDI forms. It is not part of
                // SubscribeToControlEvents, so UnsubscribeFromControlEvents leaves it in place.
                barButtonItemOpenExternalOrder.ItemClick += BarButtonItemOpenExternalOrderOnItemClick;

                //Запретить редактирование в накладной поставщика и склада.
                completionSupplier.Properties.ReadOnly = true;
                completionSupplier.Properties.ShowAddButton = completionSupplier.Properties.ShowEditButton = false;
                checkDefaultStore.Properties.ReadOnly = true;
                completionDefaultStore.Properties.ReadOnly = true;
                completionDefaultStore.Properties.ShowAddButton =
                    completionDefaultStore.Properties.ShowEditButton = false;
            }
        }

        /// <summary>
        /// Reads InternalOutgoingInvoiceId.Value directly. OnDocumentSetup sets this button's
        /// visibility to Never whenever there is no linked id.
        /// </summary>
        private void barButtonOpenSecondPartOfInternalTransfer_ItemClick(object sender, ItemClickEventArgs e)
        {
            ((IStoreCommon)StoreCommonInstance.INSTANCE).OpenOutgoingInvoice(InternalOutgoingInvoiceId.Value);
        }

        private void BarButtonItemOpenExternalOrderOnItemClick(object sender, ItemClickEventArgs itemClickEventArgs)
        {
            // The cast relies on this handler being attached only for EDI forms. An invoice
            // without an external order does nothing.
            var edi = ((EdiIncomingInvoice)InvoiceDocument).EdiOrder;
            if (edi == null)
                return;

            EdiExternalOrderForm externalOrderForm = new EdiExternalOrderForm();
            externalOrderForm.SetData(edi);
            externalOrderForm.Dock = DockStyle.Fill;
            // The tab is keyed by the order id string, so the tab manager gets the same key for
            // the same order.
            TabManager.INSTANCE.AddOrSelectPage(externalOrderForm, edi.DocumentFullCaption, edi.Id.ToString(),
                ControlExtensions.CheckForClose);
        }

        /// <summary>
        /// Nothing happens in RMS setups, or when the new value is not a Store.
        /// </summary>
        protected override void OnBrarovoCompletionDefaultStoreEditValueChanging(object sender,
            ChangingEventArgs e)
        {
            if (CompanySetup.IsRMS)
            {
                return;
            }

            var newDepartment = e.NewValue as Store;
            if (newDepartment == null)
            {
                return;
            }

            // The VAT flag is refreshed before the same-department check, so it is updated even
            // when the same department is chosen again.
            isVatDeductible = newDepartment.DepartmentEntity.VatAccumulator != null;

            var oldDepartment = completionDefaultStore.EditValue as Store;
            if (Equals(oldDepartment?.DepartmentEntity, newDepartment.DepartmentEntity))
            {
                return;
            }

            //Изменился склад -> разбросанные по экспенсам суммы
            //не имеет смысла
            //Теперь пересчитываем сумму ручками.

            ChangeAdditionalExpensesAlgorithm(newDepartment.DepartmentEntity);
        }

        protected override void OnBrarovoCompletionDefaultStoreEditValueChanged(object sender, EventArgs e)
        {
            base.OnBrarovoCompletionDefaultStoreEditValueChanged(sender, e);
            // Skips recalculating additional expenses while document data is being loaded, or
            // while manual distribution is pending.
            if (isDataUpdating || needToManualDistribute)
            {
                return;
            }
            UpdateAdditionalExpenses();
        }

        protected override void OnAfterSave(bool saved, bool closeAfter, AbstractDocument document)
        {
            base.OnAfterSave(saved, closeAfter, document);
            // After a successful save of an EDI invoice, the orders grid tab is refreshed if it is
            // open; when the tab is absent, the lookup gives null and the call is skipped.
            if (saved && document is EdiIncomingInvoice)
            {
                var ordersGrid = TabManager.INSTANCE.GetControlById(OrderTab.Id);
                ((OrdersGrid)ordersGrid)?.RefreshExternalOrderGrid();
            }
        }

        /// <summary>
        /// With supplier products on, the supplier-product and container columns are checked
        /// against the supplier price. Otherwise the plain product column gets the same
        /// supplier-price validator.
        /// </summary>
        protected override void FormValidators()
        {
            base.FormValidators();
            //Валидаторы для накладной (по поставщику) с товарами по прайс-листу
            if (Config.UseSupplierProducts)
            {
                validators[columnSupplierProduct].Add(new GridCellValidatorWithOptions(new SupplierPriceSupplierProductValidator(gridViewAdvBanded)));
                validators[columnContainerType].Add(new GridCellValidatorWithOptions(new SupplierPriceContainerValidator(gridViewAdvBanded)));
            }
            else //Валидаторы для обычной накладной
            {
                validators[columnProduct].Add(new GridCellValidatorWithOptions(new SupplierPriceSupplierProductValidator(gridViewAdvBanded)));
            }
        }

        #region Пересоздание прайс-листов поставщика и независимого по условию корректной операдки:

        /// <summary>
        /// Remembers the old lists, then reloads only the lists that no longer cover the date. A
        /// repricing prompt follows only if a reload happened and at least one old or new list
        /// exists. If there are no lists before or after, all four entries are null and no dialog
        /// appears.
        /// </summary>
        protected override void DateIncomingChanged()
        {
            var oldSupplierPriceList = supplierPrice;
            var oldIndependentPriceList = independentPrice;

            if (UpdatePricesLists(false))
            {
                var updatedPricePlices = new AbstractKeyedTimeTableItem[]
                                             {
                                                 supplierPrice, independentPrice, oldSupplierPriceList,
                                                 oldIndependentPriceList
                                             };

                if (updatedPricePlices.Any(item => item != null))
                {
                    UpdateRecordsPrice();
                }
            }
        }

        /// <summary>
        /// A supplier change forces both lists to reload with no coverage check. UpdateRecordsPrice
        /// may then ask about repricing.
        /// </summary>
        protected override void UpdateSupplier()
        {
            base.UpdateSupplier();
            //Вызываем обновление прайс-листов без подтверждения.
            UpdatePricesLists(true);
            UpdateRecordsPrice();
        }
        #endregion

        protected override void UpdateRecordByProduct(InvoiceRecord record, bool isSupplierUpdated)
        {
            base.UpdateRecordByProduct(record, isSupplierUpdated);

            if (record.Product != null)
            {
                // && binds tighter than ||. The supplier product is re-matched when supplier
                // products are off, or when this is not a supplier update and the row has price
                // items but no supplier product yet.
                if (!CommonConfig.Instance.UseSupplierProducts
                    || !isSupplierUpdated && record.HasSupplierPriceItem && record.SupplierProduct == null)
                {
                    // Picks the supplier product for the row's container without touching price.
                    // Pricing comes from the price list two lines below.
                    record.UpdateSupplierProductAndPrice(
                        i => record.Container.Id == i.ContainerId,
                        updatePrice: false);
                }
                record.IsAdditionalExpense = record.Product.IsNotInStoreMovement;
                record.UpdatePriceByPriceList();
                gridViewAdvBanded.RefreshData();
            }
        }

        /// <summary>
        /// A new container can match a different supplier price item, so the supplier product is
        /// re-matched before the row is repriced.
        /// </summary>
        protected override void UpdateRecordByContainer(InvoiceRecord record)
        {
            base.UpdateRecordByContainer(record);

            if (record.HasSupplierPriceItem)
            {
                record.UpdateSupplierProductAndPrice(
                        i => i.ContainerId == record.Container.Id,
                        updatePrice: false);
            }
            record.UpdatePriceByPriceList();
            gridViewAdvBanded.RefreshData();
        }

        protected override void SetFieldContainer(InvoiceRecord record, bool isProductChanged)
        {
            base.SetFieldContainer(record, isProductChanged);

            //если поставщик не null и товар поставщика == null => значит нужно сетить тару (т.к. менеджер не выбрал товар поставщика и нужно взять то, что нам отдал фронт)
            if (record.Supplier != null && record.SupplierProduct == null)
            {
                Guid? containerId;
                if (record.HasSupplierPriceItem)
                {
                    containerId = GetSingleContainerId(record.SupplierPriceItems.ToArray());
                }
                else if (record.HasIndependentPriceListItem)
                {
                    containerId = GetSingleContainerId(record.IndependentPriceItems.ToArray());
                }
                else
                {
                    containerId = GetSingleContainerId(SupplierInfo.GetSupplierInfosBySupplierAndNativeProduct(Supplier, record.Product));
                }

                // Only applied when the product itself changed. When there are zero or several
                // candidates, the container that base SetFieldContainer set is kept.
                if (isProductChanged && containerId.HasValue)
                {
                    record.Container = record.Product.GetContainerById(containerId.Value);
                }
            }
        }

        /// <summary>
        /// Returns an id only for exactly one item. For example, two items that share the same
        /// ContainerId still give null, because only the count is checked.
        /// </summary>
        private static Guid? GetSingleContainerId(IReadOnlyCollection<IWithContainerId> items)
        {
            return items.Count != 1 ? null : (Guid?)items.First().ContainerId;
        }

        protected override void UpdateFocusedRow()
        {
            // The filter is cleared up front and rebuilt only when a product row is focused. A row
            // without a product is left unfiltered.
            ClearSupplierProductFilter();

            if (FocusedRow != null && FocusedRow.Product != null)
            {
                var oldContainer = FocusedRow.Container;
                base.UpdateFocusedRow();
                // The supplier product is re-matched and the row repriced only when base
                // UpdateFocusedRow actually changed the container.
                if (!oldContainer.Equals(FocusedRow.Container))
                {
                    FocusedRow.UpdateSupplierProductAndPrice(i => i.ContainerId == FocusedRow.Container.Id,
                                                             updatePrice: false);
                    FocusedRow.UpdatePriceByPriceList();
                    gridViewAdvBanded.RefreshData();
                }
                UpdateSupplierProductFilter();
            }
        }

        protected override void UpdateRecordListByCsvData(IEnumerable<ICsvProductRecord> records,
            List<CsvDataTerminalItem> notInInvoice, bool hadRecordsBeforeLoad)
        {
            base.UpdateRecordListByCsvData(records, notInInvoice, hadRecordsBeforeLoad);

            // Every non-empty row loaded from CSV gets its supplier product matched to its
            // container and is repriced. The grid is refreshed once at the end.
            foreach (var record in GetNonEmptyRecords())
            {
                record.UpdateSupplierProductAndPrice(i => i.ContainerId == record.Container.Id,
                                                         updatePrice: false);
                record.UpdatePriceByPriceList();
            }
            gridViewAdvBanded.RefreshData();
        }

        protected override void OnDocumentSetup()
        {
            base.OnDocumentSetup();

            if (OpenedDocument == null)
                return;

            var incoming = (IncomingInvoice)OpenedDocument;

            // The link stored on the document is used first. Only when it is absent and the
            // supplier represents a store is the document service asked, synchronously, for the
            // linked outgoing invoice.
            InternalOutgoingInvoiceId = ((IncomingInvoice)OpenedDocument).InternalOutgoingInvoiceId;
            if (!InternalOutgoingInvoiceId.HasValue && incoming.Supplier != null && incoming.Supplier.RepresentsStore)
            {
                InternalOutgoingInvoiceId = ServiceClientFactory.DocumentService.GetLinkedOutgoingInvoiceIdByIncoming(OpenedDocument.Id).CallSync();
            }

            // The button is shown only when there is a link and multi-department mode is on.
            barButtonOpenSecondPartOfInternalTransfer.Visibility = (InternalOutgoingInvoiceId.HasValue && MultiDepartments.Instance.IsMultiDepartmentMode)
                                                                       ? BarItemVisibility.OnlyInRuntime
                                                                       : BarItemVisibility.Never;
            // Re-run here because ApplyOpenMode depends on InternalOutgoingInvoiceId, which was
            // only just set.
            ApplyOpenMode();
        }

        /// <summary>
        /// These handlers mirror those in UnsubscribeFromControlEvents, so each add has a matching
        /// remove.
        /// </summary>
        protected override void SubscribeToControlEvents()
        {
            barButtonOpenSecondPartOfInternalTransfer.ItemClick += barButtonOpenSecondPartOfInternalTransfer_ItemClick;
            dateEditDueDate.EditValueChanged += dateEditDueDate_EditValueChanged;

            base.SubscribeToControlEvents();
        }

        protected override void UnsubscribeFromControlEvents()
        {
            barButtonOpenSecondPartOfInternalTransfer.ItemClick -= barButtonOpenSecondPartOfInternalTransfer_ItemClick;
            dateEditDueDate.EditValueChanged -= dateEditDueDate_EditValueChanged;

            base.UnsubscribeFromControlEvents();
        }

        protected override void ApplyOpenMode()
        {
            base.ApplyOpenMode();

            // Only for the incoming half of an internal transfer that can be edited. Everything is
            // first locked, then a chosen subset is opened again.
            if (InternalOutgoingInvoiceId.HasValue && CanEdit)
            {
                //Сохраним пока состояние сохранить, провести и кнопки дальше по тексту.
                var okButtonEnabled = panelRefreshOkCancelApplyPanel.ButtonOK.Enabled;
                var checkProcessedEnabled = checkEditProcessed.Enabled;

                ApplyOpenModeToControls(CanView, false, CanProcess);

                //Вернем их к их заветному состоянию
                panelRefreshOkCancelApplyPanel.ButtonOK.Enabled = okButtonEnabled;
                checkEditProcessed.Enabled = checkProcessedEnabled;

                // Tests the Edit bit of the open mode derived from the document data, not of the
                // form's current mode.
                var isMainFieldsEditable = (GetOpenModeFromDocumentData() & DocumentOpenMode.Edit) == DocumentOpenMode.Edit;
                textEditInvoice.Enabled = isMainFieldsEditable;
                completionConception.Enabled = isMainFieldsEditable;
                dateEditIncomingDate.Enabled = isMainFieldsEditable;
                // The payment date stays editable whatever the open mode.
                dateEditPaymentDate.Enabled = true;

                gridViewAdvBanded.OptionsBehavior.Editable = isMainFieldsEditable;
                // Every column except actual amount is made read-only. Producer, actual amount and
                // customs declaration number are then re-enabled by the Edit bit below.
                var columns = gridViewAdvBanded.Columns.Cast<BandedGridColumn>().Except(columnActualAmount.AsSequence());
                foreach (var gridColumn in columns)
                {
                    gridColumn.OptionsColumn.AllowEdit = false;
                }

                OptionsColumn cdNumberOptions = columnCustomsDeclarationNumber.OptionsColumn;
                OptionsColumn actualAmountColumn = columnActualAmount.OptionsColumn;
                OptionsColumn producerColumn = columnProducer.OptionsColumn;

                producerColumn.AllowEdit =
                    actualAmountColumn.AllowEdit =
                    cdNumberOptions.AllowEdit =
                    txtTransportInvoiceNumber.Enabled =
                    memoExEditComment.Enabled =
                    dateEditIncomingDateTime.Enabled =
                        isMainFieldsEditable;
            }
        }

        protected override void OnFirstLoad()
        {
            // The grid is made visible before base first-load logic runs.
            gridInvoice.Visible = true;
            base.OnFirstLoad();
        }

        protected override bool AreModifyingContextMenuItemsEnabled()
        {
            // Rows of a linked internal transfer come from the outgoing half, so modifying context
            // menu items are enabled only without a link.
            return InternalOutgoingInvoiceId == null;
        }

        protected override void UpdateView()
        {
            base.UpdateView();
            UpdatePricesLists(true);
            // Supplier products are re-matched here, with no repricing and no NDS update.
            UpdateSupplierProducts(false, false, false);
        }

        protected override void RefreshDocument()
        {
            base.RefreshDocument();
            // Price lists are reloaded and shown, but row prices are not recalculated here.
            UpdatePricesLists(true);
            gridViewAdvBanded.RefreshData();
        }

        protected override bool OnBeforeSave(AbstractDocument newDocument)
        {
            //С автоподгрузкой цен будет работать верно, и менеджер может и не узнать о существении прайс-листов:
            //обновляем при необходимости.
            if (!isActualPrices)
            {
                // Uses the default forced reload, so after a supplier change both lists are
                // reattached and fixed prices reset before the base save runs.
                UpdatePricesLists();
            }
            return base.OnBeforeSave(newDocument);
        }

        protected override void OnUpdateSupplier(Brarovo.Data.User entity, EntityEventType eventType)
        {
            base.OnUpdateSupplier(entity, eventType);
            //"У всех прайс-листов сбрасываем признак актуальности цен"
            isActualPrices = false;
        }

        protected override void OnProductChanged()
        {
            base.OnProductChanged();
            ClearSupplierProductFilter();
            UpdateSupplierProductFilter();
        }

        /// <summary>
        /// Invoice number and incoming date are required only when the document is marked processed
        /// and the setup requires them. The first missing field is reported and focused, and false
        /// is returned.
        /// </summary>
        protected override bool ValidateControlData()
        {
            if (!base.ValidateControlData())
                return false;

            if (checkEditProcessed.Checked && CafeSetup.INSTANCE.IncomingInvoiceIsInvoiceRequired)
            {
                if (String.IsNullOrEmpty(textEditInvoice.EditValue as string))
                {
                    GuiUtil.ShowErrorMessage(this, Resources.IncomingInvoiceFormInvoiceNumberIsRequired);
                    textEditInvoice.Focus();
                    return false;
                }
                if (!(dateEditIncomingDate.EditValue as DateTime?).HasValue)
                {
                    GuiUtil.ShowErrorMessage(this, Resources.IncomingInvoiceFormIncomingDocumentDateIsRequired);
                    dateEditIncomingDate.Focus();
                    return false;
                }
            }
            return true;
        }

        #region Prices and Products Update

        private bool UpdatePricesLists(bool forced = true)
        {
            // Unless forced, a list is reloaded only when it is missing or does not contain the
            // date of dateEditIncomingDateTime. Fetching itself uses DocumentDate.Date.
            var updateSupplierPrices = forced || supplierPrice == null || !supplierPrice.ContainsDate(dateEditIncomingDateTime.DateTime.Date);

            var updateIndependentPrices = forced || independentPrice == null ||
                !independentPrice.ContainsDate(dateEditIncomingDateTime.DateTime.Date);

            bool haveNothingToUpdate = !updateSupplierPrices && !updateIndependentPrices;

            // Returns false without touching isActualPrices when both lists still cover the date.
            if (haveNothingToUpdate)
                return false;

            // While the due date is being updated not by the user, nothing is fetched. Instead the
            // rows lose their references to the lists that needed updating.
            if (!dueDateDataUpdatingNotByUser)
            {
                // With no supplier, the supplier list is not fetched. Rows still receive whatever
                // supplierPrice currently holds.
                if (Supplier != null && updateSupplierPrices)
                {
                    supplierPrice = SupplierPriceRepository.Instance.GetPriceList(this, Supplier, DocumentDate.Date);
                }

                if (updateIndependentPrices)
                {
                    independentPrice = IndependentPriceListRepository.Instance.GetPriceList(DocumentDate.Date, this);
                }

                foreach (var record in recordList)
                {
                    if (updateSupplierPrices)
                    {
                        record.SupplierPrice = supplierPrice;
                        // Fixed prices are reset so the row's price can follow the newly attached
                        // list.
                        record.ResetFixedPrice();
                    }

                    if (updateIndependentPrices)
                    {
                        record.IndependentPrice = independentPrice;
                        record.ResetFixedPrice();
                    }
                }
            }
            else
            {
                foreach (var record in recordList)
                {
                    if (updateSupplierPrices)
                    {
                        record.SupplierPrice = null;
                    }
                    if (updateIndependentPrices)
                    {
                        record.IndependentPrice = null;
                    }
                }
            }
            // Both branches count as an update and mark prices actual.
            isActualPrices = true;
            return true;
        }

        private void UpdateRecordsPrice()
        {
            // Without a supplier there is no price list to apply, so rows keep their prices.
            if (Supplier == null)
            {
                return;
            }

            var records = GetNonEmptyRecords().ToList();

            // The dialog appears only for a user-driven change on a non-empty invoice that is not
            // part of an internal transfer.
            if (!dueDateDataUpdatingNotByUser && records.Any() && !InternalOutgoingInvoiceId.HasValue)
            {
                var modalResult = GuiUtil.ShowExtraConfirmationDialog(this, Brarovo.Common.Properties.Resources.UpdatePricesConfirmationDialogText,
                    EditorDocumentType.GetLocalName(),
                    Brarovo.Common.Properties.Resources.UpdatePricesConfirmationDialogYesButton,
                    Brarovo.Common.Properties.Resources.UpdatePricesConfirmationDialogNoButton,
                    Brarovo.Common.Properties.Resources.UpdatePricesConfirmationDialogCancelButton);

                // Yes reprices every row, No reprices only zero-priced rows, and Cancel re-matches
                // supplier products but leaves all prices unchanged.
                bool onlyZeroPrices = modalResult == DialogResult.No;
                bool updatePrices = modalResult != DialogResult.Cancel;

                UpdateSupplierProducts(onlyZeroPrices, updatePrices, false);

                //Если был выбран вариант подтвержденного обновления цен, то обновляем.
                if (updatePrices)
                {
                    records.ForEach(r => r.UpdatePriceByPriceList(onlyZeroPrices));
                    gridViewAdvBanded.RefreshData();
                }
            }
        }

        /// <summary>
        /// Rows with a product are re-matched by container and optionally repriced. Rows holding
        /// only a supplier product are processed from it. Empty rows are skipped.
        /// </summary>
        private void UpdateSupplierProducts(bool onlyZeroPrices, bool updatePrices, bool updateNds)
        {
            foreach (var record in recordList)
            {
                if (record.Product != null)
                {
                    record.UpdateSupplierProduct(i => i.ContainerId == record.Container.Id, updateNds: updateNds);
                    if (updatePrices)
                    {
                        record.UpdatePriceByPriceList(onlyZeroPrices);
                    }
                }
                else if (record.SupplierProduct != null)
                {
                    record.ProcessSupplierProduct(record.SupplierProduct, updateNds);
                }
            }
        }
        #endregion

        /// <summary>
        /// True only for a Product that is the supplier product of one of the focused row's
        /// supplier price items.
        /// </summary>
        private bool FilterFunction(object data, InvoiceRecord focusedRow)
        {
            var product = data as Product;
            return product != null && focusedRow != null &&
                   focusedRow.SupplierPriceItems.Select(si => si.SupplierProduct).Contains(product);
        }

        private void UpdateSupplierProductFilter()
        {
            if (FocusedRow.Supplier != null)
            {
                var allowInvoiceIncomeNotInPriceList = FocusedRow.Supplier.AllowInvoiceIncomeNotInPriceList ?? false;
                var itemsCount = FocusedRow.SupplierPriceItems.Count();

                // A missing AllowInvoiceIncomeNotInPriceList counts as false. The filter applies
                // only with more than one price item, so a row with exactly one item stays
                // unfiltered.
                if (allowInvoiceIncomeNotInPriceList == false && itemsCount > 1)
                {
                    var filters = new List<CompletionDataFilter>();
                    // The lambda reads FocusedRow each time it runs, so it filters against
                    // whichever row is focused at that moment.
                    filters.Add(new CompletionDataFilter(handler => string.Empty,
                                                         data => FilterFunction(data, FocusedRow)));
                    SetSupplierProductFilter(filters);
                }
            }
        }
    }
}
