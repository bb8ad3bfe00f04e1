/*
 * Builds the editing screen for a returned invoice and labels it for goods coming back from a
 * buyer, on top of a shared returned-invoice base view. At setup it places extra header controls
 * (the source invoice label and a processing-mode selector), rearranges and relabels inherited
 * controls, and shows the income-price grid band only for the RETURN_DISH mode. Menu actions,
 * refresh and printing all go through IncomingReturnedInvoiceController, which is reached by
 * casting the base controller. Handlers are attached in SubscribeToEvents and removed one-for-one
 * in UnsubscribeFromEvents.
 */
using System.Collections.Generic;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using Brarovo.Common;
using Brarovo.Common.Models;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.Completion;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Invoices.Controllers;
using Brarovo.UI.PrintTemplates;
using Brarovo.UI.PrintTemplates.Core.Interfaces;
using Brarovo.UI.PrintTemplates.Core.Providers;
using Brarovo.UI.PrintTemplates.Documents.IncomingReturnedInvoice;
using Brarovo.UI.PrintTemplates.Models.Common;
using System;
using System.Linq;
using System.Windows.Forms;
using Brarovo.UI.Properties;
using Brarovo.Framework.Common.Currency;

namespace Brarovo.UI.Invoices.Views
{
    public sealed class IncomingReturnedInvoiceView : BaseReturnedInvoiceView
    {
        /// <summary>
        /// Menu item for recalculating income prices; it is created in the constructor rather than
        /// in InitializeComponent, so it stays null when the view is hosted by the designer.
        /// </summary>
        private readonly BarButtonItem barButtonUpdateIncomePrices;
        private System.ComponentModel.IContainer components;
        private LabelControl labelIncomingInvoice;
        private LabelControl labelProcessingMode;
        private BrarovoCompletion completionProcessingMode;

        /// <summary>
        /// InitializeComponent runs first so that inherited and new controls exist before the
        /// run-time-only button is attached to barManagerActions.
        /// </summary>
        public IncomingReturnedInvoiceView()
        {
            InitializeComponent();
            if (VsHelper.IsDesigntime)
            {
                return;
            }
            barButtonUpdateIncomePrices = new BarButtonItem(barManagerActions, Resources.IncomingReturnedInvoiceRecalculateIncomePricesButtonText);
        }

        /// <summary>
        /// Casts the inherited controller on every access and throws BrarovoException if it is
        /// missing or of another type, so every caller fails with a clear message instead of a null
        /// reference.
        /// </summary>
        private IncomingReturnedInvoiceController Controller
        {
            get
            {
                if (controller == null)
                {
                    throw new BrarovoException("controller must be not null");
                }
                var incomingReturnedInvoiceController = controller as IncomingReturnedInvoiceController;
                if (incomingReturnedInvoiceController == null)
                {
                    throw new BrarovoException("Wrong type. Expected IncomingReturnedInvoiceController");
                }
                return incomingReturnedInvoiceController;
            }
        }

        /// <summary>
        /// The counteragent type currently chosen in completionSupplierType; null when nothing is
        /// selected or the value is of another type.
        /// </summary>
        private CounteragentType CounteragentType
        {
            get { return completionSupplierType.EditValue as CounteragentType; }
        }

        /// <summary>
        /// Always shows the local tax bands for this invoice kind, whatever the base default is.
        /// </summary>
        protected override bool ShowLocalTaxBands
        {
            get { return true; }
        }

        #region Initialization

        /// <summary>
        /// The order matters: the base layout comes first, then cells are reassigned, and in
        /// automatic mode MoveControlsAutomatic overrides rows set by SetUpTableLayoutCells.
        /// Running it before SetUpTableLayoutCells would leave the non-automatic rows in place.
        /// </summary>
        protected override void SetInitialHeaderLayout()
        {
            base.SetInitialHeaderLayout();
            SetUpTableLayoutCells();
            SetElementsVisible();
            SetLabelsForReturnFromBuyer();
            if (Controller.IsAutomatic)
            {
                HideControlsAutomatic();
                MoveControlsAutomatic();
            }
        }

