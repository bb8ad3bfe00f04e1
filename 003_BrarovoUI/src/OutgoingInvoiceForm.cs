/*
 * Windows form for editing an outgoing invoice, built on the shared invoice form with the
 * outgoing-invoice document type. The constructor adds the actions menu, a zero-VAT grid item and
 * the supplier-type editor, and the subscribe and unsubscribe overrides attach and detach the
 * extra handlers in pairs. While UpdateView reloads the form, the isDocumentLoaded flag stays
 * false, so supplier changes made by loading do not offer the default-accounts dialog. When the
 * buyer represents a store, the invoice is treated as an internal transfer: default stores are
 * limited by CheckStoreForInternalTrasfer, and an invoice linked to an incoming invoice gets an
 * extra validator and is reloaded after saving. Plugins that extend print templates add menu
 * actions, and these actions receive the invoice rows and header data.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using Brarovo.PluginInterfaces.PrintTemplate;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.Completion;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.DocumentManager;
using Brarovo.UI.Invoices.Validation.GridRowValidation;
using Brarovo.UI.PrintTemplates;
using Brarovo.UI.PrintTemplates.Attributes;
using ConditionalPrintTemplateAttributes = Brarovo.UI.PrintTemplates.Attributes.ConditionalPrintTemplateAttributes;
using Brarovo.UI.PrintTemplates.Documents.QualityAndSafetyCertificate;
using Brarovo.Common;
using Brarovo.Common.Extensions;
using Brarovo.UI.Validation.GridValidation;
using Properties = Brarovo.UI.Properties;

namespace Brarovo.UI
{
    /// <summary>
    /// Форма исходящей накладной.
    /// </summary>
    public sealed class OutgoingInvoiceForm : InvoiceFormControl
    {
        /// <summary>
        /// False while UpdateView runs the base refresh and set back to true in its finally block,
        /// even if loading throws; DefaultAccountsDialog returns early while it is false. It starts
        /// false until the first UpdateView.
        /// </summary>
        private bool isDocumentLoaded = false;

        // ReSharper disable once InconsistentNaming
        private readonly System.Windows.Forms.ToolStripMenuItem itemZeroNds = new System.Windows.Forms.ToolStripMenuItem(Properties.Resources.InvoiceFormControItemZeroNds );
        /// <summary>
        /// Created in SetupActionsMenu rather than in InitializeComponent, so it is null until the
        /// constructor has run that method; PopupMenuActions reads it.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem buttonQualityAndSafetyCertificate;

        /// <summary>
        /// Конструктор создания.
        /// </summary>
        public OutgoingInvoiceForm()
            : base(DocumentType.OUTGOING_INVOICE)
        {
            // InitializeComponent is empty here, so every control used below comes from the base
            // form.
            InitializeComponent();

            // In the designer the constructor stops here, so the menu, grid items and
            // supplier-type settings below are not applied.
            if (VsHelper.IsDesigntime)
                return;

            // Must run before any popup of the actions menu, because it creates
            // buttonQualityAndSafetyCertificate, which PopupMenuActions then uses.
            SetupActionsMenu();

            //Add custom actions to base form context menu
            gridInvoice.ContextMenuItems.Add(new System.Windows.Forms.ToolStripSeparator());
            // Its Click handler is attached in SubscribeToControlEvents, not here.
            gridInvoice.ContextMenuItems.Add(itemZeroNds);

            //Set settings
            labelSupplierType.Visible = true;
            brarovoCompletionSupplierType.Visible = true;
            checkIfNeedRecalculateCost.Visible = true;

            // New invoices start with the supplier type preset; OnIncomingDateChanged later calls
            // UpdateSupplierType.
            brarovoCompletionSupplierType.EditValue = CounteragentType.SUPPLIER;
            barButtonPay.Caption = Properties.Resources.PayButtonCaptionForOutgoingDocument;

            productCompletionModelEngine = new ProductCompletionModelEngine(new PreparedDishGoodModiferSortOrder());
        }

        private void InitializeComponent()
        {
        }

        /// <summary>
        /// Each of the three store editors uses the same guard: the base handler runs only when
        /// StoreChangeCancelledByUser(e) returns false.
        /// </summary>
        protected override void OnCompletionStoreEditValueChanging(object sender, ChangingEventArgs e)
        {
            if (!StoreChangeCancelledByUser(e))
                base.OnCompletionStoreEditValueChanging(sender, e);
        }

        protected override void OnBrarovoCompletionDefaultStoreEditValueChanging(object sender, ChangingEventArgs e)
        {
            if (!StoreChangeCancelledByUser(e))
                base.OnBrarovoCompletionDefaultStoreEditValueChanging(sender, e);
        }

        protected override void OnCheckDefaultStoreEditValueChanging(object sender, ChangingEventArgs e)
        {
            if (!StoreChangeCancelledByUser(e))
                base.OnCheckDefaultStoreEditValueChanging(sender, e);
        }

        /// <summary>
        /// The dialog is offered only after the form has loaded, and only when the previous
        /// supplier was empty or was a User that does not represent a store. For example, switching
        /// from a store-representing buyer to another one skips the dialog, and an old value that
        /// is not a User also skips it.
        /// </summary>
        protected override void OnSupplierChanging(ChangingEventArgs e)
        {
            if (!IsLoaded)
                return;

            if (e.OldValue != null)
            {
                User oldSupplier = e.OldValue as User;
                if (oldSupplier == null)
                    return;

                if (oldSupplier.RepresentsStore)
                    return;
            }

            if (e.NewValue != null)
                DefaultAccountsDialog((User)e.NewValue);
        }

        /// <summary>
        /// Shown only when this invoice has a linked incoming invoice id (see OnDocumentSetup), so
        /// the id is expected to be present.
        /// </summary>
        private void barButtonOpenSecondPartOfInternalTransfer_ItemClick(object sender, ItemClickEventArgs e)
        {
            ((IStoreCommon)StoreCommonInstance.INSTANCE).OpenIncomingInvoice(((OutgoingInvoice)OpenedDocument).InternalIncomingInvoiceId.GetValueOrFakeDefault());
        }

        private void barButtonItemCalcPricesByPriceList_ItemClick(object sender, ItemClickEventArgs e)
        {
            // On this form the supplier editor holds the buyer; with no buyer selected, an error
            // is shown and no prices change.
            User buyer = (User)completionSupplier.EditValue;
            if (buyer == null)
            {
                GuiUtil.ShowErrorMessage(this, Properties.Resources.OutgoingInvoiceFormBuyerNotSpecified);
                return;
            }

            CalcPricesByPriceList(buyer.PriceCategory);

            // After prices come from the buyer's price category, cost-based recalculation is
            // switched off so it does not overwrite them.
            checkIfNeedRecalculateCost.Checked = false;
            OnChanged();
        }

        private void itemZeroNds_Click(object sender, EventArgs e)
        {
            // Sets VAT to zero on every record in recordList; this handler does not call
            // OnChanged.
            recordList.ForEach(record =>  { record.Nds = Decimal.Zero; });
        }
        private void buttonQualityAndSafetyCertificate_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The item method is passed as a delegate, so the rows are built only when the helper
            // asks for them. The button is enabled only while a default store is set.
            CertificateOfQualityReportHelper.PrintQualityAndSafetyCertificate(DefaultStore, DocumentDate, GetQualityAndSafetyCertificateItems);
        }

        protected override void UpdateSupplier()
        {
            base.UpdateSupplier();

            // The name is kept as is, but the value is whether the buyer represents a store.
            var isSupplierWplan = BuyerIsPartOfInternalTransfer;
            GridBandActualPackageAmount.Visible = IsPartOfDistributedInternalTransfer;
            // For an internal transfer the default-store checkbox is forced on and locked.
            // Otherwise it follows CanEdit.
            checkDefaultStore.Enabled = !isSupplierWplan && CanEdit;
            if (isSupplierWplan)
            {
                checkDefaultStore.Checked = true;
            }
            // Clears a default store that no longer passes the transfer rule for the new buyer; a
            // null store also fails the check and stays null.
            if (!CheckStoreForInternalTrasfer(DefaultStore))
                DefaultStore = null;
            UpdateStoresBySupplier();
        }

        private void UpdateStoresBySupplier()
        {
            // Applies only when the counteragent type is an employee; other types and an empty
            // type leave the default store unchanged.
            var supplierType = brarovoCompletionSupplierType.EditValue as CounteragentType;
            if(supplierType==null ||!supplierType.IsEmployee) return;
            var user = completionSupplier.EditValue as User;
            // Finds the payment strategy whose Employee equals the selected user; without one, or
            // without a salary department, nothing changes.
            var salaryDepParam = paymentStrategies.FirstOrDefault(x => Equals(x.Employee, user));
            if (isRms || isSingleDepartmentChain || user == null || salaryDepParam?.SalaryDepartment == null || DefaultStore == null)
                return;
            // If the default store belongs to a department other than the employee's salary
            // department, the user is informed and the default store is cleared.
            if (!Equals(DefaultStore.DepartmentEntity, salaryDepParam.SalaryDepartment))
            {
                string warning = string.Format(Properties.Resources.OutgoingInvoiceDefaultStoreDepartmentNotSalary, Properties.Resources.InvoiceDefaultStore);
                GuiUtil.ShowInfoMessage(this, warning);
                DefaultStore = null;
            }
        }

        /// <summary>
        /// Accepts any non-null store unless the buyer represents a store. In that case the store
        /// must be marked for internal transfers, and if the supplier also represents a store, the
        /// two stores must be in different departments. For example, a transfer store in department
        /// D1 passes when the supplier's store is in D2 and fails when it is in D1. The same
        /// predicate filters the default-store list in CreateDefaultStoreModel.
        /// </summary>
        private bool CheckStoreForInternalTrasfer(Store store)
        {
            if (store == null)
                return false;

            if (BuyerIsPartOfInternalTransfer)
            {
                if (!store.IsUsedForInternalTransfers)
                    return false;

                Store suppliersStore;
                if (Supplier.TryGetRepresentedStore(out suppliersStore))
                    return !Equals(store.GetDepartmentEntity(), suppliersStore.GetDepartmentEntity());
            }
            return true;
        }

        /// <summary>
        /// Compares the revenue and destination accounts with the CafeSetup defaults. If either
        /// differs, the new supplier represents a store and the user answers Yes, both accounts are
        /// replaced together; otherwise neither changes.
        /// </summary>
        private void DefaultAccountsDialog(User newSupplier)
        {
            if (!isDocumentLoaded)
                return;

            var expected = CafeSetup.INSTANCE.DefaultInvoiceRevenueAccount;
            var expectedTo = CafeSetup.INSTANCE.DefaultInvoiceAccountTo;

            if (!Equals(completionAccountTo.EditValue, expectedTo) || !Equals(completionRevenueAccount.EditValue, expected))
            {
                if (newSupplier.RepresentsStore && GuiUtil.ShowConfirmationDialog(this, Properties.Resources.OutgoingInvoiceSubsitudeDefaultAccountsConfirmationMessage,Properties.Resources.OutgoingInvoiceSubstitudeDefaultAccountConfirmationCaption) == System.Windows.Forms.DialogResult.Yes)
                {
                    completionRevenueAccount.EditValue = expected;
                    completionAccountTo.EditValue = expectedTo;
                }
            }
        }

        protected override ICompletionDataModel CreateDefaultStoreModel()
        {
            // Hard filter with the same rule UpdateSupplier uses, so the user can only pick stores
            // that would survive that check.
            return BrarovoCompletionModels.INSTANCE.CreateStoresWithHardFilters(CheckStoreForInternalTrasfer);
        }

        protected override void OnDocumentSetup()
        {
            base.OnDocumentSetup();
            // The button exists only at runtime, and only in multi-department mode for an invoice
            // linked to an incoming invoice.
            barButtonOpenSecondPartOfInternalTransfer.Visibility = MultiDepartments.Instance.IsMultiDepartmentMode && IsPartOfDistributedInternalTransfer
                ? BarItemVisibility.OnlyInRuntime
                : BarItemVisibility.Never;
        }

        private bool BuyerIsPartOfInternalTransfer
        {
            // False when no buyer is set.
            get { return Buyer != null && Buyer.RepresentsStore; }
        }

        private bool IsPartOfDistributedInternalTransfer
        {
            // True only for an opened document whose linked incoming invoice id has a value; with
            // no opened document it is false.
            get { 
                if (OpenedDocument == null)
                    return false;
                OutgoingInvoice outgoingInvoice = (OutgoingInvoice)OpenedDocument;
                return outgoingInvoice.InternalIncomingInvoiceId.HasValue;
            }
        }

        protected override void SaveDocumentProperties(AbstractInvoiceDocument document)
        {
            var outgoingInvoice = (OutgoingInvoice)document;
            // Only the recalculate-by-cost flag is written from this form onto the invoice.
            outgoingInvoice.RecalculateSumByCost = checkIfNeedRecalculateCost.Checked;
        }

        protected override void UpdateView()
        {
            try
            {
                // Reset before the base refresh so the supplier-changing events it raises do not
                // open the accounts dialog.
                isDocumentLoaded = false;
                base.UpdateView();
            }
            finally
            {
                isDocumentLoaded = true;
            }
        }

        protected override void PopupMenuActions()
        {
            base.PopupMenuActions();
            // The certificate item is shown only when the Russian-locale print templates are
            // visible, and enabled only while a default store is chosen.
            var hasRuTemplates = ConditionalPrintTemplateAttributes.RuLocalePrintTemplate.Visible;
            buttonQualityAndSafetyCertificate.Visibility = hasRuTemplates ? BarItemVisibility.Always : BarItemVisibility.Never;
            buttonQualityAndSafetyCertificate.Enabled = DefaultStore != null;
        }
        private void SetupActionsMenu()
        {
            // Makes these shared action items always visible for outgoing invoices.
            barButtonItemLoadCsv.Visibility                    = BarItemVisibility.Always;
            barButtonItemUnloadToCsv.Visibility                = BarItemVisibility.Always;
            barButtonItemStoreRequestM11.Visibility            = BarItemVisibility.Always;
            barButtonItemPrintM15.Visibility                   = BarItemVisibility.Always;
            barButtonItemPrint1T.Visibility                    = BarItemVisibility.Always;
            barButtonItemSellByCostPrice.Visibility            = BarItemVisibility.Always;
            barButtonItemSellByLastPrice.Visibility            = BarItemVisibility.Always;
            barButtonItemPrintSimpleOutgoingInvoice.Visibility = BarItemVisibility.Always;
            barButtonItemPrintOrderPackagingAct.Visibility     = BarItemVisibility.Always;
            barButtonItemPrintFormUtd.Visibility               = BarItemVisibility.Always;

            buttonQualityAndSafetyCertificate = new BarButtonItem(barManagerActions, Properties.Resources.MenuQualityAndSafetyCertificateCaption);
            buttonQualityAndSafetyCertificate.ItemClick += buttonQualityAndSafetyCertificate_ItemClick;

            // The new certificate item is inserted at the position of the certificates item's
            // link, so it appears just before that item in the actions menu.
            var itemIndex = popupMenuActions.LinksPersistInfo.OfType<LinkPersistInfo>().IndexOf(link => link.Item == barButtonItemCertificates);
            popupMenuActions.LinksPersistInfo.Insert(itemIndex, new LinkPersistInfo(buttonQualityAndSafetyCertificate));
        }

        private IEnumerable<QualityAndSafetyCertificateItem> GetQualityAndSafetyCertificateItems()
        {
            // Uses the ordered record list and skips rows without a product. Each item carries the
            // record and its store's department entity, or null when the row has no store.
            return GetOrderedRecordList()
                .Where(record => record.Product != null)
                .Select(
                    record =>
                        new QualityAndSafetyCertificateItem(record,
                            record.Store?.GetDepartmentEntity()));
        }

        protected override void OnIncomingDateChanged(object sender, EventArgs e)
        {
            // The supplier type is updated after the base date handling, and then the change is
            // signalled.
            base.OnIncomingDateChanged(sender, e);
            UpdateSupplierType();
            OnChanged();
        }

        protected override void SubscribeToControlEvents()
        {
            // Handlers are attached before the base subscriptions, and
            // UnsubscribeFromControlEvents detaches the same set, so a repeated subscribe after an
            // unsubscribe does not double them.
            barButtonItemCalcPrices.ItemClick += barButtonItemCalcPrices_ItemClick;
            barButtonItemCalcPricesByPriceList.ItemClick += barButtonItemCalcPricesByPriceList_ItemClick;

            barButtonOpenSecondPartOfInternalTransfer.ItemClick += barButtonOpenSecondPartOfInternalTransfer_ItemClick;

            itemZeroNds.Click += itemZeroNds_Click;

            dateEditIncomingDateTime.EditValueChanged += DateEditIncomingDateTime_EditValueChanged;
            dateEditDueDate.EditValueChanged += dateEditDueDate_EditValueChanged;

            base.SubscribeToControlEvents();
        }

        protected override void UnsubscribeFromControlEvents()
        {
            barButtonItemCalcPrices.ItemClick -= barButtonItemCalcPrices_ItemClick;
            barButtonItemCalcPricesByPriceList.ItemClick -= barButtonItemCalcPricesByPriceList_ItemClick;

            barButtonOpenSecondPartOfInternalTransfer.ItemClick -= barButtonOpenSecondPartOfInternalTransfer_ItemClick;

            itemZeroNds.Click -= itemZeroNds_Click;

            dateEditIncomingDateTime.EditValueChanged -= DateEditIncomingDateTime_EditValueChanged;
            dateEditDueDate.EditValueChanged -= dateEditDueDate_EditValueChanged;
            base.UnsubscribeFromControlEvents();
        }

        protected override void ApplyOpenMode()
        {
            base.ApplyOpenMode();
            // Actual amount stays read-only whatever mode the base applied.
            columnActualAmount.OptionsColumn.AllowEdit = false;
        }

        protected override void FormValidators()
        {
            base.FormValidators();
            // The lambda is evaluated each time the validator runs, so it follows the current
            // document's link to an incoming invoice rather than the state at setup.
            rowValidators.Add(
                new RowValidatorWithOptions(
                    new OutgoingInvoiceAmountConsistenceValidator(
                        new List<GridColumn>
                        {
                            columnPackageCount,
                            columnActualAmount,
                            columnIncomingProduct
                        },
                        () => IsPartOfDistributedInternalTransfer)));
        }

        protected override void OnAfterSave(
            bool saved, bool closeAfter,
            AbstractDocument document)
        {
            base.OnAfterSave(saved, closeAfter, document);
            // Reloads only after a successful save that leaves the form open, and only for an
            // invoice linked to an incoming invoice. For example, saving with close requested
            // returns here and does not reload.
            if (!saved || closeAfter || !((OutgoingInvoice)document).InternalIncomingInvoiceId.HasValue)
                return;
            ReloadFromServer();
        }

        public override bool IsPluginSupported(BackApi.Core.Plugin.IPlugin plugin)
        {
            // Only plugins that extend print-template actions are accepted; UsePlugins picks out
            // the same type.
            return plugin is IPrintTemplateActionsExtender;
        }

        public override void UsePlugins(IEnumerable<BackApi.Core.Plugin.IPlugin> plugins)
        {
            foreach (var extender in plugins.OfType<IPrintTemplateActionsExtender>())
            {
                // Each invoice action gets the actions bar manager and the shared click handler,
                // and is inserted at the first link of the Torg-12 print item.
                foreach (var action in extender.GetActions(PrintTemplateContentType.Invoice))
                {
                    action.Manager = barManagerActions;
                    action.ItemClick += OnItemClick;
                    popupMenuActions.InsertItem(barButtonItemPrintFormTorg12.Links[0], action);
                }
            }
        }

        private void OnItemClick(object sender, ItemClickEventArgs itemClickEventArgs)
        {
            // Clicks on items that are not print-template extenders are ignored.
            PluginInterfaces.MenuItem.PrintTemplateBarItemExtender printTemplateBarItemExtender = itemClickEventArgs.Item as PluginInterfaces.MenuItem.PrintTemplateBarItemExtender;
            if (printTemplateBarItemExtender != null)
            {
                // Only rows with a product are passed. The container name falls back to an empty
                // string, and the cost values go through GetValueOrFakeDefault.
                List<OutgoingInvoiceItemExtender> list =
                    GetOrderedRecordList()
                            .Where(rec => rec.Product != null)
                            .Select(
                                r =>
                                    new OutgoingInvoiceItemExtender(r.Num, r.Product.Num, r.Product.NameLocal,
                                        r.Product.FullNameEnglish, r.Container != null ? r.Container.Name : string.Empty,
                                        r.PackageAmount, r.InCount, r.Price, r.InPrice, r.Nds, r.NDSSumm, r.SummWithoutNDS,
                                        r.CostPrice.Value.GetValueOrFakeDefault(), r.CostPriceSummary.Value.GetValueOrFakeDefault(),
                                        r.ChangeBefore, r.ChangeAfter)).ToList();

                // Takes the name from a blank User when the editor holds no User, so the header is
                // built even without a buyer.
                var supplierLocalName = (completionSupplier.EditValue as User ?? new User()).NameLocal;
                // Company and department header fields are derived from the document's stores.
                PrintTemplateHeaderSettings headerSettings = PrintTemplates.Utils.PrintTemplateHeaderSettingsHelper.Create(DocumentStores);
                OutgoingInvoicePropertiesExtender propertiesExtender = new OutgoingInvoicePropertiesExtender(DocumentNumber, DocumentDate,
                    headerSettings.CompanyName, headerSettings.CompanyNameWithLegalAddress, headerSettings.Development, headerSettings.OrgDevelopment,
                    supplierLocalName, memoExEditComment.Text);

                printTemplateBarItemExtender.ExecuteAction(
                    this,
                    printTemplateBarItemExtender.Caption,
                    propertiesExtender,
                    list);
            }
        }
    }
}
