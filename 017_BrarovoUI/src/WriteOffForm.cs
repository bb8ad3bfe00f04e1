/*
 * A Windows Forms editor for write-off acts, built on the shared incoming-documents editor: a
 * write-off moves products out of one store onto an expense-type account chosen in the "store to"
 * completion box. The constructor shapes the grid and the context menu from the user's permissions
 * and licence. OnSetData loads the opened document into the controls. ValidateStoreTo checks the
 * chosen account before saving. The print handlers turn the grid records and header fields into
 * template properties and items, then show each report through PrintTemplateProvider.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Brarovo.Common;
using Brarovo.Common.Licensing;
using Brarovo.Common.Models;
using Brarovo.Data;
using Brarovo.Framework.Common.Currency;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.Completion;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.DocumentManager.Properties;
using Brarovo.UI.PrintTemplates;
using Brarovo.UI.PrintTemplates.Core.Providers;
using Brarovo.UI.PrintTemplates.Data.OfficialDocuments;
using Brarovo.UI.PrintTemplates.Data.WriteOff;
using Brarovo.UI.PrintTemplates.Documents.M11;
using Brarovo.UI.PrintTemplates.Documents.OP21;
using Brarovo.UI.PrintTemplates.Documents.OP8;
using Brarovo.UI.PrintTemplates.Documents.OutgoingInvoice;
using Brarovo.UI.PrintTemplates.Documents.Torg15;
using Brarovo.UI.PrintTemplates.Documents.Torg16;
using Brarovo.UI.PrintTemplates.Documents.UniversalTransferDocumentForm;
using Brarovo.UI.PrintTemplates.Documents.WriteOff;
using Brarovo.UI.PrintTemplates.Models.Common;
using Brarovo.UI.PrintTemplates.Utils;

namespace Brarovo.UI
{
    public sealed class WriteOffForm : IncomingDocumentsEditor
    {
        private IContainer components;
        /// <summary>
        /// These menu items are created in InitializeComponent but reach the context menu only in
        /// the constructor, so they are not added at design time.
        /// </summary>
        private ToolStripMenuItem toolStripMenuPrint;
        private ToolStripMenuItem toolStripMenuOP8Report;
        private ToolStripMenuItem toolStripMenuOP21Report;
        private ToolStripMenuItem toolStripMenuTorg15Report;
        private ToolStripMenuItem toolStripMenuTorg16Report;
        private ToolStripMenuItem toolStripMenuPrintAsStoreRequestM11;

        /// <summary>
        /// Typed view of the base editor's OpenedDocument; the getter's cast throws if the opened
        /// document is of another type.
        /// </summary>
        private WriteoffDocument WriteoffDocument
        {
            get { return (WriteoffDocument) OpenedDocument; }
            set { OpenedDocument = value; }
        }

        /// <summary>
        /// Returns true so the base editor computes store balances for this form.
        /// </summary>
        protected override bool NeedCalculateStoresBalance { get { return true; } }
        protected override string DocumentTypeStr { get { return Resources.WriteOffFormWriteOffAct; } }

        protected override string DocumentManagerTabId { get { return WriteOffDocumentTab.Id; } }

        /// <summary>
        /// Every runtime setup step comes after the design-time check, because the designer cannot
        /// reach licence, permission or company services.
        /// </summary>
        public WriteOffForm()
            : base(DocumentType.WRITEOFF_DOCUMENT)
        {
            InitializeComponent();

            if (VsHelper.IsDesigntime)
                return;

            contextMenuActions.Items.Add(toolStripMenuPrint);
            // The five report items are added only when the licence service reports this module
            // present; the plain print item is always added.
            if (LicenseServiceInstance.Instance.IsModulePresent(21073802))
            {
                contextMenuActions.Items.AddRange(new ToolStripItem[] { toolStripMenuOP8Report, toolStripMenuOP21Report, toolStripMenuTorg15Report, toolStripMenuTorg16Report, toolStripMenuPrintAsStoreRequestM11 });
            }

            // With permission, the balance column for the source store is shown and captioned.
            // Without it, both balance columns are removed, so code that later looks them up by
            // name must check the same permission.
            if (Permission.CAN_VIEW_STORE_REST.IsAllowedForCurrentUser)
            {
                restInStoreFromBefore.Visible = true;
                restInStoreFromBefore.Width = 100;
                restInStoreFromBefore.Caption = Resources.InternalTransferFormFirstStoreBalance;
                MainView.Columns["NumberDummy"].Width = 20;
                MainView.Columns["Product"].Width = 200;
            }
            else
            {
                MainView.Columns.Remove(restInStoreFromBefore);
                MainView.Columns.Remove(restInStoreToBefore);
            }

            ForbidNegativeAmount();

            // These lines place the size column right after the product column and the amount
            // factor right after the amount.
            columnProductSize.VisibleIndex = columnProduct.VisibleIndex + 1;
            columnAmountFactor.VisibleIndex = columnAmount.VisibleIndex + 1;

            // In the lite setup the target account is fixed to the revenues account and the editor
            // is disabled, so the user cannot pick another.
            if (CompanySetup.IsBraratroLite)
            {
                brarovoCompletionStoreTo.EditValue = CafeSetup.INSTANCE.ChartOfAccounts.RevenuesAccount;
                brarovoCompletionStoreTo.Enabled = false;
            }

            // Grid settings are keyed by the runtime type name, so this form keeps its own saved
            // layout.
            gridStoreForm.UpdateSettings(GetType().Name);
        }

        protected override void ApplyOpenMode()
        {
            base.ApplyOpenMode();
            if (OpenedDocument != null && OpenedDocument.Status == DocumentStatus.PROCESSED)
            {
                // Using &= means a processed document's checkbox and OK button stay disabled if
                // the base already disabled them; CanEdit can only turn them off, never back on.
                checkEditProcessed.Enabled &= CanEdit;
                panelRefreshOkCancelApply.ButtonOK.Enabled &= CanEdit;
            }
        }

        protected override void RefreshDocument()
        {
            base.RefreshDocument();
            // This permission check is needed because the constructor removes the balance column
            // when viewing rests is not allowed.
            if (Permission.CAN_VIEW_STORE_REST.IsAllowedForCurrentUser)
            {
                // If the source editor holds a Store, the caption names that store; otherwise, for
                // example when it is empty, the generic first-store caption is used.
                MainView.Columns["RestInStoreFromBefore"].Caption = (brarovoCompletionStoreFrom.EditValue is Store) ? string.Format(Resources.WriteOffFormStoreBalance, (brarovoCompletionStoreFrom.EditValue as Store).NameLocal) : Resources.InternalTransferFormFirstStoreBalance;
            }
        }

        protected override void OnSetData()
        {
            base.OnSetData();

            // While IsSettingData is true, the loading is marked as programmatic; the finally
            // block clears it even if loading throws.
            IsSettingData = true;
            try
            {
                if (WriteoffDocument != null)
                {
                    // The write-off target is held as the document's account and shown in the
                    // "store to" editor.
                    brarovoCompletionStoreTo.EditValue = OpenedDocument.DocAccount;
                    OnDocumentSetup();

                    // The caption is taken from the document's store name, so the document needs a
                    // store here.
                    restInStoreFromBefore.Caption = string.Format(Resources.WriteOffFormStoreBalance, WriteoffDocument.Store.NameLocal);

                }
                // CompleteInitialization runs even when no document is opened.
                CompleteInitialization();
            }
            finally
            {
                IsSettingData = false;
            }
        }
        protected override AbstractDocument CreateNewDocument(Guid documentId)
        {
            // A new act starts with the default incoming date, an empty number and status NEW.
            return new WriteoffDocument(documentId, DefaultDateIncoming, string.Empty, DocumentStatus.NEW, null, null);
        }

        protected override bool ValidateStoreTo()
        {
            // An empty target account fails validation: an error is shown and the account list
            // pops up for the user to choose.
            if (brarovoCompletionStoreTo.EditValue == null)
            {
                GuiUtil.ShowErrorMessage(this, Resources.WriteOffFormEmptyAccount, Resources.WriteOffFormError);
                brarovoCompletionStoreTo.ShowPopup();
                return false;
            }

            var acc = brarovoCompletionStoreTo.EditValue as Account;
            // Store instances skip this check. A deleted account triggers a warning, and saving
            // continues only if the user answers Yes.
            if (acc != null && !(acc is Store) && acc.Deleted)
            {
                if (GuiUtil.ShowWarningMessage(this, Resources.WriteOffFormInactiveAccount, false) != DialogResult.Yes)
                    return false;
            }

            return true;
        }
        protected override ProductCompletionModelEngine CreateProductCompletionModelEngine()
        {
            return new ProductCompletionModelEngine(new PreparedDishGoodModiferSortOrder());
        }

        #region override

        #region store to

        /// <summary>
        /// The completion model lists accounts without stores, kept by a soft filter to the
        /// income/expense group and to the expenses, other expenses and cost-of-goods-sold types.
        /// </summary>
        protected override ICompletionDataModel CreateStoreToDataModel()
        {
            var model = BrarovoCompletionModels.INSTANCE.CreateAccountWithoutStores()
                .AddSoftFilter(String.Empty, acc =>
                    acc != null &&
                    acc.Type.Group == AccountTypeGroup.INCOME_EXPENSES &&
                    (acc.Type == AccountType.EXPENSES ||
                     acc.Type == AccountType.OTHER_EXPENSES ||
                     acc.Type == AccountType.COST_OF_GOODS_SOLD)
                );

            // Reverse-ordered comparator: OTHER_EXPENSES always compares greater, and EXPENSES
            // compares greater than anything except OTHER_EXPENSES. With DESC order this lists
            // other expenses first, then expenses, then cost of goods sold.
            model.AddSorting(Resources.WriteOffFormType, CompletionSortOrder.DESC, (acc1, acc2) =>
            {
                if (acc1.Type != AccountType.OTHER_EXPENSES)
                    return acc1.Type == AccountType.EXPENSES && acc2.Type != AccountType.OTHER_EXPENSES ? 1 : 0;
                return 1;
            });

            return model;
        }

        #endregion

        #endregion

        /// <summary>
        /// The result holds the selected source store, or is empty when the source editor holds no
        /// Store; report helpers receive it as a list.
        /// </summary>
        protected override IList<Store> GetStores()
        {
            var ret = new List<Store>();
            var store = brarovoCompletionStoreFrom.EditValue as Store;

            if (store != null)
            {
                ret.Add(store);
            }

            return ret;
        }

        protected override ITemplateDataProvider GetTemplateDataProvider()
        {
            var properties = new WriteoffProperties
            {
                Number = DocumentNumber,
                Datе = DocumentDate,
                Conception = DocumentConception,
                Comment = DocumentComment,
                DefaultStore = StoreFrom,
                StoreTo = StoreTo,
                AccountTo = AccountTo
            };

            // The records are copied with ToList, so the provider sees a snapshot of the rows
            // taken at this moment.
            var items = RecordsWithProduct.ToList();
            var templateDataProvider = new WriteoffDataProvider(items, properties, IsSavedDocument);

            return templateDataProvider;
        }

        protected override TemplateModelType GetTemplateModelType()
        {
            return TemplateModelType.WriteOff;
        }

        private WriteOffTemplateProperties CreateWriteOffTemplateProperties()
        {
            // The total is the sum of every record's CostWhole, rounded once to money precision
            // rather than per row.
            var sum = CurrencyHelper.MoneyPrecisionMoneyRound(records.Sum(rec => rec.CostWhole));

            // If the editor does not hold an Account, a new empty Account is used so the helper
            // still gets an object.
            var account = brarovoCompletionStoreTo.EditValue as Account ?? new Account();

            var templateProperties = WriteoffReportHelper.GetWriteOffTemplateProperties(GetStores(), textEditDocNum.Text, dateEditDate.DateTime, account, DocumentComment, sum);
            return templateProperties;
        }

        private IEnumerable<WriteOffTemplateItem> CreateWriteOffTemplateItems()
        {
            var index = 0;

            // The query is deferred, and ++index runs while it is enumerated. Callers materialize
            // it once with ToList, so the kept rows get 1, 2, 3 in grid order, and skipped rows
            // take no number.
            var items = from r in gridStoreForm.GetRows<IncomingDocumentRecord>(false) where r != null && r.Product != null select WriteoffReportHelper.ToWriteOffTemplateItem(r, ++index);

            return items;
        }

        /// <summary>
        /// The container is disposed as soon as ShowReport returns. The last argument is true while
        /// the document is still unsaved.
        /// </summary>
        private void toolStripMenuTorg16Report_Click(object sender, EventArgs e)
        {
            using (var container = new Torg16TemplateContainer(CreateWriteOffTemplateProperties(), CreateWriteOffTemplateItems().ToList(), !IsSavedDocument))
            {
                PrintTemplateProvider.Instance.ShowReport(container);
            }
        }

        private void toolStripMenuPrint_Click(object sender, EventArgs e)
        {
            // Builds the same properties and items as the TORG-16 handler and hands them to the
            // write-off template.
            var container = new WriteOffTemplateContainer(CreateWriteOffTemplateProperties(), CreateWriteOffTemplateItems().ToList(), !IsSavedDocument);

            PrintTemplateProvider.Instance.ShowReport(container);
        }

        private void toolStripMenuOP21Report_Click(object sender, EventArgs e)
        {
            // Unlike the write-off and TORG-16 prints, this handler reads the records collection
            // rather than the grid rows, and it passes an empty string and false to the helper.
            var op8Properties = WriteoffReportHelper.GetOP21TemplateProperties(GetStores(), textEditDocNum.Text, dateEditDate.DateTime, string.Empty, false);
            var op8Items = (from r in records where r.Product != null select WriteoffReportHelper.ToOP21TemplateItem(r)).ToList();
            using (var container = new OP21TemplateContainer(op8Properties, op8Items, !IsSavedDocument))
            {
                PrintTemplateProvider.Instance.ShowReport(container);
            }
        }

        private void toolStripMenuOP8Report_Click(object sender, EventArgs e)
        {
            var op8Properties = WriteoffReportHelper.GetOp8TemplateProperties(GetStores(), textEditDocNum.Text, dateEditDate.DateTime);
            // The numbering comes from Select's index after the filter, so rows without a product
            // are skipped. For example, records A, no-product, B are numbered 1 and 2.
            var op8Items = records.Where(r => r.Product != null).Select((r, index) => WriteoffReportHelper.ToOP8TemplateItem(r, index + 1)).ToList();
            using (var container = new OP8TemplateContainer(op8Properties, op8Items, !IsSavedDocument))
            {
                PrintTemplateProvider.Instance.ShowReport(container);
            }

        }

        private void toolStripMenuTorg15Report_Click(object sender, EventArgs e)
        {
            var torg15Properties = WriteoffReportHelper.GetTorg15TemplateProperties(GetStores(), textEditDocNum.Text, dateEditDate.DateTime);
            var torg15Items = (from r in records where r.Product != null select WriteoffReportHelper.ToTorg15TemplateItem(r)).ToList();
            using (var container = new Torg15TemplateContainer(torg15Properties, torg15Items, !IsSavedDocument))
            {
                PrintTemplateProvider.Instance.ShowReport(container);
            }
        }

        private void toolStripMenuPrintAsStoreRequestM11_Click(object sender, EventArgs e)
        {
            // The M11 request uses the single source store and casts the target editor's value to
            // Account.
            var properties = WriteoffReportHelper.GetM11TemplateProperties(StoreFrom, textEditDocNum.Text, dateEditDate.DateTime, null, (Account) brarovoCompletionStoreTo.EditValue);

            var index = 0;
            // The query is materialized at once, so ++index numbers the product rows from 1; the
            // item conversion uses the internal-transfer helper.
            var items = (from item in records where item.Product != null select InternalTransferReportHelper.ToM11TemplateItem(item, ++index)).ToList();

            using (var container = new M11TemplateContainer(properties, items.ToArray(), !IsSavedDocument))
            {
                PrintTemplateProvider.Instance.ShowReport(container);
            }
        }

        /// <summary>
        /// Disposes the designer component container before letting the base editor release its own
        /// resources.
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
        /// Designer setup: it sets three-decimal display and edit formats and resource-driven masks
        /// on the amount editors, and wires each print item's Click handler. The base controls are
        /// wrapped in BeginInit and EndInit with layout suspended, so the changes are applied
        /// together.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(WriteOffForm));
            this.toolStripMenuPrint = new ToolStripMenuItem();
            this.toolStripMenuOP8Report = new ToolStripMenuItem();
            this.toolStripMenuTorg15Report = new ToolStripMenuItem();
            this.toolStripMenuTorg16Report = new ToolStripMenuItem();
            this.toolStripMenuPrintAsStoreRequestM11 = new ToolStripMenuItem();
            this.toolStripMenuOP21Report = new ToolStripMenuItem();
            ((ISupportInitialize)(this.completionProduct)).BeginInit();
            ((ISupportInitialize)(this.splitContainerControl)).BeginInit();
            this.splitContainerControl.SuspendLayout();
            ((ISupportInitialize)(this.comboPackageType)).BeginInit();
            ((ISupportInitialize)(this.textEditAmount)).BeginInit();
            ((ISupportInitialize)(this.textEditContainerAmount)).BeginInit();
            ((ISupportInitialize)(this.textEditCostForOne)).BeginInit();
            ((ISupportInitialize)(this.textEditCostWhole)).BeginInit();
            ((ISupportInitialize)(this.errorProvider)).BeginInit();
            ((ISupportInitialize)(this.productTypeFilterableTabControl)).BeginInit();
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
            this.toolStripMenuPrint.Click += new EventHandler(this.toolStripMenuPrint_Click);
            // 
            // toolStripMenuOP8Report
            // 
            this.toolStripMenuOP8Report.Name = "toolStripMenuOP8Report";
            resources.ApplyResources(this.toolStripMenuOP8Report, "toolStripMenuOP8Report");
            this.toolStripMenuOP8Report.Click += new EventHandler(this.toolStripMenuOP8Report_Click);
            // 
            // toolStripMenuTorg15Report
            // 
            this.toolStripMenuTorg15Report.Name = "toolStripMenuTorg15Report";
            resources.ApplyResources(this.toolStripMenuTorg15Report, "toolStripMenuTorg15Report");
            this.toolStripMenuTorg15Report.Click += new EventHandler(this.toolStripMenuTorg15Report_Click);
            // 
            // toolStripMenuTorg16Report
            // 
            this.toolStripMenuTorg16Report.Name = "toolStripMenuTorg16Report";
            resources.ApplyResources(this.toolStripMenuTorg16Report, "toolStripMenuTorg16Report");
            this.toolStripMenuTorg16Report.Click += new EventHandler(this.toolStripMenuTorg16Report_Click);
            // 
            // toolStripMenuPrintAsStoreRequestM11
            // 
            this.toolStripMenuPrintAsStoreRequestM11.Name = "toolStripMenuPrintAsStoreRequestM11";
            resources.ApplyResources(this.toolStripMenuPrintAsStoreRequestM11, "toolStripMenuPrintAsStoreRequestM11");
            this.toolStripMenuPrintAsStoreRequestM11.Click += new EventHandler(this.toolStripMenuPrintAsStoreRequestM11_Click);
            // 
            // toolStripMenuOP21Report
            // 
            this.toolStripMenuOP21Report.Name = "toolStripMenuOP21Report";
            resources.ApplyResources(this.toolStripMenuOP21Report, "toolStripMenuOP21Report");
            this.toolStripMenuOP21Report.Click += new EventHandler(this.toolStripMenuOP21Report_Click);
            // 
            // WriteOffForm
            // 
            this.Name = "WriteOffForm";
            this.Controls.SetChildIndex(this.splitContainerControl, 0);
            ((ISupportInitialize)(this.completionProduct)).EndInit();
            ((ISupportInitialize)(this.splitContainerControl)).EndInit();
            this.splitContainerControl.ResumeLayout(false);
            ((ISupportInitialize)(this.comboPackageType)).EndInit();
            ((ISupportInitialize)(this.textEditAmount)).EndInit();
            ((ISupportInitialize)(this.textEditContainerAmount)).EndInit();
            ((ISupportInitialize)(this.textEditCostForOne)).EndInit();
            ((ISupportInitialize)(this.textEditCostWhole)).EndInit();
            ((ISupportInitialize)(this.errorProvider)).EndInit();
            ((ISupportInitialize)(this.productTypeFilterableTabControl)).EndInit();
            this.productTypeFilterableTabControl.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