        /// <summary>
        /// With the supplier type, counteragent and source invoice rows hidden, the remaining
        /// controls shift up. For example, the revenue account moves from row 3 to row 1,
        /// processing mode moves from row 4 to row 3, and the actions button moves from row 5 to
        /// row 4.
        /// </summary>
        public override void MoveControlsAutomatic()
        {
            headerLayoutPanel.SetRow(labelProcessingMode, 3);
            headerLayoutPanel.SetRow(completionProcessingMode, 3);
            headerLayoutPanel.SetRow(buttonActions, 4);
            headerLayoutPanel.SetRow(checkDefaultStore, 0);
            headerLayoutPanel.SetRow(completionDefaultStore, 0);
            headerLayoutPanel.SetRow(labelRevenueAccount, 1);
            headerLayoutPanel.SetRow(completionRevenueAccount, 1);
            headerLayoutPanel.SetRow(completionAccountTo, 2);
            headerLayoutPanel.SetRow(labelAccountTo, 2);
            headerLayoutPanel.SetRow(completionConception, 3);
            headerLayoutPanel.SetRow(labelConception, 3);
        }

        /// <summary>
        /// In automatic mode the counteragent and the source invoice are not chosen by hand, so
        /// their labels and editors are hidden.
        /// </summary>
        public override void HideControlsAutomatic()
        {
            labelSupplierType.Visible = completionSupplierType.Visible = labelCounteragent.Visible = 
                completionCounteragent.Visible = labelIncomingInvoice.Visible = popupIncomingInvoice.Visible = false;
        }

        /// <summary>
        /// Adds the three controls created in InitializeComponent at (column, row) positions, for
        /// example the processing mode at column 1, row 4. It pushes the actions button down to row
        /// 5 and puts the supplier type and revenue account in columns 2–3 beside the existing
        /// left-hand controls.
        /// </summary>
        private void SetUpTableLayoutCells()
        {
            headerLayoutPanel.Controls.Add(labelIncomingInvoice, 0, 3);
            headerLayoutPanel.Controls.Add(labelProcessingMode, 0, 4);
            headerLayoutPanel.Controls.Add(completionProcessingMode, 1, 4);
            headerLayoutPanel.SetRow(buttonActions, 5);
            headerLayoutPanel.SetRow(completionCounteragent, 1);
            headerLayoutPanel.SetRow(labelCounteragent, 1);
            headerLayoutPanel.SetRow(completionDefaultStore, 2);
            headerLayoutPanel.SetRow(checkDefaultStore, 2);
            headerLayoutPanel.SetColumn(completionRevenueAccount, 3);
            headerLayoutPanel.SetRow(completionRevenueAccount, 3);
            headerLayoutPanel.SetColumn(labelRevenueAccount, 2);
            headerLayoutPanel.SetRow(labelRevenueAccount, 3);
            headerLayoutPanel.SetRow(completionAccountTo, 4);
            headerLayoutPanel.SetRow(labelAccountTo, 4);
            headerLayoutPanel.SetRow(completionConception, 5);
            headerLayoutPanel.SetRow(labelConception, 5);
            headerLayoutPanel.SetColumn(labelSupplierType, 2);
            headerLayoutPanel.SetColumn(completionSupplierType, 3);
            headerLayoutPanel.SetRow(completionSupplierType, 0);
            headerLayoutPanel.SetColumn(checkStoreCostAffected, 1);
        }

        /// <summary>
        /// Replaces the inherited incoming-invoice wording with buyer and outgoing-invoice wording.
        /// The date label shows date only when the user may not edit the invoice time, and date and
        /// time otherwise.
        /// </summary>
        private void SetLabelsForReturnFromBuyer()
        {
            labelCounteragent.Text = Resources.InvoiceFormControlBuyer;
            checkDefaultStore.Text = Resources.ToStore;
            labelIncomingInvoice.Text = Resources.OutgoingInvoice;
            barButtonFillFromIncomingInvoce.Caption = Resources.FillFromOutgoingInvoice;
            barButtonAddFromIncomingInvoice.Caption = Resources.AddFromOutgoingInvoice;
            labelDateIncoming.Text = Controller.UserCannotEditInvoiceTime
                ? Resources.ReturnedInvoiceViewInvoiceDateText
                : Resources.ReturnedInvoiceViewInvoiceDateAndTimeText;
        }

