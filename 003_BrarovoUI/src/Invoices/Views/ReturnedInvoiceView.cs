/*
 * Shows and edits a returned invoice in a DevExpress grid form, adding to the base
 * returned-invoice view an incoming-invoice chooser popup, an account-to field, extra validation
 * and two print actions. The constructor runs the designer setup and then, only at run time,
 * creates the invoice-bill button and picks which price band to show. The base view calls the
 * overridden hooks to adjust the header layout, grid captions, completion models, validators and
 * editor rules. Each handler added in SubscribeToEvents is removed in UnsubscribeFromEvents.
 * Document state is held by the controller, and the print actions read records from it to build
 * template containers for the print template provider.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraTreeList.Nodes;
using Brarovo.Common;
using static Brarovo.Common.CompanySetup;
using Brarovo.Common.Licensing;
using Brarovo.Common.Models;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.Currency;
using Brarovo.Framework.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls;
using Brarovo.UI.Common.Controls.Completion;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Finance.Views.Validation;
using Brarovo.UI.Invoices.Managers;
using Brarovo.UI.PrintTemplates;
using Brarovo.UI.PrintTemplates.Core;
using Brarovo.UI.PrintTemplates.Core.Interfaces;
using Brarovo.UI.PrintTemplates.Core.Providers;
using Brarovo.UI.PrintTemplates.Documents.InvoiceBill;
using Brarovo.UI.PrintTemplates.Documents.ReturnedInvoice;
using Brarovo.UI.PrintTemplates.Models.Common;
using Brarovo.UI.PrintTemplates.Utils;
using Brarovo.UI.Properties;
using Brarovo.UI.Validation.ControlValidation;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Brarovo.UI.Invoices.Views
{
    // ReSharper disable once ClassNeverInstantiated.Global
    public sealed class ReturnedInvoiceView : BaseReturnedInvoiceView
    {
        #region For Layout Header Table

        /// <summary>
        /// Created in the constructor only at run time; InitPopupMenu, SubscribeToEvents and
        /// UnsubscribeFromEvents all use it.
        /// </summary>
        private readonly BarButtonItem barButtonPrintInvoiceBill;

        #endregion

        private IContainer components;
        private DevExpress.XtraEditors.LabelControl labelIncomingInvoice;

        #region Constructor

        /// <summary>
        /// Designer setup runs first so the bar manager and grid bands exist before the run-time
        /// steps use them; at design time the constructor stops early, leaving the invoice-bill
        /// button unset and the price bands as designed.
        /// </summary>
        internal ReturnedInvoiceView()
        {
            InitializeComponent();

            if (VsHelper.IsDesigntime)
                return;

            // The button is registered with the actions bar manager here, but it only reaches the
            // popup menu when InitPopupMenu's license check passes.
            barButtonPrintInvoiceBill = new BarButtonItem(barManagerActions, Resources.ReturnedInvoiceViewActionButtonInvoiceBill);
            ChangeBandPriceVisibility();
        }

        #endregion Constructor

        #region Properties

        /// <summary>
        /// Casts the base controller field and throws a BrarovoException when it is null or of
        /// another type, so every member that goes through this property fails with a clear message
        /// rather than a null reference.
        /// </summary>
        private ReturnedInvoiceController Controller
        {
            get
            {
                if (controller == null)
                    throw new BrarovoException(@"controller must be not null");
                if (!(controller is ReturnedInvoiceController))
                    throw new BrarovoException(@"Wrong type. Expected ReturnedInvoiceController");
                return controller as ReturnedInvoiceController;
            }
        }

        #endregion Properties

        #region Override

        #region View

        #region Layout

        protected override void SetInitialHeaderLayout()
        {
            base.SetInitialHeaderLayout();

            // Puts the incoming-invoice label into the header table at column 0, row 3, next to
            // the chooser the base layout places.
            headerLayoutPanel.Controls.Add(labelIncomingInvoice, 0, 3);

            // When the user may not edit the invoice time, the label names only the date;
            // otherwise it names date and time.
            labelDateIncoming.Text = Controller.UserCannotEditInvoiceTime
                ? Resources.ReturnedInvoiceViewInvoiceDateText
                : Resources.ReturnedInvoiceViewInvoiceDateAndTimeText;

            // The customs declaration band appears only where the alcohol declaration regional
            // feature is allowed.
            gridBandCustomsDeclarationNumber.Visible = RegionalFeatureId.ALCOHOL_DECLARATION.IsFeatureAllowed();
        }

        protected override void SetInitialGridViewLayout()
        {
            base.SetInitialGridViewLayout();

            // Replaces the base band captions with wording for a return, without changing the
            // bands themselves.
            gridBandIncoming.Caption = Resources.ReturnedInvoiceViewGridBandIncomingCaption;
            gridBandRemainBefore.Caption = Resources.ReturnedInvoiceViewGridBandRemainBeforeCaption;
            gridBandRemainAfter.Caption = Resources.ReturnedInvoiceViewGridBandRemainAfterCaption;
            gridBandToStore.Caption = Resources.ReturnedInvoiceViewGridBandToStoreCaption;
        }
        #endregion Layout

        protected override void AssignDataModels()
        {
            base.AssignDataModels();
            // Offers income and expense accounts; GetControlValidators requires that one of them
            // is chosen.
            completionAccountTo.Properties.DataModel = BrarovoCompletionModels.INSTANCE.CreateIncomeExpensesAccounts();
        }

        protected override void InitPopupMenu(PopupMenu popupMenu)
        {
            base.InitPopupMenu(popupMenu);
            // The invoice-bill item is inserted at position 5 of the menu's links, after the links
            // the base method adds, and only when the license service reports the module present.
            if (LicenseServiceInstance.Instance.IsModulePresent(21073802))
                popupMenu.ItemLinks.Insert(5, barButtonPrintInvoiceBill);
        }

        public override void SubscribeToEvents()
        {
            base.SubscribeToEvents();
            popupIncomingInvoice.EditValueChanging += popupIncomingInvoice_EditValueChanging;
            // Handles keys on the tree list inside the chooser popup, where Alt+Delete clears the
            // chosen incoming invoice.
            treeListIncomingInvoice.KeyDown += PopupIncomingInvoiceChooser_KeyDown;
            popupIncomingInvoice.Closed += popupContainer_Closed;

            barButtonFillFromIncomingInvoce.ItemClick += FillFromIncomingInvoice_ItemClick;
            barButtonAddFromIncomingInvoice.ItemClick += AddFromIncomingInvoice_ItemClick;
            barButtonPrintReturnedInvoice.ItemClick += PrintReturnedInvoice_ItemClick;
            barButtonPrintInvoiceBill.ItemClick += PrintInvoiceBillItemClick;
        }

        public override void UnsubscribeFromEvents()
        {
            base.UnsubscribeFromEvents();
            popupIncomingInvoice.Closed -= popupContainer_Closed;
            treeListIncomingInvoice.KeyDown -= PopupIncomingInvoiceChooser_KeyDown;
            popupIncomingInvoice.EditValueChanging -= popupIncomingInvoice_EditValueChanging;

            barButtonFillFromIncomingInvoce.ItemClick -= FillFromIncomingInvoice_ItemClick;
            barButtonAddFromIncomingInvoice.ItemClick -= AddFromIncomingInvoice_ItemClick;
            barButtonPrintReturnedInvoice.ItemClick -= PrintReturnedInvoice_ItemClick;
            barButtonPrintInvoiceBill.ItemClick -= PrintInvoiceBillItemClick;
        }

        protected override System.Collections.Generic.List<IShownEditorRule> GetShowingEditorRules()
        {
            var rules = base.GetShowingEditorRules();
            // The counteragent is passed as a lambda so the rule reads the current value each time
            // an editor is about to show, not the value at setup; it covers the product name,
            // product code and barcode columns.
            rules.Add(new CounteragentProductsShowingProcessor(() => Counteragent, new System.Collections.Generic.List<GridColumn>
                {
                    columnInvoiceProduct,
                    comumnInvoiceProductCode,
                    columnInvoiceBarCode
                }));
            return rules;
        }

        protected override OuterProductCompletionModel GetCounteragentProductDataModel()
        {
            var result = base.GetCounteragentProductDataModel();
            if (result != null)
            {
                // Counteragent products can be picked but not created or edited from this view; a
                // null model from the base is returned unchanged.
                result.EditorFactory = null;
                result.CanShowAddButton = result.CanShowEditButton = false;
            }

            return result;
        }

        protected override System.Collections.Generic.List<ControlValidatorWithOptions> GetControlValidators()
        {
            var list = base.GetControlValidators();
            list.Add(new ControlValidatorWithOptions(new ControlValidatorValueNotNull(completionAccountTo, errorProvider, Resources.ReturnedInvoiceViewAccountToValidationMessage)));
            // The document is passed as a lambda, so the date is checked against whichever
            // incoming invoice is chosen at validation time.
            list.Add(new ControlValidatorWithOptions(new DateTimeAfterInvoiceDocumentDate(dateEditIncomingDateTime, () => Controller.ModelInvoiceDocument, errorProvider, Resources.ReturnedInvoiceViewDateValidationMessage)));
            return list;
        }

        protected override ProductCompletionModel GetDataModelForInvoiceProduct()
        {
            var result = base.GetDataModelForInvoiceProduct().AddSortOrder(new GoodPreparedDishModiferSortOrder());
            // Adding or editing products from the completion is offered only once an incoming
            // invoice is chosen.
            result.CanShowAddButton = result.CanShowEditButton = Controller.ModelInvoiceDocument != null;
            return result;
        }

        protected override void AfterCloseTabPage()
        {
            base.AfterCloseTabPage();

            // For correct close all tabs.
            if (CloseAllController.Instance.IsClosingAll)
                return;

            var invoice = TabManager.INSTANCE.GetControlById(ReturnedInvoiceTabPage.Id);
            if (invoice == null)
                return;

            // Brings the returned-invoice list tab back to the front and, when it is a
            // ReturnedInvoiceDocumentManager, refreshes its grid so it reflects this document.
            TabManager.INSTANCE.AddOrSelectPage(invoice, string.Empty, ReturnedInvoiceTabPage.Id);
            if (invoice is ReturnedInvoiceDocumentManager)
                ((ReturnedInvoiceDocumentManager)invoice).RefreshGrid(false);
        }

        public override void OnBrarovoRefresh()
        {
            base.OnBrarovoRefresh();
            // Besides the base refresh, reloads the invoice records through the controller.
            Controller.UpdateInvoiceRecords();
        }

        #endregion View


        /// <summary>
        /// Builds the data for custom print templates from the controller's model;
        /// PopupMenuActionsBeforePopup calls it each time the menu opens, so a model that is not a
        /// ReturnedInvoiceModel makes opening the menu throw.
        /// </summary>
        private ITemplateDataProvider GetTemplateDataProvider()
        {
            var model = Controller.GetInvoiceModel() as ReturnedInvoiceModel;
            if (model == null)
                throw new BrarovoException("Model must be not null.");

            var invoice = new ReturnedInvoiceProperties
            {
                Number = model.InvoiceNumber,
                Date = model.InvoiceDate,
                Conception = model.Conception,
                Comment = model.InvoiceComment,
                DefaultStore = model.DefaultStore,
                InvoiceText = model.InvoiceTreeDocument == null ? string.Empty : model.InvoiceTreeDocument.Name,
                Supplier = model.Counteragent,
                AccountTo = model.AccountTo,
                Iban = model.Iban,
                SwiftBic = model.SwiftBic,
                RegistrationNumber = model.RegistrationNumber
            };

            // Records without a product are left out of template data.
            var records = model.RecordList.Where(x => x.Product != null).ToList();

            var templateDataProvider = new ReturnedInvoiceDataProvider(records, invoice, Controller.IsDocumentSaved);
            return templateDataProvider;
        }

        #endregion Override

        private void ChangeBandPriceVisibility()
        {
            // The helper returns which of the two bands is meant to be visible: true sets up the
            // band with VAT, false the band without VAT.
            var gridBandPriceVisible = BrarovoGridExtentions.ChangeBandsVisibility(gridBandPriceWithVat, gridBandPriceWithoutVat);
            SetupBandAndColumns(gridBandPriceVisible ? gridBandPriceWithVat : gridBandPriceWithoutVat);
        }

        private void SetupBandAndColumns(GridBand priceBand)
        {
            // Any band other than the two price bands is ignored.
            if (priceBand.NotIn(gridBandPriceWithVat, gridBandPriceWithoutVat))
                return;

            priceBand.Visible = true;
            foreach (BandedGridColumn column in priceBand.Columns)
                column.Visible = true;
            // Moves the price measure unit column into the chosen band so it sits beside the
            // visible prices.
            columnPriceM.OwnerBand = priceBand;
        }

        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// BeginInit and EndInit bracket all property changes so the controls apply them at once;
        /// the incoming-invoice popup is bound to InvoiceTreeDocument with OnPropertyChanged, so
        /// the model updates as soon as the value changes, while AccountTo keeps the default update
        /// mode.
        /// </summary>
        protected void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(ReturnedInvoiceView));
            labelIncomingInvoice = new DevExpress.XtraEditors.LabelControl();
            ((ISupportInitialize)completionInvoiceProduct).BeginInit();
            ((ISupportInitialize)completionInvoiceProductSize).BeginInit();
            ((ISupportInitialize)headerPanel).BeginInit();
            ((ISupportInitialize)bottomPanel).BeginInit();
            ((ISupportInitialize)brarovoCompletionSupplierProductCode).BeginInit();
            ((ISupportInitialize)brarovoCompletionSupplierProduct).BeginInit();
            ((ISupportInitialize)comboContainerType).BeginInit();
            ((ISupportInitialize)repositoryItemBrarovoTextEditPackageAmount).BeginInit();
            ((ISupportInitialize)repositoryItemBrarovoTextEditInCount).BeginInit();
            ((ISupportInitialize)completionStore).BeginInit();
            ((ISupportInitialize)repositoryItemBrarovoTextEditPrice).BeginInit();
            ((ISupportInitialize)comboPriceM).BeginInit();
            ((ISupportInitialize)repositoryItemTextEditDiscount).BeginInit();
            ((ISupportInitialize)repositoryItemBrarovoTextEditNds).BeginInit();
            ((ISupportInitialize)repositoryItemBrarovoTextEditNDSSum).BeginInit();
            ((ISupportInitialize)textEditRecordSum).BeginInit();
            ((ISupportInitialize)comboInCountM).BeginInit();
            ((ISupportInitialize)comboSupName).BeginInit();
            ((ISupportInitialize)supplierProductLookUpEdit).BeginInit();
            ((ISupportInitialize)completionCounteragent.Properties).BeginInit();
            ((ISupportInitialize)popupIncomingInvoice.Properties).BeginInit();
            ((ISupportInitialize)popupContainerIncomingInvoiceChooser).BeginInit();
            ((ISupportInitialize)popupMenuActions).BeginInit();
            ((ISupportInitialize)completionAccountTo.Properties).BeginInit();
            ((ISupportInitialize)errorProvider).BeginInit();
            ((ISupportInitialize)bindingSourceGridData).BeginInit();
            ((ISupportInitialize)bindingSourceData).BeginInit();
            SuspendLayout();
            //
            // headerPanel
            //
            headerPanel.Appearance.ForeColor = System.Drawing.Color.Black;
            headerPanel.Appearance.Options.UseForeColor = true;
            invoiceToolTip.SetSuperTip(headerPanel, null);
            //
            // bottomPanel
            //
            bottomPanel.Appearance.BackColor = System.Drawing.Color.Transparent;
            bottomPanel.Appearance.Options.UseBackColor = true;
            invoiceToolTip.SetSuperTip(bottomPanel, null);
            //
            // repositoryItemBrarovoTextEditPackageAmount
            //
            repositoryItemBrarovoTextEditPackageAmount.DisplayFormat.FormatString = "n3";
            repositoryItemBrarovoTextEditPackageAmount.DisplayFormat.FormatType = FormatType.Numeric;
            repositoryItemBrarovoTextEditPackageAmount.EditFormat.FormatString = "n3";
            repositoryItemBrarovoTextEditPackageAmount.EditFormat.FormatType = FormatType.Numeric;
            repositoryItemBrarovoTextEditPackageAmount.Mask.EditMask = resources.GetString("repositoryItemBrarovoTextEditPackageAmount.Mask.EditMask");
            repositoryItemBrarovoTextEditPackageAmount.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)resources.GetObject("repositoryItemBrarovoTextEditPackageAmount.Mask.MaskType");
            //
            // repositoryItemBrarovoTextEditInCount
            //
            repositoryItemBrarovoTextEditInCount.DisplayFormat.FormatString = "n3";
            repositoryItemBrarovoTextEditInCount.DisplayFormat.FormatType = FormatType.Numeric;
            repositoryItemBrarovoTextEditInCount.EditFormat.FormatString = "n3";
            repositoryItemBrarovoTextEditInCount.EditFormat.FormatType = FormatType.Numeric;
            repositoryItemBrarovoTextEditInCount.Mask.EditMask = resources.GetString("repositoryItemBrarovoTextEditInCount.Mask.EditMask");
            repositoryItemBrarovoTextEditInCount.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)resources.GetObject("repositoryItemBrarovoTextEditInCount.Mask.MaskType");
            //
            // repositoryItemBrarovoTextEditPrice
            //
            repositoryItemBrarovoTextEditPrice.DisplayFormat.FormatString = "n2";
            repositoryItemBrarovoTextEditPrice.DisplayFormat.FormatType = FormatType.Numeric;
            repositoryItemBrarovoTextEditPrice.EditFormat.FormatString = "n2";
            repositoryItemBrarovoTextEditPrice.EditFormat.FormatType = FormatType.Numeric;
            repositoryItemBrarovoTextEditPrice.Mask.EditMask = resources.GetString("repositoryItemBrarovoTextEditPrice.Mask.EditMask");
            repositoryItemBrarovoTextEditPrice.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)resources.GetObject("repositoryItemBrarovoTextEditPrice.Mask.MaskType");
            //
            // labelCounteragent
            //
            invoiceToolTip.SetSuperTip(labelCounteragent, null);
            //
            // popupIncomingInvoice
            //
            popupIncomingInvoice.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSourceData, "InvoiceTreeDocument", true, DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(popupIncomingInvoice, "popupIncomingInvoice");
            popupIncomingInvoice.Properties.Buttons.AddRange(new[]
            {
                new EditorButton((ButtonPredefines)resources.GetObject("popupIncomingInvoice.Properties.Buttons")),
                new EditorButton((ButtonPredefines)resources.GetObject("popupIncomingInvoice.Properties.Buttons1"))
            });
            popupIncomingInvoice.Properties.PopupControl = popupContainerIncomingInvoiceChooser;
            //
            // popupContainerIncomingInvoiceChooser
            //
            resources.ApplyResources(popupContainerIncomingInvoiceChooser, "popupContainerIncomingInvoiceChooser");
            //
            // treeListColumnName
            //
            resources.ApplyResources(treeListColumnName, "treeListColumnName");
            treeListColumnName.FieldName = "Name";
            treeListColumnName.OptionsColumn.AllowEdit = false;
            //
            // completionAccountTo
            //
            resources.ApplyResources(completionAccountTo, "completionAccountTo");
            completionAccountTo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSourceData, "AccountTo", true));
            //
            // labelAccountTo
            //
            resources.ApplyResources(labelAccountTo, "labelAccountTo");
            //
            // bindingSourceData
            //
            bindingSourceData.DataSource = typeof(ReturnedInvoiceModel);
            //
            // labelIncomingInvoice
            //
            resources.ApplyResources(labelIncomingInvoice, "labelIncomingInvoice");
            labelIncomingInvoice.Name = "labelIncomingInvoice";
            //
            // ReturnedInvoiceView
            //
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Name = "ReturnedInvoiceView";
            invoiceToolTip.SetSuperTip(this, null);
            ((ISupportInitialize)completionInvoiceProduct).EndInit();
            ((ISupportInitialize)completionInvoiceProductSize).EndInit();
            ((ISupportInitialize)headerPanel).EndInit();
            ((ISupportInitialize)bottomPanel).EndInit();
            ((ISupportInitialize)brarovoCompletionSupplierProductCode).EndInit();
            ((ISupportInitialize)brarovoCompletionSupplierProduct).EndInit();
            ((ISupportInitialize)comboContainerType).EndInit();
            ((ISupportInitialize)repositoryItemBrarovoTextEditPackageAmount).EndInit();
            ((ISupportInitialize)repositoryItemBrarovoTextEditInCount).EndInit();
            ((ISupportInitialize)completionStore).EndInit();
            ((ISupportInitialize)repositoryItemBrarovoTextEditPrice).EndInit();
            ((ISupportInitialize)comboPriceM).EndInit();
            ((ISupportInitialize)repositoryItemTextEditDiscount).EndInit();
            ((ISupportInitialize)repositoryItemBrarovoTextEditNds).EndInit();
            ((ISupportInitialize)repositoryItemBrarovoTextEditNDSSum).EndInit();
            ((ISupportInitialize)textEditRecordSum).EndInit();
            ((ISupportInitialize)comboInCountM).EndInit();
            ((ISupportInitialize)comboSupName).EndInit();
            ((ISupportInitialize)supplierProductLookUpEdit).EndInit();
            ((ISupportInitialize)completionCounteragent.Properties).EndInit();
            ((ISupportInitialize)popupIncomingInvoice.Properties).EndInit();
            ((ISupportInitialize)popupContainerIncomingInvoiceChooser).EndInit();
            ((ISupportInitialize)popupMenuActions).EndInit();
            ((ISupportInitialize)completionAccountTo.Properties).EndInit();
            ((ISupportInitialize)errorProvider).EndInit();
            ((ISupportInitialize)bindingSourceGridData).EndInit();
            ((ISupportInitialize)bindingSourceData).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private void PrintReturnedInvoice_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Sets the shared company setup store to the first document store, or null when there
            // is none; this stays set after printing.
            CompanySetup.INSTANCE.Store = Controller.DocumentStores.Any() ? Controller.DocumentStores.First() : null;
            var user = completionCounteragent.EditValue as User;
            var counteragent = user == null ? string.Empty : user.NameLocal;
            var comment = memoEditComment.Text;

            // Null records and records without a product are skipped; a record with no container
            // gets an empty container name, for example an item with price 10 and no container
            // prints with a blank container column.
            var items = Controller.DataSource
                .Where(rec => rec != null && rec.InvoiceProduct != null)
                .Select(rec => new ReturnedInvoiceTemplateItem(rec.AmountInContainer, rec.AmountInMeasureUnit,
                    (rec.ProductContainer ?? new Brarovo.Data.Container(string.Empty)).Name, rec.Price, rec.InvoiceProduct.MainUnit.NameLocal,
                    rec.NDSPercent, rec.NDSSum, rec.InvoiceProduct.NameLocal, rec.InvoiceProduct.Num, rec.RecordSum))
                .ToList();
            // The total sums RecordSum over every record in the data source, not just the items
            // kept above.
            var summaryPrice = Controller.DataSource.Sum(rec => rec.RecordSum);

            var properties = new ReturnedInvoiceTemplateProperties(CompanySetup.INSTANCE.LegalName,
                textEditDocNum.Text, dateEditIncomingDateTime.DateTime.ToShortDateString(),
                counteragent, CompanySetup.INSTANCE.CompanyName,
                InvoiceReportHelper.GetListOfStores(Controller.DataSource).AsString(),
                comment, summaryPrice, summaryPrice.CreateCurrencyStr(), CurrencyHelper.GuiCurrencyName, items);
            // The last argument is the inverse of IsDocumentSaved, so it is true while the
            // document is unsaved.
            var templateContainer = new ReturnedInvoiceTemplateContainer(properties, items, !Controller.IsDocumentSaved);
            PrintTemplateProvider.Instance.ShowReport(templateContainer, false);
        }

        private void PrintInvoiceBillItemClick(object sender, ItemClickEventArgs e)
        {
            // Reads the base controller field directly; only records with a product become bill
            // items, and their count is passed along with the header data.
            var items = controller.DataSource
                .Where(row => row.Product != null)
                .Select(rec => new InvoiceBillTemplateItem(rec))
                .ToList();

            var properties = InvoiceReportHelper.GetInvoiceBillTemplateProperties(
                textEditDocNum.Text,
                dateEditIncomingDateTime.EditValue as DateTime?,
                PrintTemplateHeaderSettingsHelper.Create(new[] { controller.DocumentStores.FirstOrDefault() }),
                Counteragent,
                items.Count);

            var templateContainer = new InvoiceBillTemplateContainer(properties, items, !controller.IsDocumentSaved);
            PrintTemplateProvider.Instance.ShowReport(templateContainer, false);
        }

        #region EventHandlers

        private void AddFromIncomingInvoice_ItemClick(object sender, ItemClickEventArgs e)
        {
            Controller.AddRecordsFromInvoice();
        }

        private void FillFromIncomingInvoice_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Filling runs only when CheckIfCanFiilRecordsFromInvoice allows it, whereas adding
            // above runs without that check.
            if (CheckIfCanFiilRecordsFromInvoice())
                Controller.FillRecordsFromInvoice();
        }

        private void popupContainer_Closed(object sender, ClosedEventArgs e)
        {
            // On close, the tree focuses the node of the chosen incoming invoice so the next
            // opening shows it; when no node has that id, focus is left unchanged.
            if (Controller.ModelInvoiceDocument != null)
            {
                TreeListNode node = treeListIncomingInvoice.FindNodeByKeyID(Controller.ModelInvoiceDocument.Id);
                if (node != null)
                    treeListIncomingInvoice.FocusedNode = node;
            }
        }

        private void PopupIncomingInvoiceChooser_KeyDown(object sender, KeyEventArgs e)
        {
            // Modifiers must equal Alt alone, so Ctrl+Alt+Delete does not match; setting null goes
            // through the EditValueChanging handler like any other change.
            if (e.Modifiers == Keys.Alt && e.KeyCode == Keys.Delete)
                popupIncomingInvoice.EditValue = null;
        }

        private void popupIncomingInvoice_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // Hands the change event to the shared base logic together with the question and
            // caption texts for changing the incoming invoice.
            OnSelectedInvoiceChanging(e, Resources.ChangeIncomingInvoiceQuestion, Resources.IncomingInvoiceChangeCaption);
        }

        protected override void OnCounteragentChanged()
        {
            base.OnCounteragentChanged();
            // Re-evaluates which controls are enabled once the counteragent changes.
            SetViewEnabled();
        }

        protected override void PopupMenuActionsBeforePopup(object sender, CancelEventArgs e)
        {
            base.PopupMenuActionsBeforePopup(sender, e);

            // Clearing and hiding the template button on every opening keeps buttons from an
            // earlier opening from remaining; it is shown again only when template commands exist
            // for returned invoices with the current data.
            barButtonPrintTemplate.ClearLinks();
            barButtonPrintTemplate.Visibility = BarItemVisibility.Never;

            var dataProvider = GetTemplateDataProvider();
            var templateCommands = TemplateCommandManager.GetCommandsByType(TemplateModelType.ReturnedInvoice, dataProvider);
            if (!templateCommands.Any())
                return;

            barButtonPrintTemplate.Visibility = BarItemVisibility.Always;
            CreateCustomTemplateButtons(templateCommands);
        }

        #endregion EventHandlers
    }
}
