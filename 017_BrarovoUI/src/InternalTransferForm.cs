/*
 * Provides the editor for an internal transfer document that moves products from a source store to
 * a destination store. It builds on the incoming-documents editor: the base class loads records
 * and stores, and this form adds balance columns for both stores, store validation and a set of
 * print actions. Each print handler turns the product-bearing records into template items and
 * passes a template container to the shared print template provider. Changing the date of a
 * processed document first un-processes it on the server, and plugin extenders can add further
 * menu actions that are routed back through a dictionary keyed by menu item.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using Brarovo.BackApi.Core.Plugin;
using Brarovo.Common;
using Brarovo.Common.CefWebkit.LocalHtmlEditor.Models;
using Brarovo.Common.CustomProductsOrder;
using Brarovo.Common.Licensing;
using Brarovo.Common.Models;
using Brarovo.Data;
using Brarovo.Framework.Common.Currency;
using Brarovo.Framework.Data;
using Brarovo.Framework.Plugin;
using Brarovo.Framework.UI.Common;
using Brarovo.GuiCommon.Helpers;
using Brarovo.PluginInterfaces.DocumentManager.InternalTransfer;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.DocumentManager;
using Brarovo.UI.DocumentManager.Properties;
using Brarovo.UI.PrintTemplates;
using Brarovo.UI.PrintTemplates.Attributes;
using ConditionalPrintTemplateAttributes = Brarovo.UI.PrintTemplates.Attributes.ConditionalPrintTemplateAttributes;
using Brarovo.UI.PrintTemplates.Core.Providers;
using Brarovo.UI.PrintTemplates.Documents.CertificateOfQuality;
using Brarovo.UI.PrintTemplates.Documents.InternalTransfer;
using Brarovo.UI.PrintTemplates.Documents.M11;
using Brarovo.UI.PrintTemplates.Documents.M15;
using Brarovo.UI.PrintTemplates.Documents.OP3;
using Brarovo.UI.PrintTemplates.Documents.QualityAndSafetyCertificate;
using Brarovo.UI.PrintTemplates.Documents.Torg13;
using Brarovo.UI.PrintTemplates.Models.Common;
using Brarovo.UI.PrintTemplates.Utils;

namespace Brarovo.UI
{
    public sealed class InternalTransferForm : IncomingDocumentsEditor, IExtendableControl
    {
        /// <summary>
        /// Created in the constructor after the design-time check, not in InitializeComponent, so
        /// it exists only at run time.
        /// </summary>
        private readonly ToolStripMenuItem toolStripMenuQualityAndSafetyCertificate;
        private System.ComponentModel.IContainer components = null;
        private ToolStripMenuItem toolStripMenuPrint;
        private ToolStripMenuItem toolStripMenuPrintAsStockroomRequest;
        private ToolStripMenuItem toolStripMenuPrintCertificates;
        private ToolStripMenuItem toolStripMenuItemPrintSimpleForm;
        private ToolStripMenuItem toolStripMenuPrintAsStoreRequestM11;
        private ToolStripMenuItem toolStripMenuPrintM15Report;
        /// <summary>
        /// Maps each plugin-supplied menu item to the extender that supplied it, so the shared
        /// click handler can find which extender should run the action.
        /// </summary>
        private readonly Dictionary<ToolStripMenuItem, IInternalTransferActionsExtender> actionItemToExtender = new Dictionary<ToolStripMenuItem, IInternalTransferActionsExtender>();

        public InternalTransferForm(): base(DocumentType.INTERNAL_TRANSFER)
        {
            InitializeComponent();

            // In the designer the form stops here, so permissions, menu items and the handlers
            // attached below are set up only at run time.
            if (VsHelper.IsDesigntime)
                return;

            permissionAccount = Permission.CAN_ACCESS_INTERNAL_INVOICES_VIEW;
            permissionStore = Permission.CAN_ACCESS_INTERNAL_INVOICES_VIEW;
            // The caption comes from resources; the item is added to the context menu further down
            // together with the certificate print item.
            toolStripMenuQualityAndSafetyCertificate = new ToolStripMenuItem(Resources.MenuQualityAndSafetyCertificateCaption);
            toolStripMenuQualityAndSafetyCertificate.Click += toolStripMenuQualityAndSafetyCertificate_Click;

            // The simple printed form is always available; the four document-form items that
            // follow are added only when the license service reports the given module present.
            contextMenuActions.Items.Add(toolStripMenuItemPrintSimpleForm);
            if (LicenseServiceInstance.Instance.IsModulePresent(21073802))
            {
                contextMenuActions.Items.AddRange(new ToolStripItem[]
                {
                    toolStripMenuPrint,
                    toolStripMenuPrintAsStockroomRequest,
                    toolStripMenuPrintAsStoreRequestM11,
                    toolStripMenuPrintM15Report
                });
            }
            contextMenuActions.Items.AddRange(new ToolStripItem[]
            {
                toolStripMenuQualityAndSafetyCertificate,
                toolStripMenuPrintCertificates
            });
            // With the store-balance permission the two balance columns are shown with a fixed
            // width; without it they are removed from the view entirely rather than hidden.
            if (Permission.CAN_VIEW_STORE_REST.IsAllowedForCurrentUser)
            {
                MainView.Columns["RestInStoreFromBefore"].Visible = true;
                MainView.Columns["RestInStoreFromBefore"].Width = 100;
                MainView.Columns["RestInStoreFromBefore"].Caption = Resources.InternalTransferFormFirstStoreBalance;
                MainView.Columns["RestInStoreToBefore"].Visible = true;
                MainView.Columns["RestInStoreToBefore"].Width = 100;
                MainView.Columns["RestInStoreToBefore"].Caption = Resources.InternalTransferFormSecondStoreBalance;
            }
            else
            {
                MainView.Columns.Remove(restInStoreFromBefore);
                MainView.Columns.Remove(restInStoreToBefore);
            }

            MainView.Columns["NumberDummy"].Width = 20;
            MainView.Columns["Product"].Width = 200;
            // The base editor's store and account labels are reused here as the "from store" and
            // "to store" labels.
            labelStore.Text = Resources.ProductionDocumentFormFromStore;
            labelAccount.Text = Resources.ProductionDocumentFormToStore;

            dateEditDate.EditValueChanging += dateEditDate_EditValueChanging;

            // The M11 and M15 items get their click handlers in InitializeComponent instead, so
            // only these four are attached here.
            toolStripMenuPrint.Click += toolStripMenuPrint_Click;
            toolStripMenuPrintAsStockroomRequest.Click += toolStripMenuPrintAsStockroomRequest_Click;
            toolStripMenuPrintCertificates.Click += toolStripMenuPrintCertificates_Click;
            toolStripMenuItemPrintSimpleForm.Click += toolStripMenuItemPrintSimpleForm_Click;

            // Transferred amounts are not allowed to go below zero in this editor.
            ForbidNegativeAmount();

            // Grid layout settings are kept under the class name, so they are separate from those
            // of other editors built on the same base.
            gridStoreForm.UpdateSettings(GetType().Name);
        }

        /// <summary>
        /// Casts the base class's opened document; any other document type in OpenedDocument would
        /// throw InvalidCastException here.
        /// </summary>
        private InternalTransfer TransferDocument
        {
            get { return (InternalTransfer)OpenedDocument; }
            set { OpenedDocument = value; }
        }

        protected override string DocumentTypeStr
        {
            get { return Resources.InternalTransferFormInternalTransfer; }
        }

        /// <summary>
        /// Makes the base editor compute store balances, which fill the two balance columns.
        /// </summary>
        protected override bool NeedCalculateStoresBalance
        {
            get { return true; }
        }

        protected override string DocumentManagerTabId
        {
            get { return InternalTransferTab.Id; }
        }

        protected override AbstractDocument CreateNewDocument(Guid documentId)
        {
            // A new transfer takes the default incoming date and the next number from the document
            // numbering for this editor type, and starts in NEW status.
            var transfer = new InternalTransfer(documentId, DefaultDateIncoming,
                Common.DocumentNumbers.NextDocumentNumber(EditorDocumentType),
                DocumentStatus.NEW, null, null);
            return transfer;
        }

        protected override void OnSetData()
        {
            base.OnSetData();

            // The same permission gate as the constructor, because without it the two balance
            // columns were removed and the name lookups below would fail.
            if (TransferDocument != null && Permission.CAN_VIEW_STORE_REST.IsAllowedForCurrentUser)
            {
                // When a store is selected, its local name is placed after the balance caption and
                // a closing quote is appended; otherwise the generic caption is kept.
                MainView.Columns["RestInStoreFromBefore"].Caption = TransferDocument.StoreFrom != null
                    ? Resources.InternalTransferFormStoreBalance + TransferDocument.StoreFrom.NameLocal + "\""
                    : Resources.InternalTransferFormFirstStoreBalance;

                MainView.Columns["RestInStoreToBefore"].Caption = TransferDocument.StoreTo != null
                    ? Resources.InternalTransferFormStoreBalance + TransferDocument.StoreTo.NameLocal + "\""
                    : Resources.InternalTransferFormSecondStoreBalance;
            }

            // Runs after the base data load and the caption update.
            CompleteInitialization();
        }

        protected override void ApplyOpenMode()
        {
            base.ApplyOpenMode();

            // For a processed document, &= can only turn the OK button and the processed checkbox
            // off, never back on, so whatever the base class disabled stays disabled.
            if (OpenedDocument != null && OpenedDocument.Status == DocumentStatus.PROCESSED)
            {
                checkEditProcessed.Enabled &= CanEdit;
                panelRefreshOkCancelApply.ButtonOK.Enabled &= CanEdit;
            }
        }

        protected override ProductCompletionModelEngine CreateProductCompletionModelEngine()
        {
            return new ProductCompletionModelEngine(new GoodPreparedDishModiferSortOrder());
        }

        private void toolStripMenuPrint_Click(object sender, EventArgs e)
        {
            // Both source and destination stores must pass validation before the report is built.
            if (!ValidateStore() || !ValidateStoreTo())
                return;

            // Only records with a product become Torg-13 items, and the header total is the sum of
            // those items' sums.
            var templateItems = records.Where((r) => r.Product != null).Select((r) => InternalTransferReportHelper.ToTorg13TemplateItem(r)).ToList();
            var templateProperties = InternalTransferReportHelper.GetTorg13TemplateProperties(StoreFrom, DocumentNumber, DocumentDate, StoreTo, templateItems.Sum(i => i.Sum));

            // The last argument passes whether the document is still unsaved.
            var templateContainer = new Torg13TemplateContainer(templateProperties, templateItems, !IsSavedDocument);

            PrintTemplateProvider.Instance.ShowReport(templateContainer);
        }

        private void toolStripMenuPrintAsStockroomRequest_Click(object sender, EventArgs e)
        {
            // Sets the shared company setup store to the source store before building the report;
            // this change stays after the report is shown.
            CompanySetup.INSTANCE.Store = StoreFrom;
            using (var templateContainer = GetOP3TemplateContainer())
            {
                PrintTemplateProvider.Instance.ShowReport(templateContainer);
            }
        }

        private void toolStripMenuPrintM15Report_Click(object sender, EventArgs e)
        {
            if (!ValidateStore() || !ValidateStoreTo())
                return;

            // Uses the text currently in the number editor rather than DocumentNumber.
            var templateContainer = CreateM15Report(DocumentDate, StoreFrom, StoreTo, textEditDocNum.Text);

            PrintTemplateProvider.Instance.ShowReport(templateContainer);
        }

        private void toolStripMenuPrintAsStoreRequestM11_Click(object sender, EventArgs e)
        {
            if (!ValidateStore() || !ValidateStoreTo())
                return;

            var templateProperties = InternalTransferReportHelper.GetM11TemplateProperties(StoreFrom, DocumentNumber, DocumentDate, StoreTo, null);

            // index is captured by the lazy Select and is incremented only when ToArray enumerates
            // it below, so three product records get the numbers 1, 2 and 3.
            int index = 0;
            var templateItems = records.Where((r) => r.Product != null).Select((r) => InternalTransferReportHelper.ToM11TemplateItem(r, ++index));

            using (var templateContainer = new M11TemplateContainer(templateProperties, templateItems.ToArray(), !IsSavedDocument))
            {
                PrintTemplateProvider.Instance.ShowReport(templateContainer);
            }
        }

        private void toolStripMenuQualityAndSafetyCertificate_Click(object sender, EventArgs e)
        {
            // Without a source store nothing is printed; the menu item is also disabled in that
            // case when the menu opens.
            if (StoreFrom == null)
                return;

            // The item method is passed as a delegate, so the items are built only when the helper
            // asks for them.
            CertificateOfQualityReportHelper.PrintQualityAndSafetyCertificate(StoreFrom, DocumentDate,
                GetQualityAndSafetyCertificateItems);
        }

        protected override void RefreshDocument()
        {
            base.RefreshDocument();

            // Captions are rebuilt from the current store selections after the base refresh;
            // without a store the generic first or second balance caption is used.
            MainView.Columns["RestInStoreFromBefore"].Caption = StoreFrom != null
                ? Resources.InternalTransferFormStoreBalance + StoreFrom.NameLocal
                : Resources.InternalTransferFormFirstStoreBalance;

            MainView.Columns["RestInStoreToBefore"].Caption = StoreTo != null
                ? Resources.InternalTransferFormStoreBalance + StoreTo.NameLocal
                : Resources.InternalTransferFormSecondStoreBalance;
        }

        private void dateEditDate_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // Skipped while the form itself is loading data, so a programmatic date assignment
            // never prompts the user.
            if (IsSettingData)
                return;

            var date = BrarovoDateEdit.ParseOnEditValueChanging(e);
            // Only a processed document needs handling; for any other status the new date is
            // accepted without a prompt.
            if (TransferDocument != null && TransferDocument.Status == DocumentStatus.PROCESSED)
            {
                // If the user declines, the edit is cancelled and the old date stays in place.
                if (GuiUtil.ShowConfirmationDialog(this, Resources.InternalTransferFormDocumentDateWasChangedNeedUnhold,
                        GuiCommon.Properties.Resources.WarningMessageCaption, Resources.InternalTransferFormUnhold) == DialogResult.Yes)
                {
                    var helper = new AsyncCallHelper(this);
                    // The server undoes processing for this document; the negative-balance warning
                    // setting is passed along with the call.
                    if (helper.Call(
                        ServiceClientFactory.DocumentService.UndoProcessDocument(TransferDocument.Id, EditorDocumentType),
                        CafeSetup.INSTANCE.WarnOnNegativeBalances))
                    {
                        // After a successful undo, the local copy gets the new date and NEW
                        // status, store amounts and status display are refreshed, and the manager
                        // tab's grid is reloaded if that tab is open.
                        TransferDocument.DateIncoming = date;
                        TransferDocument.Status = DocumentStatus.NEW;
                        UpdateStoreAmounts();
                        UpdateDocumentStatus(TransferDocument);

                        UserControl tab = TabManager.INSTANCE.GetControlById(InternalTransferTab.Id);
                        if (tab != null)
                            ((InternalTransferManager)tab).RefreshGrid(false);
                    }
                }
                else
                    e.Cancel = true;
            }
        }

        private void toolStripMenuPrintCertificates_Click(object sender, EventArgs e)
        {
            if (!ValidateStore() || !ValidateStoreTo())
                return;

            // The two blank fields are left for the properties dialog; if the dialog is cancelled,
            // nothing is printed.
            var templateProperties = new CertificateOfQualityTemplateProperties(StoreFrom.NameLocal, string.Empty, string.Empty,
                                                                                StoreTo.NameLocal);
            if (!CertificateOfQualityPropertiesForm.ShowDialogAndSave(templateProperties))
                return;

            var items = new List<CertificateOfQualityTemplateItem>();
            foreach (IncomingDocumentRecord item in records.Where(item => (item != null) && (item.Product != null)))
            {
                // The two zero arguments are fixed values; conditions, document and certificate
                // number are looked up for each product as of the document date.
                items.Add(new CertificateOfQualityTemplateItem(item.Product.NameLocal, decimal.Zero, item.Product.MainUnit.NameLocal, item.Amount, decimal.Zero,
                    CertificateOfQualityReportHelper.GetConditions(item.Product, DocumentDate),
                    CertificateOfQualityReportHelper.GetDocument(item.Product, DocumentDate),
                    CertificateOfQualityReportHelper.GetCertificateNumber(item.Product, DocumentDate)));
            }

            using (var templateContainer = new CertificateOfQualityTemplateContainer(templateProperties, items))
            {
                PrintTemplateProvider.Instance.ShowReport(templateContainer);
            }
        }

        private void toolStripMenuItemPrintSimpleForm_Click(object sender, EventArgs e)
        {
            CompanySetup.INSTANCE.Store = StoreFrom;
            // A missing store is replaced with a new Store instance, so its name is whatever a
            // default Store reports instead of failing on null.
            string storeFromName = (StoreFrom ?? new Store()).NameLocal;
            string storeToName = (StoreTo ?? new Store()).NameLocal;

            var showTemplateProperties = new InternalTransferTemplateProperties(
                DocumentNumber, DocumentDate, storeFromName, storeToName, CompanySetup.INSTANCE.LegalName, CurrencyHelper.GuiCurrencyName, memoExEditComment.Text);

            // Each record contributes its container name directly, so these records are expected
            // to have a container set.
            List <InternalTransferTemplateItem> items = 
                RecordsWithProduct.Select(record =>
                    new InternalTransferTemplateItem(record.Product.Num, record.Product.NameLocal, record.Container.Name,
                                                     record.ContainerAmount, record.Product.MainUnit.NameLocal, record.Amount,
                                                     record.CostForOne, record.CostWhole)).ToList();

            using (var templateContainer = new InternalTransferTemplateContainer(showTemplateProperties, items, !IsSavedDocument))
            {
                PrintTemplateProvider.Instance.ShowReport(templateContainer);
            }
        }

        /// <summary>
        /// Base validation runs first; after that, a transfer whose destination editor holds the
        /// same EditValue as the source is rejected with an error.
        /// </summary>
        protected override bool ValidateControlData()
        {
            if (!base.ValidateControlData())
                return false;

            if (brarovoCompletionStoreTo.EditValue == brarovoCompletionStoreFrom.EditValue)
            {
                GuiUtil.ShowErrorMessage(this, Resources.InternalTransferFormSameStores, GuiCommon.Properties.Resources.ErrorMessageCaption);
                return false;
            }

            return true;
        }

        private PrintTemplateContainer CreateM15Report(DateTime date, Store storeFrom, Store storeTo, string docNum)
        {
            Store[] storesFrom = new Store[] { storeFrom };
            Store[] storesTo = new Store[] { storeTo };
            int index = 0;
            // The price is the whole cost divided by container amount, rounded to money precision:
            // a cost of 100 over 4 containers gives 25; a zero container amount gives a price of
            // zero instead of dividing by zero.
            var items = RecordsWithProduct.Select(r => new M15TemplateItem(++index, r.Product.NameLocal, r.Product.Num,
                                                        r.Container != null ? r.Container.Name : r.Product.MainUnit.NameLocal,
                                                        r.ContainerAmount, r.ContainerAmount,
                                                        r.ContainerAmount != decimal.Zero ? CurrencyHelper.MoneyPrecisionMoneyRound(r.CostWhole / r.ContainerAmount) : decimal.Zero,
                                                        r.CostWhole, decimal.Zero, r.CostWhole)).ToList();
            // The total written out as a currency string is the sum of all the item sums.
            decimal totalSumWithNDS = items.Sum(i => i.SumWithNDS);
            var properties = new M15TemplateProperties(PrintTemplateHeaderSettingsHelper.Create(storesFrom),
                                                        PrintTemplateHeaderSettingsHelper.Create(storesTo),
                                                        docNum, date,
                                                        CurrencyHelper.CreateCurrencyStr(totalSumWithNDS),
                                                        string.Empty, CurrencyHelper.MoneyToString(decimal.Zero));

            return new M15TemplateContainer(properties, items, !IsSavedDocument);
        }

        private List<OP3TemplateItem> GetOP3TemplateItems()
        {
            int index = 0;
            // Items are numbered from 1 in record order; the two empty-string arguments are left
            // blank on the form.
            var items = RecordsWithProduct.Select(record =>
                        new OP3TemplateItem(++index, record.Product.NameLocal, record.Product.Num, record.Product.MainUnit.NameLocal,
                                            string.Empty, record.Amount, string.Empty)).ToList();

            return items;
        }

        private OP3TemplateProperties GetOP3TemplateProperties()
        {
            // Missing stores are printed as empty strings; the header also takes the legal name
            // and two manager names from company setup.
            return new OP3TemplateProperties(CompanySetup.INSTANCE.LegalName, DocumentNumber, DocumentDate,
                                             (StoreFrom != null) ? StoreFrom.ToString() : string.Empty,
                                             (StoreTo != null) ? StoreTo.ToString() : string.Empty,
                                             CompanySetup.INSTANCE.LeaderName, CompanySetup.INSTANCE.WorksManagerName);
        }

        /// <summary>
        /// Public so other code can build the OP3 report from the form's current state; the last
        /// flag is whether the document is unsaved.
        /// </summary>
        public OP3TemplateContainer GetOP3TemplateContainer()
        {
            var tempalteProperties = GetOP3TemplateProperties();
            var templateItems = GetOP3TemplateItems();

            return new OP3TemplateContainer(tempalteProperties, templateItems, !IsSavedDocument);
        }

        public bool IsPluginSupported(IPlugin plugin)
        {
            return plugin is IInternalTransferActionsExtender;
        }

        /// <summary>
        /// Each item from every transfer extender is wired to the shared click handler, added to
        /// the context menu and recorded with its extender; Dictionary.Add throws if the same item
        /// is supplied twice.
        /// </summary>
        public void UsePlugins(IEnumerable<IPlugin> plugins)
        {
            foreach (var extender in plugins.OfType<IInternalTransferActionsExtender>())
            {
                foreach (var item in extender.GetActionItems())
                {
                    item.Click += extendedActionItem_Click;
                    contextMenuActions.Items.Add(item);
                    actionItemToExtender.Add(item, extender);
                }
            }
        }

        private void extendedActionItem_Click(object sender, EventArgs e)
        {
            // Clicks from items that are not in the map are ignored; a mapped item runs its
            // extender's action with the item and this form.
            var menuItem = sender as ToolStripMenuItem;
            if (menuItem != null && actionItemToExtender.ContainsKey(menuItem))
            {
                actionItemToExtender[menuItem].ExecuteAction(menuItem, this);
            }
        }

        protected override ITemplateDataProvider GetTemplateDataProvider()
        {
            // Header values come from the form's current editors, not from the stored document.
            var properties = new InternalTransferProperties
            {
                Number = DocumentNumber,
                Date = DocumentDate,
                Conception = DocumentConception,
                Comment = DocumentComment,
                StoreFrom = StoreFrom,
                StoreTo = StoreTo,
            };
            // The product records are copied into a list so the data provider gets a fixed
            // snapshot.
            var records = RecordsWithProduct.ToList();

            var dataProvider = new InternalTransferDataProvider(records, properties, IsSavedDocument);
            return dataProvider;
        }

        protected override TemplateModelType GetTemplateModelType()
        {
            return TemplateModelType.InternalTransfer;
        }

        protected override void OnContextMenuActionsOpening()
        {
            base.OnContextMenuActionsOpening();

            // The certificate item is shown only when the locale-conditional print template is
            // visible, and it is enabled only when a source store is selected.
            toolStripMenuQualityAndSafetyCertificate.Visible = ConditionalPrintTemplateAttributes.RuLocalePrintTemplate.Visible;
            toolStripMenuQualityAndSafetyCertificate.Enabled = StoreFrom != null;
        }

        private IEnumerable<QualityAndSafetyCertificateItem> GetQualityAndSafetyCertificateItems()
        {
            // The department is null when no source store is set, and each item is built with that
            // value.
            var department = StoreFrom?.GetDepartmentEntity();

            return records
                .Where(record => record.Product != null)
                .Select(record => new QualityAndSafetyCertificateItem(record, department));
        }

        #region end

        /// <summary>
        /// Disposes the designer's component container when disposing, then lets the base class
        /// release its resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets three-decimal numeric formats and resource masks on the amount editors, applies
        /// resources to the six print menu items and attaches the M11 and M15 click handlers, all
        /// between BeginInit/EndInit and suspended layout.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InternalTransferForm));
            this.toolStripMenuPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuPrintAsStockroomRequest = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuPrintCertificates = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemPrintSimpleForm = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuPrintAsStoreRequestM11 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuPrintM15Report = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.completionProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).BeginInit();
            this.splitContainerControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboPackageType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditContainerAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCostForOne)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCostWhole)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.productTypeFilterableTabControl)).BeginInit();
            this.productTypeFilterableTabControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // textEditAmount
            // 
            this.textEditAmount.DisplayFormat.FormatString = "n3";
            this.textEditAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditAmount.EditFormat.FormatString = "n3";
            this.textEditAmount.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditAmount.Mask.EditMask = resources.GetString("textEditAmount.Mask.EditMask");
            this.textEditAmount.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditAmount.Mask.MaskType")));
            // 
            // textEditContainerAmount
            // 
            this.textEditContainerAmount.DisplayFormat.FormatString = "n3";
            this.textEditContainerAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditContainerAmount.EditFormat.FormatString = "n3";
            this.textEditContainerAmount.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditContainerAmount.Mask.EditMask = resources.GetString("textEditContainerAmount.Mask.EditMask");
            this.textEditContainerAmount.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditContainerAmount.Mask.MaskType")));
            // 
            // toolStripMenuPrint
            // 
            this.toolStripMenuPrint.Name = "toolStripMenuPrint";
            resources.ApplyResources(this.toolStripMenuPrint, "toolStripMenuPrint");
            // 
            // toolStripMenuPrintAsStockroomRequest
            // 
            this.toolStripMenuPrintAsStockroomRequest.Name = "toolStripMenuPrintAsStockroomRequest";
            resources.ApplyResources(this.toolStripMenuPrintAsStockroomRequest, "toolStripMenuPrintAsStockroomRequest");
            // 
            // toolStripMenuPrintCertificates
            // 
            this.toolStripMenuPrintCertificates.Name = "toolStripMenuPrintCertificates";
            resources.ApplyResources(this.toolStripMenuPrintCertificates, "toolStripMenuPrintCertificates");
            // 
            // toolStripMenuItemPrintSimpleForm
            // 
            this.toolStripMenuItemPrintSimpleForm.Name = "toolStripMenuItemPrintSimpleForm";
            resources.ApplyResources(this.toolStripMenuItemPrintSimpleForm, "toolStripMenuItemPrintSimpleForm");
            // 
            // toolStripMenuPrintAsStoreRequestM11
            // 
            this.toolStripMenuPrintAsStoreRequestM11.Name = "toolStripMenuPrintAsStoreRequestM11";
            resources.ApplyResources(this.toolStripMenuPrintAsStoreRequestM11, "toolStripMenuPrintAsStoreRequestM11");
            this.toolStripMenuPrintAsStoreRequestM11.Click += new System.EventHandler(this.toolStripMenuPrintAsStoreRequestM11_Click);
            // 
            // toolStripMenuPrintM15Report
            // 
            this.toolStripMenuPrintM15Report.Name = "toolStripMenuPrintM15Report";
            resources.ApplyResources(this.toolStripMenuPrintM15Report, "toolStripMenuPrintM15Report");
            this.toolStripMenuPrintM15Report.Click += new System.EventHandler(this.toolStripMenuPrintM15Report_Click);
            // 
            // InternalTransferForm
            // 
            this.Name = "InternalTransferForm";
            this.Controls.SetChildIndex(this.splitContainerControl, 0);
            ((System.ComponentModel.ISupportInitialize)(this.completionProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).EndInit();
            this.splitContainerControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.comboPackageType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditContainerAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCostForOne)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCostWhole)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.productTypeFilterableTabControl)).EndInit();
            this.productTypeFilterableTabControl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