        /// <summary>
        /// Shows supplier type, revenue account and the product size band, and hides the store-cost
        /// checkbox and the self-price, discount and customs declaration bands.
        /// </summary>
        private void SetElementsVisible()
        {
            labelSupplierType.Visible = true;
            completionSupplierType.Visible = true;
            completionRevenueAccount.Visible = true;
            labelRevenueAccount.Visible = true;
            gridBandProductSize.Visible = true;
            checkStoreCostAffected.Visible = gridBandSelfPrice.Visible = 
                gridBandDiscount.Visible = gridBandCustomsDeclarationNumber.Visible = false;
        }

        /// <summary>
        /// The base sets the common editors first; the supplier type and revenue account then
        /// follow the same IsViewEditable flag.
        /// </summary>
        protected override void SetViewEnabled()
        {
            base.SetViewEnabled();
            completionSupplierType.Enabled = completionRevenueAccount.Enabled = IsViewEditable;
        }

        /// <summary>
        /// Appends the income-price item after the base items and starts a new group, so a
        /// separator appears above it.
        /// </summary>
        protected override void InitPopupMenu(PopupMenu popupMenu)
        {
            base.InitPopupMenu(popupMenu);
            popupMenu.AddItem(barButtonUpdateIncomePrices).BeginGroup = true;
        }

        /// <summary>
        /// UpdateSupplierType runs after the base data models are assigned, so the counteragent
        /// list matches the supplier type already bound to the view.
        /// </summary>
        protected override void AssignDataModels()
        {
            base.AssignDataModels();
            UpdateSupplierType();
            completionRevenueAccount.Properties.DataModel = BrarovoCompletionModels.INSTANCE.CreateIncomeExpensesLiabilitiesAccounts();
            completionAccountTo.Properties.DataModel = BrarovoCompletionModels.INSTANCE.CreateIncomeExpensesAccounts();
            completionProcessingMode.Properties.DataModel = BrarovoCompletionModels.INSTANCE.CreateIncomingReturnedInvoiceProcessingMode();
        }

        #endregion

        #region Subscription

        /// <summary>
        /// Each handler attached here must have a matching removal in UnsubscribeFromEvents, or
        /// repeated subscribe calls would run handlers more than once.
        /// </summary>
        public override void SubscribeToEvents()
        {
            base.SubscribeToEvents();
            popupIncomingInvoice.Closed += popupContainer_Closed;
            barButtonAddFromIncomingInvoice.ItemClick += AddFromIncomingInvoice_ItemClick;
            barButtonFillFromIncomingInvoce.ItemClick += FillFromIncomingInvoice_ItemClick;
            barButtonUpdateIncomePrices.ItemClick += BarButtonUpdateIncomePrices_ItemClick;
            barButtonPrintReturnedInvoice.ItemClick += PrintReturnedInvoice_ItemClick;
            popupIncomingInvoice.EditValueChanging += popupIncomingInvoice_EditValueChanging;
            completionProcessingMode.EditValueChanged += completionProcessingMode_EditValueChanged;
        }
        
        public override void UnsubscribeFromEvents()
        {
            base.UnsubscribeFromEvents();
            popupIncomingInvoice.Closed -= popupContainer_Closed;
            barButtonAddFromIncomingInvoice.ItemClick -= AddFromIncomingInvoice_ItemClick;
            barButtonFillFromIncomingInvoce.ItemClick -= FillFromIncomingInvoice_ItemClick;
            barButtonUpdateIncomePrices.ItemClick -= BarButtonUpdateIncomePrices_ItemClick;
            barButtonPrintReturnedInvoice.ItemClick -= PrintReturnedInvoice_ItemClick;
            popupIncomingInvoice.EditValueChanging -= popupIncomingInvoice_EditValueChanging;
            completionProcessingMode.EditValueChanged -= completionProcessingMode_EditValueChanged;
        }

        #endregion

        /// <summary>
        /// Syncs the income-price band with the processing mode stored in the loaded model, not
        /// only with later edits in the selector. Throws if the controller's model is not an
        /// IncomingReturnedInvoiceModel.
        /// </summary>
        protected override void AfterSetInvoiceData()
        {
            base.AfterSetInvoiceData();
            var incomingReturnedInvoiceModel = Controller.GetInvoiceModel() as IncomingReturnedInvoiceModel;
            if (incomingReturnedInvoiceModel == null)
            {
                throw new BrarovoException("Model must be not null.");
            }
            ChangeVisibilityOnProcessingModeChange(incomingReturnedInvoiceModel.ProcessingMode);
        }

        /// <summary>
        /// After the base refresh, the controller reloads the invoice records.
        /// </summary>
        public override void OnBrarovoRefresh()
        {
            base.OnBrarovoRefresh();
            Controller.UpdateInvoiceRecords();
        }

        /// <summary>
        /// When one such invoice tab closes, the list of these documents is brought to the front
        /// and its grid is refreshed. This is skipped during a close-all operation, or when that
        /// list tab is not found.
        /// </summary>
        protected override void AfterCloseTabPage()
        {
            base.AfterCloseTabPage();
            if (CloseAllController.Instance.IsClosingAll)
            {
                return;
            }
            var control = TabManager.INSTANCE.GetControlById(IncomingReturnedInvoiceTabPage.Id);
            if (control == null)
            {
                return;
            }
            TabManager.INSTANCE.AddOrSelectPage(control, string.Empty, IncomingReturnedInvoiceTabPage.Id, null);
            var incomingReturnedInvocieDocumentManager = control as IncomingReturnedInvocieDocumentManager;
            if (incomingReturnedInvocieDocumentManager != null)
            {
                incomingReturnedInvocieDocumentManager.RefreshGrid(false);
            }
        }

        /// <summary>
        /// Rebuilds the counteragent completion list for the selected type: suppliers (with a
        /// filter), clients, or employees for any other type. The old model is disposed before it
        /// is replaced. With no type selected, the current model is kept unchanged.
        /// </summary>
        private void UpdateSupplierType()
        {
            var supplierType = CounteragentType;
            if (supplierType == null)
            {
                return;
            }
            if (completionCounteragent.Properties.DataModel != null)
            {
                completionCounteragent.Properties.DataModel.Dispose();
                completionCounteragent.Properties.DataModel = null;
            }
            UserCompletionModel model;
            if (supplierType.IsSupplier)
            {
                model = BrarovoCompletionModels.INSTANCE.CreateSupplier();
                // Keeps only suppliers that are visible for the current DefaultStore.
                model.AddSoftFilter(string.Empty, supplier => supplier.IsVisibleForStore(DefaultStore));
            }
            else if (supplierType.IsClient)
            {
                model = BrarovoCompletionModels.INSTANCE.CreateClient();
            }
            else
            {
                model = BrarovoCompletionModels.INSTANCE.CreateEmployee(null);
            }
            completionCounteragent.Properties.DataModel = model;
        }

        /// <summary>
        /// Runs each time the actions menu opens. The income-price item is enabled only when a
        /// source invoice is chosen and the view is editable. The template submenu is cleared and
        /// hidden, and is shown again only when template commands exist for this document type.
        /// Building the data provider throws if the model has the wrong type.
        /// </summary>
        protected override void PopupMenuActionsBeforePopup(object sender, System.ComponentModel.CancelEventArgs e)
        {
            base.PopupMenuActionsBeforePopup(sender, e);
            barButtonUpdateIncomePrices.Enabled = Controller.ModelInvoiceDocument != null && IsViewEditable;
            barButtonPrintTemplate.ClearLinks();
            barButtonPrintTemplate.Visibility = BarItemVisibility.Never;
            var templateProvider = GetTemplateDataProvider();
            var commands = TemplateCommandManager.GetCommandsByType(TemplateModelType.IncomingReturnedInvoice, templateProvider);
            if (commands.IsEmpty()) 
            {
                return;
            }
            barButtonPrintTemplate.Visibility = BarItemVisibility.Always;
            CreateCustomTemplateButtons(commands);
        }

        /// <summary>
        /// Copies the header fields from the model into print properties. The invoice text is empty
        /// when no source invoice is chosen, and records without a product are dropped: three
        /// records with one blank product give two printed rows.
        /// </summary>
        private ITemplateDataProvider GetTemplateDataProvider()
        {
            var model = Controller.GetInvoiceModel() as IncomingReturnedInvoiceModel;
            if (model == null)
            {
                throw new BrarovoException("Model must be not null.");
            }
            var properties = new IncomingReturnedInvoiceProperties
            {
                Number = model.InvoiceNumber,
                Date = model.InvoiceDate,
                Conception = model.Conception,
                Comment = model.InvoiceComment,
                DefaultStore = model.DefaultStore,
                InvoiceText = model.InvoiceTreeDocument == null ? string.Empty : model.InvoiceTreeDocument.Name,
                Supplier = model.Counteragent,
                AccountTo = model.AccountTo,
                RevenueAccount = model.RevenueAccount,
                Iban = model.Iban,
                SwiftBic = model.SwiftBic,
                RegistrationNumber = model.RegistrationNumber
            };
            var recordsToPrint = model.RecordList.Where(rec => rec.Product != null).ToList();
            var templateProvider = new IncomingReturnedInvoiceDataProvider(recordsToPrint, properties, Controller.IsDocumentSaved);
            return templateProvider;
        }

        private void AddFromIncomingInvoice_ItemClick(object sender, ItemClickEventArgs e)
        {
            Controller.AddRecordsFromInvoice();
        }

        /// <summary>
        /// Fills records only after the inherited check allows replacing the current records.
        /// </summary>
        private void FillFromIncomingInvoice_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (CheckIfCanFiilRecordsFromInvoice())
            {
                Controller.FillRecordsFromInvoice();
            }
        }

        private void BarButtonUpdateIncomePrices_ItemClick(object sender, ItemClickEventArgs e)
        {
            Controller.UpdateIncomePrices();
        }
        
        /// <summary>
        /// When the chooser closes, focuses the tree node of the currently selected source invoice
        /// so reopening the popup shows it. Nothing changes when no invoice is selected or its node
        /// is not found.
        /// </summary>
        private void popupContainer_Closed(object sender, ClosedEventArgs e)
        {
            if (Controller.ModelInvoiceDocument == null)
            {
                return;
            }
            TreeListNode treeNode = treeListIncomingInvoice.FindNodeByKeyID(Controller.ModelInvoiceDocument.Id);
            if (treeNode != null)
            {
                treeListIncomingInvoice.FocusedNode = treeNode;
            }
        }

        /// <summary>
        /// Sets the shared CompanySetup store to the first store on the document, or to null.
        /// Printed items come only from rows that have an InvoiceProduct, while the total sums
        /// RecordSum over every row in DataSource. The container receives the inverse of the saved
        /// flag.
        /// </summary>
        private void PrintReturnedInvoice_ItemClick(object sender, ItemClickEventArgs e)
        {
            CompanySetup.INSTANCE.Store = Controller.DocumentStores.Any() ? Controller.DocumentStores.First() : null;
            var supplier = completionCounteragent.EditValue as User;
            var supplierName = supplier == null ? string.Empty : supplier.NameLocal;
            var comment = memoEditComment.Text;
            var items = Controller.DataSource.Where(rec => rec != null && rec.InvoiceProduct != null).Select(rec => new IncomingReturnedInvoiceTemplateItem(rec)).ToList();
            var invoiceSum = Controller.DataSource.Sum(rec => rec.RecordSum);
            var template = new IncomingReturnedInvoiceTemplateProperties(CompanySetup.INSTANCE.LegalName, textEditDocNum.Text, dateEditIncomingDateTime.DateTime.ToShortDateString(), CompanySetup.INSTANCE.CompanyName,
                supplierName, InvoiceReportHelper.GetListOfStores(Controller.DataSource).AsString(), comment, invoiceSum, CurrencyHelper.CreateCurrencyStr(invoiceSum),
                CurrencyHelper.GuiCurrencyName, items);
            var templateContainer = new IncomingReturnedInvoiceTemplateContainer(template, items, !Controller.IsDocumentSaved);
            PrintTemplateProvider.Instance.ShowReport(templateContainer, false);
        }

        /// <summary>
        /// Delegates to the base confirmation with outgoing-invoice wording; the base can cancel
        /// the change through e.
        /// </summary>
        private void popupIncomingInvoice_EditValueChanging(object sender, ChangingEventArgs e)
        {
            OnSelectedInvoiceChanging(e, Resources.ChangeOutgoingInvoiceQuestion, Resources.OutgoingInvoiceChangeCaption);
        }

        /// <summary>
        /// Ignores null values and values of any other type, leaving the band as it was.
        /// </summary>
        private void completionProcessingMode_EditValueChanged(object sender, EventArgs e)
        {
            var processingMode = completionProcessingMode.EditValue  as IncomingReturnedInvoiceProcessingMode;
            if (processingMode != null)
            {
                ChangeVisibilityOnProcessingModeChange(processingMode);
            }
        }

        /// <summary>
        /// Compares by reference against the RETURN_DISH instance, so the income-price band is
        /// visible only for that mode and hidden for every other mode.
        /// </summary>
        private void ChangeVisibilityOnProcessingModeChange(IncomingReturnedInvoiceProcessingMode processingMode)
        {
            gridBandIncomePrices.Visible = processingMode == IncomingReturnedInvoiceProcessingMode.RETURN_DISH;
        }

        /// <summary>
        /// Releases the designer container, then lets the base dispose the inherited controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the label and processing-mode controls. Inherited editors are bracketed with
        /// BeginInit/EndInit so that property changes apply as one batch. The source invoice popup
        /// is bound to InvoiceTreeDocument and updates on every property change, and the processing
        /// mode is bound to ProcessingMode and cannot be set to null.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(IncomingReturnedInvoiceView));
            labelIncomingInvoice = new LabelControl();
            labelProcessingMode = new LabelControl();
            completionProcessingMode = new BrarovoCompletion();
            ((System.ComponentModel.ISupportInitialize)checkStoreCostAffected.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)completionInvoiceProduct).BeginInit();
            ((System.ComponentModel.ISupportInitialize)completionInvoiceProductSize).BeginInit();
            ((System.ComponentModel.ISupportInitialize)headerPanel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bottomPanel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)brarovoCompletionSupplierProductCode).BeginInit();
            ((System.ComponentModel.ISupportInitialize)brarovoCompletionSupplierProduct).BeginInit();
            ((System.ComponentModel.ISupportInitialize)comboContainerType).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemBrarovoTextEditPackageAmount).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemBrarovoTextEditInCount).BeginInit();
            ((System.ComponentModel.ISupportInitialize)completionStore).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemBrarovoTextEditPrice).BeginInit();
            ((System.ComponentModel.ISupportInitialize)comboPriceM).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemTextEditDiscount).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemBrarovoTextEditNds).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemBrarovoTextEditNDSSum).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditRecordSum).BeginInit();
            ((System.ComponentModel.ISupportInitialize)comboInCountM).BeginInit();
            ((System.ComponentModel.ISupportInitialize)comboSupName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)supplierProductLookUpEdit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)completionCounteragent.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)popupIncomingInvoice.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)popupContainerIncomingInvoiceChooser).BeginInit();
            ((System.ComponentModel.ISupportInitialize)popupMenuActions).BeginInit();
            ((System.ComponentModel.ISupportInitialize)completionAccountTo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)errorProvider).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bindingSourceGridData).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bindingSourceData).BeginInit();
            ((System.ComponentModel.ISupportInitialize)completionProcessingMode.Properties).BeginInit();
            SuspendLayout();
            // 
            // bindingSourceGridData
            // 
            bindingSourceGridData.DataSource = typeof(AbstractInvoiceRecord);
            // 
            // headerPanel
            // 
            headerPanel.Appearance.ForeColor = System.Drawing.Color.Black;
            headerPanel.Appearance.Options.UseForeColor = true;
            // 
            // bottomPanel
            // 
            bottomPanel.Appearance.BackColor = System.Drawing.Color.Transparent;
            bottomPanel.Appearance.Options.UseBackColor = true;
            // 
            // repositoryItemBrarovoTextEditPackageAmount
            // 
            repositoryItemBrarovoTextEditPackageAmount.DisplayFormat.FormatString = "n3";
            repositoryItemBrarovoTextEditPackageAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            repositoryItemBrarovoTextEditPackageAmount.EditFormat.FormatString = "n3";
            repositoryItemBrarovoTextEditPackageAmount.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            repositoryItemBrarovoTextEditPackageAmount.Mask.EditMask = "n3";
            repositoryItemBrarovoTextEditPackageAmount.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            repositoryItemBrarovoTextEditPackageAmount.Mask.UseMaskAsDisplayFormat = true;
            // 
            // repositoryItemBrarovoTextEditInCount
            // 
            repositoryItemBrarovoTextEditInCount.DisplayFormat.FormatString = "n3";
            repositoryItemBrarovoTextEditInCount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            repositoryItemBrarovoTextEditInCount.EditFormat.FormatString = "n3";
            repositoryItemBrarovoTextEditInCount.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            repositoryItemBrarovoTextEditInCount.Mask.EditMask = "n3";
            repositoryItemBrarovoTextEditInCount.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            repositoryItemBrarovoTextEditInCount.Mask.UseMaskAsDisplayFormat = true;
            // 
            // repositoryItemBrarovoTextEditPrice
            // 
            repositoryItemBrarovoTextEditPrice.DisplayFormat.FormatString = "n2";
            repositoryItemBrarovoTextEditPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            repositoryItemBrarovoTextEditPrice.EditFormat.FormatString = "n2";
            repositoryItemBrarovoTextEditPrice.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            repositoryItemBrarovoTextEditPrice.Mask.EditMask = "n2";
            repositoryItemBrarovoTextEditPrice.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            repositoryItemBrarovoTextEditPrice.Mask.UseMaskAsDisplayFormat = true;
            // 
            // repositoryItemTextEditDiscount
            // 
            repositoryItemTextEditDiscount.Mask.EditMask = "n2";
            repositoryItemTextEditDiscount.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            repositoryItemTextEditDiscount.Mask.UseMaskAsDisplayFormat = true;
            // 
            // repositoryItemBrarovoTextEditNds
            // 
            repositoryItemBrarovoTextEditNds.Mask.EditMask = "n2";
            repositoryItemBrarovoTextEditNds.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            repositoryItemBrarovoTextEditNds.Mask.UseMaskAsDisplayFormat = true;
            // 
            // textEditRecordSum
            // 
            textEditRecordSum.Mask.EditMask = "n2";
            textEditRecordSum.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            textEditRecordSum.Mask.UseMaskAsDisplayFormat = true;
            // 
            // popupIncomingInvoice
            // 
            popupIncomingInvoice.DataBindings.Add(new Binding("EditValue", bindingSourceData, "InvoiceTreeDocument", true, DataSourceUpdateMode.OnPropertyChanged));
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
            completionAccountTo.DataBindings.Add(new Binding("EditValue", bindingSourceData, "AccountTo", true));
            // 
            // labelAccountTo
            // 
            resources.ApplyResources(labelAccountTo, "labelAccountTo");
            // 
            // completionSupplierType
            // 
            completionSupplierType.DataBindings.Add(new Binding("EditValue", bindingSourceData, "CounteragentType", true));
            // 
            // completionRevenueAccount
            // 
            resources.ApplyResources(completionRevenueAccount, "completionRevenueAccount");
            completionRevenueAccount.DataBindings.Add(new Binding("EditValue", bindingSourceData, "RevenueAccount", true));
            // 
            // bindingSourceData
            // 
            bindingSourceData.DataSource = typeof(IncomingReturnedInvoiceModel);
            // 
            // labelIncomingInvoice
            // 
            resources.ApplyResources(labelIncomingInvoice, "labelIncomingInvoice");
            labelIncomingInvoice.Name = "labelIncomingInvoice";
            // 
            // labelProcessingMode
            // 
            resources.ApplyResources(labelProcessingMode, "labelProcessingMode");
            labelProcessingMode.Name = "labelProcessingMode";
            // 
            // completionProcessingMode
            // 
            resources.ApplyResources(completionProcessingMode, "completionProcessingMode");
            completionProcessingMode.DataBindings.Add(new Binding("EditValue", bindingSourceData, "ProcessingMode", true));
            completionProcessingMode.EnterMoveNextControl = true;
            completionProcessingMode.Name = "completionProcessingMode";
            completionProcessingMode.Properties.AddIfNotExists = false;
            completionProcessingMode.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            completionProcessingMode.Properties.Buttons.AddRange(new[]
            {
                new EditorButton((ButtonPredefines)resources.GetObject("completionProcessingMode.Properties.Buttons"))
            });
            completionProcessingMode.Properties.CurrentObject = null;
            completionProcessingMode.Properties.DataModel = null;
            completionProcessingMode.Properties.DropDownRows = 13;
            completionProcessingMode.Properties.ExactNameDeletedITemsShow = true;
            completionProcessingMode.Properties.FirstColumnWidth = 20;
            completionProcessingMode.Properties.HotTrackItems = false;
            completionProcessingMode.Properties.ImmediatePopup = true;
            completionProcessingMode.Properties.NullText = resources.GetString("completionProcessingMode.Properties.NullText");
            completionProcessingMode.Properties.ShowAddButton = false;
            completionProcessingMode.Properties.ShowEditButton = false;
            completionProcessingMode.Properties.ShowFooter = false;
            completionProcessingMode.Properties.ShowHeader = false;
            completionProcessingMode.Properties.ShowPopupShadow = false;
            completionProcessingMode.Properties.SortData = false;
            completionProcessingMode.Properties.TextEditStyle = TextEditStyles.Standard;
            completionProcessingMode.Properties.ValidateOnEnterKey = true;
            // 
            // IncomingReturnedInvoiceView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Name = "IncomingReturnedInvoiceView";
            ((System.ComponentModel.ISupportInitialize)checkStoreCostAffected.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)completionInvoiceProduct).EndInit();
            ((System.ComponentModel.ISupportInitialize)completionInvoiceProductSize).EndInit();
            ((System.ComponentModel.ISupportInitialize)headerPanel).EndInit();
            ((System.ComponentModel.ISupportInitialize)bottomPanel).EndInit();
            ((System.ComponentModel.ISupportInitialize)brarovoCompletionSupplierProductCode).EndInit();
            ((System.ComponentModel.ISupportInitialize)brarovoCompletionSupplierProduct).EndInit();
            ((System.ComponentModel.ISupportInitialize)comboContainerType).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemBrarovoTextEditPackageAmount).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemBrarovoTextEditInCount).EndInit();
            ((System.ComponentModel.ISupportInitialize)completionStore).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemBrarovoTextEditPrice).EndInit();
            ((System.ComponentModel.ISupportInitialize)comboPriceM).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemTextEditDiscount).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemBrarovoTextEditNds).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemBrarovoTextEditNDSSum).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditRecordSum).EndInit();
            ((System.ComponentModel.ISupportInitialize)comboInCountM).EndInit();
            ((System.ComponentModel.ISupportInitialize)comboSupName).EndInit();
            ((System.ComponentModel.ISupportInitialize)supplierProductLookUpEdit).EndInit();
            ((System.ComponentModel.ISupportInitialize)completionCounteragent.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)popupIncomingInvoice.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)popupContainerIncomingInvoiceChooser).EndInit();
            ((System.ComponentModel.ISupportInitialize)popupMenuActions).EndInit();
            ((System.ComponentModel.ISupportInitialize)completionAccountTo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)errorProvider).EndInit();
            ((System.ComponentModel.ISupportInitialize)bindingSourceGridData).EndInit();
            ((System.ComponentModel.ISupportInitialize)bindingSourceData).EndInit();
            ((System.ComponentModel.ISupportInitialize)completionProcessingMode.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
