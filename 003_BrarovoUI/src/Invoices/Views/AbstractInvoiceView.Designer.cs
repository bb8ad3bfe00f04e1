namespace Brarovo.UI.Invoices.Views
{
    using System;
    using System.Windows.Forms;
    using DevExpress.XtraGrid.Views.Grid;
    using System.Collections.Generic;

    using DevExpress.XtraEditors;
    using Brarovo.UI.Common.Controls.BrarovoGrid;

    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;

    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using System.ComponentModel;
    using Brarovo.Framework.UI.Common;
    using Brarovo.UI.Common.Controls.Completion;

    public partial class AbstractInvoiceView
    {
        /// <summary>
        /// Обязательный метод для поддержки конструктора - не изменяйте
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AbstractInvoiceView));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory defaultMenuItemsFactory1 = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            this.headerPanel = new DevExpress.XtraEditors.PanelControl();
            this.headerLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.labelDateIncoming = new System.Windows.Forms.Label();
            this.dateEditIncomingDateTime = new Brarovo.UI.Common.BrarovoDateEdit();
            this.bindingSourceData = new System.Windows.Forms.BindingSource();
            this.completionDefaultStore = new Brarovo.UI.Common.BrarovoCompletion();
            this.checkDefaultStore = new DevExpress.XtraEditors.CheckEdit();
            this.labelNumber = new System.Windows.Forms.Label();
            this.textEditDocNum = new DevExpress.XtraEditors.TextEdit();
            this.documentStatusPanel = new Brarovo.UI.Common.DocumentStatusPanel();
            this.labelComment = new DevExpress.XtraEditors.LabelControl();
            this.buttonActions = new DevExpress.XtraEditors.SimpleButton();
            this.completionConception = new Brarovo.UI.Common.BrarovoCompletion();
            this.labelConception = new DevExpress.XtraEditors.LabelControl();
            this.memoEditComment = new DevExpress.XtraEditors.MemoExEdit();
            this.completionSupplierType = new Brarovo.UI.Common.BrarovoCompletion();
            this.labelSupplierType = new System.Windows.Forms.Label();
            this.completionRevenueAccount = new Brarovo.UI.Common.BrarovoCompletion();
            this.labelRevenueAccount = new DevExpress.XtraEditors.LabelControl();
            this.popupIncomingInvoice = new DevExpress.XtraEditors.PopupContainerEdit();
            this.popupContainerIncomingInvoiceChooser = new DevExpress.XtraEditors.PopupContainerControl();
            this.completionCounteragent = new Brarovo.UI.Common.BrarovoCompletion();
            this.labelCounteragent = new System.Windows.Forms.Label();
            this.treeListIncomingInvoice = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumnName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.bottomPanel = new DevExpress.XtraEditors.PanelControl();
            this.tableLayoutPanelBottom = new System.Windows.Forms.TableLayoutPanel();
            this.lableSumInfo = new DevExpress.XtraEditors.LabelControl();
            this.labelSum = new DevExpress.XtraEditors.LabelControl();
            this.checkEditProcessed = new DevExpress.XtraEditors.CheckEdit();
            this.labelEstimatedCostPrices = new DevExpress.XtraEditors.LabelControl();
            this.panelRefreshOkCancelApplyPanel = new Brarovo.UI.Common.BrarovoRefreshOkCancelApplyPanel();
            this.gridInvoice = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
            this.bindingSourceGridData = new System.Windows.Forms.BindingSource();
            this.gridViewInvoice = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridView();
            this.gridBandNum = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnRowNumber = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.gridBandSupplierProductCode = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnSupplierProductCode = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.brarovoCompletionSupplierProductCode = new Brarovo.UI.Common.RepositoryItemBrarovoCompletion();
            this.gridBandSupplerProductName = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnSupplierProduct = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.brarovoCompletionSupplierProduct = new Brarovo.UI.Common.RepositoryItemBrarovoCompletion();
            this.gridBandInvoiceProductCode = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.comumnInvoiceProductCode = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.completionInvoiceProductCode = new Brarovo.UI.Common.RepositoryItemBrarovoCompletion();
            this.gridBandBarCode = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnInvoiceBarCode = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.completionInvoiceProductBarCode = new Brarovo.UI.Common.RepositoryItemBrarovoCompletion();
            this.gridBandProduct = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnInvoiceProduct = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.completionInvoiceProduct = new Brarovo.UI.Common.RepositoryItemBrarovoCompletion();
            this.gridBandProductSize = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnInvoiceProductSize = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.completionInvoiceProductSize = new Brarovo.UI.Common.RepositoryItemBrarovoCompletion();
            this.gridBandIncoming = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBandContainer = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnContainerType = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.comboContainerType = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.columnPackageCount = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.repositoryItemBrarovoTextEditPackageAmount = new Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit();
            this.gridBandMeasureUnit = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnAmountInMeasureUnit = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.repositoryItemBrarovoTextEditInCount = new Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit();
            this.gridBandToStore = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnStore = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.completionStore = new Brarovo.UI.Common.RepositoryItemBrarovoCompletion();
            this.gridBandRelease = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBandPriceWithVat = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnPriceWithVat = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.repositoryItemBrarovoTextEditPrice = new Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit();
            this.columnPriceM = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.gridBandPriceWithoutVat = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnPriceWithoutVat = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.gridBandSumPrice = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnSum = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.textEditRecordSum = new Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit();
            this.gridBandDiscount = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnDiscount = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.repositoryItemTextEditDiscount = new Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit();
            this.gridBandNDS = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBandPercent = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnNDSPercent = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.repositoryItemBrarovoTextEditNds = new Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit();
            this.gridBandSumPercent = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnNDSSum = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.repositoryItemBrarovoTextEditNDSSum = new Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit();
            this.gridBandSumWithoutNDS = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnSumWithoutNDS = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.gridBandLocalTax1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBandLocalTax1Percent = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnLocalTax1Percent = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.repositoryItemBrarovoTextEditLocalTaxPercent = new Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit();
            this.gridBandLocalTax1Sum = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnLocalTax1Sum = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.repositoryItemBrarovoTextEditLocalTaxSum = new Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit();
            this.gridBandLocalTax1VatPercent = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnLocalTax1NdsPercent = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.gridBandLocalTax1VatSum = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnLocalTax1NdsSum = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.gridBandLocalTax2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBandLocalTax2Percent = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnLocalTax2Percent = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.gridBandLocalTax2Sum = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnLocalTax2Sum = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.gridBandLocalTax2VatPercent = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnLocalTax2NdsPercent = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.gridBandLocalTax2VatSum = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnLocalTax2NdsSum = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.gridBandLocalTax3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBandLocalTax3Percent = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnLocalTax3Percent = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.gridBandLocalTax3Sum = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnLocalTax3Sum = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.gridBandLocalTax3VatPercent = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnLocalTax3NdsPercent = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.gridBandLocalTax3VatSum = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnLocalTax3NdsSum = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.gridBandLocalTax4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBandLocalTax4Percent = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnLocalTax4Percent = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.gridBandLocalTax4Sum = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnLocalTax4Sum = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.gridBandLocalTax4VatPercent = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnLocalTax4NdsPercent = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.gridBandLocalTax4VatSum = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnLocalTax4NdsSum = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.gridBandLocalTax5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBandLocalTax5Percent = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnLocalTax5Percent = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.gridBandLocalTax5Sum = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnLocalTax5Sum = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.gridBandLocalTax5VatPercent = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnLocalTax5NdsPercent = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.gridBandLocalTax5VatSum = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnLocalTax5NdsSum = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.gridBandSelfPrice = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBandForUnit = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnCostPerUnit = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.gridBandSumm = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnCostSummary = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.gridBandIncomePrices = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBandIncomePricePerUnit = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnIncomePricePerUnit = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.repositoryItemBrarovoTextEditIncomePricePerUnit = new Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit();
            this.gridBandIncomePriceSum = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnIncomePriceSum = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.repositoryItemBrarovoTextEditIncomePriceSum = new Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit();
            this.gridBandRemainBefore = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnChangeBefore = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.gridBandRemainAfter = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnChangeAfter = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.gridBandCustomsDeclarationNumber = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnCustomsDeclarationNumber = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.gridBandProducer = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnProducer = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.repositoryItemComboBoxProducer = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.columnIncomingProdM = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.comboInCountM = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.comboPriceM = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.comboSupName = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.supplierProductLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.invoiceToolTip = new DevExpress.Utils.ToolTipController(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barManagerActions = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonClearInvoice = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenuActions = new DevExpress.XtraBars.PopupMenu(this.components);
            this.completionAccountTo = new Brarovo.UI.Common.BrarovoCompletion();
            this.labelAccountTo = new DevExpress.XtraEditors.LabelControl();
            this.errorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider();
            this.tabsProductTypes = new Brarovo.UI.Common.src.Controls.ProductTypeFilterControl.ProductTypeFilterableTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.checkStoreCostAffected = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.headerPanel)).BeginInit();
            this.headerPanel.SuspendLayout();
            this.headerLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditIncomingDateTime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditIncomingDateTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionDefaultStore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDefaultStore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDocNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionConception.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditComment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionSupplierType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionRevenueAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupIncomingInvoice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerIncomingInvoiceChooser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionCounteragent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListIncomingInvoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bottomPanel)).BeginInit();
            this.bottomPanel.SuspendLayout();
            this.tableLayoutPanelBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditProcessed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridInvoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceGridData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInvoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.brarovoCompletionSupplierProductCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.brarovoCompletionSupplierProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionInvoiceProductCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionInvoiceProductBarCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionInvoiceProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionInvoiceProductSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboContainerType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBrarovoTextEditPackageAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBrarovoTextEditInCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionStore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBrarovoTextEditPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRecordSum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditDiscount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBrarovoTextEditNds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBrarovoTextEditNDSSum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBrarovoTextEditLocalTaxPercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBrarovoTextEditLocalTaxSum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBrarovoTextEditIncomePricePerUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBrarovoTextEditIncomePriceSum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxProducer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboInCountM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboPriceM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboSupName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.supplierProductLookUpEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerActions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuActions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionAccountTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabsProductTypes)).BeginInit();
            this.tabsProductTypes.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkStoreCostAffected.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // headerPanel
            // 
            this.headerPanel.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("headerPanel.Appearance.ForeColor")));
            this.headerPanel.Appearance.Options.UseForeColor = true;
            this.headerPanel.Controls.Add(this.headerLayoutPanel);
            resources.ApplyResources(this.headerPanel, "headerPanel");
            this.headerPanel.Name = "headerPanel";
            // 
            // headerLayoutPanel
            // 
            resources.ApplyResources(this.headerLayoutPanel, "headerLayoutPanel");
            this.headerLayoutPanel.Controls.Add(this.labelDateIncoming, 0, 1);
            this.headerLayoutPanel.Controls.Add(this.dateEditIncomingDateTime, 1, 1);
            this.headerLayoutPanel.Controls.Add(this.completionDefaultStore, 3, 1);
            this.headerLayoutPanel.Controls.Add(this.checkDefaultStore, 2, 1);
            this.headerLayoutPanel.Controls.Add(this.labelNumber, 0, 0);
            this.headerLayoutPanel.Controls.Add(this.textEditDocNum, 1, 0);
            this.headerLayoutPanel.Controls.Add(this.documentStatusPanel, 4, 0);
            this.headerLayoutPanel.Controls.Add(this.labelComment, 0, 2);
            this.headerLayoutPanel.Controls.Add(this.buttonActions, 1, 4);
            this.headerLayoutPanel.Controls.Add(this.completionConception, 3, 3);
            this.headerLayoutPanel.Controls.Add(this.labelConception, 2, 3);
            this.headerLayoutPanel.Controls.Add(this.memoEditComment, 1, 2);
            this.headerLayoutPanel.Controls.Add(this.completionSupplierType, 6, 1);
            this.headerLayoutPanel.Controls.Add(this.labelSupplierType, 6, 0);
            this.headerLayoutPanel.Controls.Add(this.completionRevenueAccount, 6, 3);
            this.headerLayoutPanel.Controls.Add(this.labelRevenueAccount, 6, 2);
            this.headerLayoutPanel.Name = "headerLayoutPanel";
            // 
            // labelDateIncoming
            // 
            resources.ApplyResources(this.labelDateIncoming, "labelDateIncoming");
            this.labelDateIncoming.Name = "labelDateIncoming";
            // 
            // dateEditIncomingDateTime
            // 
            resources.ApplyResources(this.dateEditIncomingDateTime, "dateEditIncomingDateTime");
            this.dateEditIncomingDateTime.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceData, "InvoiceDate", true));
            this.dateEditIncomingDateTime.Name = "dateEditIncomingDateTime";
            this.dateEditIncomingDateTime.Properties.AllowNull = true;
            this.dateEditIncomingDateTime.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEditIncomingDateTime.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("dateEditIncomingDateTime.Properties.Appearance.BackColor")));
            this.dateEditIncomingDateTime.Properties.Appearance.Options.UseBackColor = true;
            this.dateEditIncomingDateTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditIncomingDateTime.Properties.Buttons"))))});
            this.dateEditIncomingDateTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditIncomingDateTime.Properties.KeepCurrentValueOnReset = true;
            this.dateEditIncomingDateTime.Properties.KeepTimeOnTodayButtonPressed = true;
            this.dateEditIncomingDateTime.Properties.Mask.EditMask = resources.GetString("dateEditIncomingDateTime.Properties.Mask.EditMask");
            this.dateEditIncomingDateTime.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("dateEditIncomingDateTime.Properties.Mask.MaskType")));
            this.dateEditIncomingDateTime.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("dateEditIncomingDateTime.Properties.Mask.UseMaskAsDisplayFormat")));
            this.dateEditIncomingDateTime.Properties.ShowClearButton = false;
            this.dateEditIncomingDateTime.Properties.ShowPopupShadow = false;
            // 
            // completionDefaultStore
            // 
            resources.ApplyResources(this.completionDefaultStore, "completionDefaultStore");
            this.completionDefaultStore.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceData, "DefaultStore", true));
            this.completionDefaultStore.EnterMoveNextControl = true;
            this.completionDefaultStore.Name = "completionDefaultStore";
            this.completionDefaultStore.Properties.AddIfNotExists = false;
            this.completionDefaultStore.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.completionDefaultStore.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionDefaultStore.Properties.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionDefaultStore.Properties.Buttons1"))), resources.GetString("completionDefaultStore.Properties.Buttons2"), ((int)(resources.GetObject("completionDefaultStore.Properties.Buttons3"))), ((bool)(resources.GetObject("completionDefaultStore.Properties.Buttons4"))), ((bool)(resources.GetObject("completionDefaultStore.Properties.Buttons5"))), ((bool)(resources.GetObject("completionDefaultStore.Properties.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("completionDefaultStore.Properties.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("completionDefaultStore.Properties.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, resources.GetString("completionDefaultStore.Properties.Buttons9"), resources.GetObject("completionDefaultStore.Properties.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("completionDefaultStore.Properties.Buttons11"))), ((bool)(resources.GetObject("completionDefaultStore.Properties.Buttons12"))))});
            this.completionDefaultStore.Properties.CurrentObject = null;
            this.completionDefaultStore.Properties.DataModel = null;
            this.completionDefaultStore.Properties.DropDownRows = 13;
            this.completionDefaultStore.Properties.ExactNameDeletedITemsShow = true;
            this.completionDefaultStore.Properties.FirstColumnWidth = 20;
            this.completionDefaultStore.Properties.HotTrackItems = false;
            this.completionDefaultStore.Properties.ImmediatePopup = true;
            this.completionDefaultStore.Properties.NullText = resources.GetString("completionDefaultStore.Properties.NullText");
            this.completionDefaultStore.Properties.ShowAddButton = true;
            this.completionDefaultStore.Properties.ShowEditButton = true;
            this.completionDefaultStore.Properties.ShowFooter = false;
            this.completionDefaultStore.Properties.ShowHeader = false;
            this.completionDefaultStore.Properties.ShowPopupShadow = false;
            this.completionDefaultStore.Properties.SortData = true;
            this.completionDefaultStore.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.completionDefaultStore.Properties.ValidateOnEnterKey = true;
            // 
            // checkDefaultStore
            // 
            resources.ApplyResources(this.checkDefaultStore, "checkDefaultStore");
            this.checkDefaultStore.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceData, "UseDefaultStore", true));
            this.checkDefaultStore.Name = "checkDefaultStore";
            this.checkDefaultStore.Properties.Appearance.Options.UseTextOptions = true;
            this.checkDefaultStore.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.checkDefaultStore.Properties.AutoHeight = ((bool)(resources.GetObject("checkDefaultStore.Properties.AutoHeight")));
            this.checkDefaultStore.Properties.AutoWidth = true;
            this.checkDefaultStore.Properties.Caption = resources.GetString("checkDefaultStore.Properties.Caption");
            // 
            // labelNumber
            // 
            resources.ApplyResources(this.labelNumber, "labelNumber");
            this.labelNumber.Name = "labelNumber";
            // 
            // textEditDocNum
            // 
            this.textEditDocNum.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceData, "InvoiceNumber", true));
            resources.ApplyResources(this.textEditDocNum, "textEditDocNum");
            this.textEditDocNum.Name = "textEditDocNum";
            this.textEditDocNum.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditDocNum.Properties.Appearance.BackColor")));
            this.textEditDocNum.Properties.Appearance.Options.UseBackColor = true;
            this.textEditDocNum.Properties.MaxLength = 25;
            // 
            // documentStatusPanel
            // 
            this.documentStatusPanel.DocStatus = Brarovo.UI.Common.DocumentStatusPanel.DocumentStatus.Edit;
            resources.ApplyResources(this.documentStatusPanel, "documentStatusPanel");
            this.documentStatusPanel.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("documentStatusPanel.Appearance.BackColor")));
            this.documentStatusPanel.Appearance.Options.UseBackColor = true;
            this.documentStatusPanel.Name = "documentStatusPanel";
            this.headerLayoutPanel.SetRowSpan(this.documentStatusPanel, 5);
            // 
            // labelComment
            // 
            resources.ApplyResources(this.labelComment, "labelComment");
            this.labelComment.Name = "labelComment";
            // 
            // buttonActions
            // 
            resources.ApplyResources(this.buttonActions, "buttonActions");
            this.buttonActions.Image = global::Brarovo.UI.Properties.Resources.Down;
            this.buttonActions.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.buttonActions.Name = "buttonActions";
            // 
            // completionConception
            // 
            resources.ApplyResources(this.completionConception, "completionConception");
            this.completionConception.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceData, "Conception", true));
            this.completionConception.EnterMoveNextControl = true;
            this.completionConception.Name = "completionConception";
            this.completionConception.Properties.AddIfNotExists = false;
            this.completionConception.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.completionConception.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionConception.Properties.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionConception.Properties.Buttons1"))), resources.GetString("completionConception.Properties.Buttons2"), ((int)(resources.GetObject("completionConception.Properties.Buttons3"))), ((bool)(resources.GetObject("completionConception.Properties.Buttons4"))), ((bool)(resources.GetObject("completionConception.Properties.Buttons5"))), ((bool)(resources.GetObject("completionConception.Properties.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("completionConception.Properties.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("completionConception.Properties.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, resources.GetString("completionConception.Properties.Buttons9"), resources.GetObject("completionConception.Properties.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("completionConception.Properties.Buttons11"))), ((bool)(resources.GetObject("completionConception.Properties.Buttons12"))))});
            this.completionConception.Properties.CurrentObject = null;
            this.completionConception.Properties.DataModel = null;
            this.completionConception.Properties.DropDownRows = 13;
            this.completionConception.Properties.ExactNameDeletedITemsShow = true;
            this.completionConception.Properties.FirstColumnWidth = 20;
            this.completionConception.Properties.HotTrackItems = false;
            this.completionConception.Properties.ImmediatePopup = true;
            this.completionConception.Properties.NullText = resources.GetString("completionConception.Properties.NullText");
            this.completionConception.Properties.ShowAddButton = true;
            this.completionConception.Properties.ShowEditButton = true;
            this.completionConception.Properties.ShowFooter = false;
            this.completionConception.Properties.ShowHeader = false;
            this.completionConception.Properties.ShowPopupShadow = false;
            this.completionConception.Properties.SortData = true;
            this.completionConception.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.completionConception.Properties.ValidateOnEnterKey = true;
            // 
            // labelConception
            // 
            resources.ApplyResources(this.labelConception, "labelConception");
            this.labelConception.Name = "labelConception";
            // 
            // memoEditComment
            // 
            this.memoEditComment.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceData, "InvoiceComment", true));
            resources.ApplyResources(this.memoEditComment, "memoEditComment");
            this.memoEditComment.Name = "memoEditComment";
            this.memoEditComment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("memoEditComment.Properties.Buttons"))))});
            this.memoEditComment.Properties.MaxLength = 255;
            this.memoEditComment.Properties.ShowIcon = false;
            // 
            // completionSupplierType
            // 
            this.completionSupplierType.EnterMoveNextControl = true;
            resources.ApplyResources(this.completionSupplierType, "completionSupplierType");
            this.completionSupplierType.Name = "completionSupplierType";
            this.completionSupplierType.Properties.AddIfNotExists = false;
            this.completionSupplierType.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.completionSupplierType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionSupplierType.Properties.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionSupplierType.Properties.Buttons1"))), resources.GetString("completionSupplierType.Properties.Buttons2"), ((int)(resources.GetObject("completionSupplierType.Properties.Buttons3"))), ((bool)(resources.GetObject("completionSupplierType.Properties.Buttons4"))), ((bool)(resources.GetObject("completionSupplierType.Properties.Buttons5"))), ((bool)(resources.GetObject("completionSupplierType.Properties.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("completionSupplierType.Properties.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("completionSupplierType.Properties.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, resources.GetString("completionSupplierType.Properties.Buttons9"), resources.GetObject("completionSupplierType.Properties.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("completionSupplierType.Properties.Buttons11"))), ((bool)(resources.GetObject("completionSupplierType.Properties.Buttons12"))))});
            this.completionSupplierType.Properties.CurrentObject = null;
            this.completionSupplierType.Properties.DataModel = null;
            this.completionSupplierType.Properties.DropDownRows = 13;
            this.completionSupplierType.Properties.ExactNameDeletedITemsShow = true;
            this.completionSupplierType.Properties.FirstColumnWidth = 20;
            this.completionSupplierType.Properties.HotTrackItems = false;
            this.completionSupplierType.Properties.ImmediatePopup = true;
            this.completionSupplierType.Properties.NullText = resources.GetString("completionSupplierType.Properties.NullText");
            this.completionSupplierType.Properties.ShowAddButton = true;
            this.completionSupplierType.Properties.ShowEditButton = true;
            this.completionSupplierType.Properties.ShowFooter = false;
            this.completionSupplierType.Properties.ShowHeader = false;
            this.completionSupplierType.Properties.ShowPopupShadow = false;
            this.completionSupplierType.Properties.SortData = false;
            this.completionSupplierType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.completionSupplierType.Properties.ValidateOnEnterKey = true;
            // 
            // labelSupplierType
            // 
            resources.ApplyResources(this.labelSupplierType, "labelSupplierType");
            this.labelSupplierType.Name = "labelSupplierType";
            // 
            // completionRevenueAccount
            // 
            resources.ApplyResources(this.completionRevenueAccount, "completionRevenueAccount");
            this.completionRevenueAccount.EnterMoveNextControl = true;
            this.completionRevenueAccount.Name = "completionRevenueAccount";
            this.completionRevenueAccount.Properties.AddIfNotExists = false;
            this.completionRevenueAccount.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.completionRevenueAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionRevenueAccount.Properties.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionRevenueAccount.Properties.Buttons1"))), resources.GetString("completionRevenueAccount.Properties.Buttons2"), ((int)(resources.GetObject("completionRevenueAccount.Properties.Buttons3"))), ((bool)(resources.GetObject("completionRevenueAccount.Properties.Buttons4"))), ((bool)(resources.GetObject("completionRevenueAccount.Properties.Buttons5"))), ((bool)(resources.GetObject("completionRevenueAccount.Properties.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("completionRevenueAccount.Properties.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("completionRevenueAccount.Properties.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, resources.GetString("completionRevenueAccount.Properties.Buttons9"), resources.GetObject("completionRevenueAccount.Properties.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("completionRevenueAccount.Properties.Buttons11"))), ((bool)(resources.GetObject("completionRevenueAccount.Properties.Buttons12"))))});
            this.completionRevenueAccount.Properties.CurrentObject = null;
            this.completionRevenueAccount.Properties.DataModel = null;
            this.completionRevenueAccount.Properties.DropDownRows = 13;
            this.completionRevenueAccount.Properties.ExactNameDeletedITemsShow = true;
            this.completionRevenueAccount.Properties.FirstColumnWidth = 20;
            this.completionRevenueAccount.Properties.HotTrackItems = false;
            this.completionRevenueAccount.Properties.ImmediatePopup = true;
            this.completionRevenueAccount.Properties.NullText = resources.GetString("completionRevenueAccount.Properties.NullText");
            this.completionRevenueAccount.Properties.ShowAddButton = true;
            this.completionRevenueAccount.Properties.ShowEditButton = true;
            this.completionRevenueAccount.Properties.ShowFooter = false;
            this.completionRevenueAccount.Properties.ShowHeader = false;
            this.completionRevenueAccount.Properties.ShowPopupShadow = false;
            this.completionRevenueAccount.Properties.SortData = true;
            this.completionRevenueAccount.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.completionRevenueAccount.Properties.ValidateOnEnterKey = true;
            // 
            // labelRevenueAccount
            // 
            resources.ApplyResources(this.labelRevenueAccount, "labelRevenueAccount");
            this.labelRevenueAccount.Name = "labelRevenueAccount";
            // 
            // popupIncomingInvoice
            // 
            resources.ApplyResources(this.popupIncomingInvoice, "popupIncomingInvoice");
            this.popupIncomingInvoice.Name = "popupIncomingInvoice";
            // 
            // popupContainerIncomingInvoiceChooser
            // 
            resources.ApplyResources(this.popupContainerIncomingInvoiceChooser, "popupContainerIncomingInvoiceChooser");
            this.popupContainerIncomingInvoiceChooser.Name = "popupContainerIncomingInvoiceChooser";
            // 
            // completionCounteragent
            // 
            this.completionCounteragent.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceData, "Counteragent", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.completionCounteragent.EnterMoveNextControl = true;
            resources.ApplyResources(this.completionCounteragent, "completionCounteragent");
            this.completionCounteragent.Name = "completionCounteragent";
            this.completionCounteragent.Properties.AddIfNotExists = false;
            this.completionCounteragent.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.completionCounteragent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionCounteragent.Properties.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionCounteragent.Properties.Buttons1"))))});
            this.completionCounteragent.Properties.CurrentObject = null;
            this.completionCounteragent.Properties.DataModel = null;
            this.completionCounteragent.Properties.DropDownRows = 13;
            this.completionCounteragent.Properties.ExactNameDeletedITemsShow = true;
            this.completionCounteragent.Properties.FirstColumnWidth = 20;
            this.completionCounteragent.Properties.HotTrackItems = false;
            this.completionCounteragent.Properties.ImmediatePopup = true;
            this.completionCounteragent.Properties.NullText = resources.GetString("completionCounteragent.Properties.NullText");
            this.completionCounteragent.Properties.ShowAddButton = true;
            this.completionCounteragent.Properties.ShowEditButton = true;
            this.completionCounteragent.Properties.ShowFooter = false;
            this.completionCounteragent.Properties.ShowHeader = false;
            this.completionCounteragent.Properties.ShowPopupShadow = false;
            this.completionCounteragent.Properties.SortData = true;
            this.completionCounteragent.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.completionCounteragent.Properties.ValidateOnEnterKey = true;
            // 
            // labelCounteragent
            // 
            resources.ApplyResources(this.labelCounteragent, "labelCounteragent");
            this.labelCounteragent.Name = "labelCounteragent";
            // 
            // treeListIncomingInvoice
            // 
            this.treeListIncomingInvoice.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumnName});
            this.treeListIncomingInvoice.DataBindings.Add(new System.Windows.Forms.Binding("DataSource", this.bindingSourceData, "TreeRecords", true));
            resources.ApplyResources(this.treeListIncomingInvoice, "treeListIncomingInvoice");
            this.treeListIncomingInvoice.Name = "treeListIncomingInvoice";
            // 
            // treeListColumnName
            // 
            this.treeListColumnName.Name = "treeListColumnName";
            // 
            // bottomPanel
            // 
            this.bottomPanel.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("bottomPanel.Appearance.BackColor")));
            this.bottomPanel.Appearance.Options.UseBackColor = true;
            this.bottomPanel.Controls.Add(this.tableLayoutPanelBottom);
            resources.ApplyResources(this.bottomPanel, "bottomPanel");
            this.bottomPanel.Name = "bottomPanel";
            // 
            // tableLayoutPanelBottom
            // 
            this.tableLayoutPanelBottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            resources.ApplyResources(this.tableLayoutPanelBottom, "tableLayoutPanelBottom");
            this.tableLayoutPanelBottom.Controls.Add(this.lableSumInfo, 0, 1);
            this.tableLayoutPanelBottom.Controls.Add(this.labelSum, 1, 1);
            this.tableLayoutPanelBottom.Controls.Add(this.checkEditProcessed, 3, 1);
            this.tableLayoutPanelBottom.Controls.Add(this.labelEstimatedCostPrices, 0, 0);
            this.tableLayoutPanelBottom.Controls.Add(this.panelRefreshOkCancelApplyPanel, 2, 0);
            this.tableLayoutPanelBottom.Name = "tableLayoutPanelBottom";
            // 
            // lableSumInfo
            // 
            this.lableSumInfo.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("lableSumInfo.Appearance.BackColor")));
            this.lableSumInfo.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lableSumInfo.Appearance.Font")));
            this.lableSumInfo.Appearance.Options.UseBackColor = true;
            this.lableSumInfo.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.lableSumInfo, "lableSumInfo");
            this.lableSumInfo.Name = "lableSumInfo";
            // 
            // labelSum
            // 
            this.labelSum.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("labelSum.Appearance.BackColor")));
            this.labelSum.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelSum.Appearance.Font")));
            this.labelSum.Appearance.Options.UseBackColor = true;
            this.labelSum.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelSum, "labelSum");
            this.labelSum.Name = "labelSum";
            // 
            // checkEditProcessed
            // 
            resources.ApplyResources(this.checkEditProcessed, "checkEditProcessed");
            this.checkEditProcessed.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceData, "WithProcess", true));
            this.checkEditProcessed.Name = "checkEditProcessed";
            this.checkEditProcessed.Properties.Caption = resources.GetString("checkEditProcessed.Properties.Caption");
            // 
            // labelEstimatedCostPrices
            // 
            this.labelEstimatedCostPrices.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelEstimatedCostPrices.Appearance.ForeColor")));
            this.labelEstimatedCostPrices.Appearance.Options.UseForeColor = true;
            this.tableLayoutPanelBottom.SetColumnSpan(this.labelEstimatedCostPrices, 2);
            resources.ApplyResources(this.labelEstimatedCostPrices, "labelEstimatedCostPrices");
            this.labelEstimatedCostPrices.Name = "labelEstimatedCostPrices";
            // 
            // panelRefreshOkCancelApplyPanel
            // 
            this.panelRefreshOkCancelApplyPanel.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("panelRefreshOkCancelApplyPanel.Appearance.BackColor")));
            this.panelRefreshOkCancelApplyPanel.Appearance.Options.UseBackColor = true;
            this.tableLayoutPanelBottom.SetColumnSpan(this.panelRefreshOkCancelApplyPanel, 2);
            resources.ApplyResources(this.panelRefreshOkCancelApplyPanel, "panelRefreshOkCancelApplyPanel");
            this.panelRefreshOkCancelApplyPanel.Name = "panelRefreshOkCancelApplyPanel";
            this.panelRefreshOkCancelApplyPanel.SetRefreshButtonBold = true;
            // 
            // gridInvoice
            // 
            this.gridInvoice.ColumnsRemovingAvailable = true;
            this.gridInvoice.DataSource = this.bindingSourceGridData;
            resources.ApplyResources(this.gridInvoice, "gridInvoice");
            this.gridInvoice.MainView = this.gridViewInvoice;
            this.gridInvoice.MenuItemsFactory = defaultMenuItemsFactory1;
            this.gridInvoice.Name = "gridInvoice";
            this.gridInvoice.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.comboPriceM,
            this.comboInCountM,
            this.textEditRecordSum,
            this.comboSupName,
            this.completionInvoiceProduct,
            this.completionInvoiceProductSize,
            this.completionStore,
            this.comboContainerType,
            this.repositoryItemBrarovoTextEditNds,
            this.repositoryItemBrarovoTextEditPrice,
            this.repositoryItemBrarovoTextEditPackageAmount,
            this.repositoryItemBrarovoTextEditInCount,
            this.repositoryItemBrarovoTextEditNDSSum,
            this.repositoryItemTextEditDiscount,
            this.brarovoCompletionSupplierProduct,
            this.brarovoCompletionSupplierProductCode,
            this.supplierProductLookUpEdit,
            this.completionInvoiceProductCode,
            this.completionInvoiceProductBarCode,
            this.repositoryItemComboBoxProducer,
            this.repositoryItemBrarovoTextEditIncomePricePerUnit,
            this.repositoryItemBrarovoTextEditIncomePriceSum,
            this.repositoryItemBrarovoTextEditLocalTaxPercent,
            this.repositoryItemBrarovoTextEditLocalTaxSum});
            this.gridInvoice.RestoreLayout = true;
            this.gridInvoice.ShowAddMenuItem = false;
            this.gridInvoice.ShowClipboardMenu = true;
            this.gridInvoice.ShowContextMenu = true;
            this.gridInvoice.ShowDeleteMenuItem = false;
            this.gridInvoice.ShowEditMenuItem = false;
            this.gridInvoice.UseMultyColumnSortHelper = false;
            this.gridInvoice.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewInvoice});
            this.gridInvoice.ContextAction += new Brarovo.UI.Common.Controls.BrarovoGrid.ContextActionDelegate(this.gridInvoice_ContextAction);
            // 
            // bindingSourceGridData
            // 
            this.bindingSourceGridData.DataSource = typeof(Brarovo.Common.Models.AbstractInvoiceRecord);
            // 
            // gridViewInvoice
            // 
            this.gridViewInvoice.AllowCopy = true;
            this.gridViewInvoice.AllowCut = true;
            this.gridViewInvoice.AllowPaste = true;
            this.gridViewInvoice.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewInvoice.Appearance.FocusedCell.BackColor")));
            this.gridViewInvoice.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewInvoice.Appearance.FocusedCell.ForeColor")));
            this.gridViewInvoice.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewInvoice.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridViewInvoice.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewInvoice.Appearance.FocusedRow.BackColor")));
            this.gridViewInvoice.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewInvoice.Appearance.FocusedRow.ForeColor")));
            this.gridViewInvoice.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewInvoice.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewInvoice.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewInvoice.Appearance.HideSelectionRow.BackColor")));
            this.gridViewInvoice.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewInvoice.Appearance.HideSelectionRow.ForeColor")));
            this.gridViewInvoice.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewInvoice.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewInvoice.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewInvoice.Appearance.HorzLine.BackColor")));
            this.gridViewInvoice.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewInvoice.Appearance.HorzLine.ForeColor")));
            this.gridViewInvoice.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridViewInvoice.Appearance.HorzLine.Options.UseForeColor = true;
            this.gridViewInvoice.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewInvoice.Appearance.OddRow.BackColor")));
            this.gridViewInvoice.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewInvoice.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewInvoice.Appearance.SelectedRow.BackColor")));
            this.gridViewInvoice.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewInvoice.Appearance.SelectedRow.ForeColor")));
            this.gridViewInvoice.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewInvoice.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridViewInvoice.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBandNum,
            this.gridBandSupplierProductCode,
            this.gridBandSupplerProductName,
            this.gridBandInvoiceProductCode,
            this.gridBandBarCode,
            this.gridBandProduct,
            this.gridBandProductSize,
            this.gridBandIncoming,
            this.gridBandToStore,
            this.gridBandRelease,
            this.gridBandSelfPrice,
            this.gridBandIncomePrices,
            this.gridBandRemainBefore,
            this.gridBandRemainAfter,
            this.gridBandCustomsDeclarationNumber,
            this.gridBandProducer});
            this.gridViewInvoice.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.columnRowNumber,
            this.comumnInvoiceProductCode,
            this.columnInvoiceBarCode,
            this.columnInvoiceProduct,
            this.columnInvoiceProductSize,
            this.columnNDSPercent,
            this.columnStore,
            this.columnAmountInMeasureUnit,
            this.columnSum,
            this.columnPriceWithVat,
            this.columnPriceWithoutVat,
            this.columnChangeBefore,
            this.columnChangeAfter,
            this.columnPriceM,
            this.columnIncomingProdM,
            this.columnPackageCount,
            this.columnContainerType,
            this.columnNDSSum,
            this.columnSumWithoutNDS,
            this.columnCostPerUnit,
            this.columnCostSummary,
            this.columnIncomePricePerUnit,
            this.columnIncomePriceSum,
            this.columnDiscount,
            this.columnSupplierProductCode,
            this.columnSupplierProduct,
            this.columnProducer,
            this.columnCustomsDeclarationNumber,
            this.columnLocalTax1Percent,
            this.columnLocalTax2Percent,
            this.columnLocalTax3Percent,
            this.columnLocalTax4Percent,
            this.columnLocalTax5Percent,
            this.columnLocalTax1NdsPercent,
            this.columnLocalTax2NdsPercent,
            this.columnLocalTax3NdsPercent,
            this.columnLocalTax4NdsPercent,
            this.columnLocalTax5NdsPercent,
            this.columnLocalTax1Sum,
            this.columnLocalTax2Sum,
            this.columnLocalTax3Sum,
            this.columnLocalTax4Sum,
            this.columnLocalTax5Sum,
            this.columnLocalTax1NdsSum,
            this.columnLocalTax2NdsSum,
            this.columnLocalTax3NdsSum,
            this.columnLocalTax4NdsSum,
            this.columnLocalTax5NdsSum});
            this.gridViewInvoice.ExcelExportGridHeader = null;
            this.gridViewInvoice.GridControl = this.gridInvoice;
            this.gridViewInvoice.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewInvoice.Name = "gridViewInvoice";
            this.gridViewInvoice.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseUp;
            this.gridViewInvoice.OptionsBehavior.ImmediateUpdateRowPosition = false;
            this.gridViewInvoice.OptionsCustomization.AllowChangeColumnParent = true;
            this.gridViewInvoice.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewInvoice.OptionsCustomization.AllowFilter = false;
            this.gridViewInvoice.OptionsCustomization.AllowSort = false;
            this.gridViewInvoice.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridViewInvoice.OptionsFilter.AllowMRUFilterList = false;
            this.gridViewInvoice.OptionsMenu.EnableColumnMenu = false;
            this.gridViewInvoice.OptionsMenu.EnableFooterMenu = false;
            this.gridViewInvoice.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewInvoice.OptionsSelection.MultiSelect = true;
            this.gridViewInvoice.OptionsView.ColumnAutoWidth = false;
            this.gridViewInvoice.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewInvoice.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowOnlyInEditor;
            this.gridViewInvoice.OptionsView.ShowColumnHeaders = false;
            this.gridViewInvoice.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewInvoice.OptionsView.ShowFooter = true;
            this.gridViewInvoice.OptionsView.ShowGroupPanel = false;
            this.gridViewInvoice.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.columnInvoiceBarCode, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridViewInvoice.SupportSorting = true;
            // 
            // gridBandNum
            // 
            resources.ApplyResources(this.gridBandNum, "gridBandNum");
            this.gridBandNum.Columns.Add(this.columnRowNumber);
            this.gridBandNum.OptionsBand.AllowMove = false;
            this.gridBandNum.OptionsBand.FixedWidth = true;
            this.gridBandNum.VisibleIndex = 0;
            // 
            // columnRowNumber
            // 
            this.columnRowNumber.AllowCopy = false;
            this.columnRowNumber.AllowPaste = false;
            this.columnRowNumber.BoundedDataId = "";
            resources.ApplyResources(this.columnRowNumber, "columnRowNumber");
            this.columnRowNumber.FieldName = "RowNumberDummy";
            this.columnRowNumber.Name = "columnRowNumber";
            this.columnRowNumber.OptionsColumn.AllowEdit = false;
            this.columnRowNumber.OptionsColumn.AllowFocus = false;
            this.columnRowNumber.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.columnRowNumber.OptionsColumn.ReadOnly = true;
            this.columnRowNumber.SelectAllOnEnter = true;
            this.columnRowNumber.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.columnRowNumber.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            // 
            // gridBandSupplierProductCode
            // 
            this.gridBandSupplierProductCode.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandSupplierProductCode.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.gridBandSupplierProductCode, "gridBandSupplierProductCode");
            this.gridBandSupplierProductCode.Columns.Add(this.columnSupplierProductCode);
            this.gridBandSupplierProductCode.OptionsBand.AllowMove = false;
            this.gridBandSupplierProductCode.OptionsBand.FixedWidth = true;
            this.gridBandSupplierProductCode.VisibleIndex = 1;
            // 
            // columnSupplierProductCode
            // 
            this.columnSupplierProductCode.AllowCopy = false;
            this.columnSupplierProductCode.AllowPaste = false;
            this.columnSupplierProductCode.BoundedDataId = null;
            resources.ApplyResources(this.columnSupplierProductCode, "columnSupplierProductCode");
            this.columnSupplierProductCode.ColumnEdit = this.brarovoCompletionSupplierProductCode;
            this.columnSupplierProductCode.FieldName = "CounteragentProduct";
            this.columnSupplierProductCode.Name = "columnSupplierProductCode";
            this.columnSupplierProductCode.SelectAllOnEnter = false;
            this.columnSupplierProductCode.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // brarovoCompletionSupplierProductCode
            // 
            this.brarovoCompletionSupplierProductCode.AddIfNotExists = false;
            this.brarovoCompletionSupplierProductCode.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(this.brarovoCompletionSupplierProductCode, "brarovoCompletionSupplierProductCode");
            this.brarovoCompletionSupplierProductCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("brarovoCompletionSupplierProductCode.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("brarovoCompletionSupplierProductCode.Buttons1"))), resources.GetString("brarovoCompletionSupplierProductCode.Buttons2"), ((int)(resources.GetObject("brarovoCompletionSupplierProductCode.Buttons3"))), ((bool)(resources.GetObject("brarovoCompletionSupplierProductCode.Buttons4"))), ((bool)(resources.GetObject("brarovoCompletionSupplierProductCode.Buttons5"))), ((bool)(resources.GetObject("brarovoCompletionSupplierProductCode.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("brarovoCompletionSupplierProductCode.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("brarovoCompletionSupplierProductCode.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, resources.GetString("brarovoCompletionSupplierProductCode.Buttons9"), resources.GetObject("brarovoCompletionSupplierProductCode.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("brarovoCompletionSupplierProductCode.Buttons11"))), ((bool)(resources.GetObject("brarovoCompletionSupplierProductCode.Buttons12"))))});
            this.brarovoCompletionSupplierProductCode.CurrentObject = null;
            this.brarovoCompletionSupplierProductCode.DataModel = null;
            this.brarovoCompletionSupplierProductCode.DropDownRows = 13;
            this.brarovoCompletionSupplierProductCode.ExactNameDeletedITemsShow = true;
            this.brarovoCompletionSupplierProductCode.FirstColumnWidth = 20;
            this.brarovoCompletionSupplierProductCode.HotTrackItems = false;
            this.brarovoCompletionSupplierProductCode.ImmediatePopup = true;
            this.brarovoCompletionSupplierProductCode.Name = "brarovoCompletionSupplierProductCode";
            this.brarovoCompletionSupplierProductCode.ShowAddButton = true;
            this.brarovoCompletionSupplierProductCode.ShowEditButton = true;
            this.brarovoCompletionSupplierProductCode.ShowFooter = false;
            this.brarovoCompletionSupplierProductCode.ShowHeader = false;
            this.brarovoCompletionSupplierProductCode.ShowPopupShadow = false;
            this.brarovoCompletionSupplierProductCode.SortData = true;
            this.brarovoCompletionSupplierProductCode.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.brarovoCompletionSupplierProductCode.ValidateOnEnterKey = true;
            // 
            // gridBandSupplerProductName
            // 
            this.gridBandSupplerProductName.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandSupplerProductName.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.gridBandSupplerProductName, "gridBandSupplerProductName");
            this.gridBandSupplerProductName.Columns.Add(this.columnSupplierProduct);
            this.gridBandSupplerProductName.OptionsBand.AllowMove = false;
            this.gridBandSupplerProductName.VisibleIndex = 2;
            // 
            // columnSupplierProduct
            // 
            this.columnSupplierProduct.BoundedDataId = "SupplierProduct";
            resources.ApplyResources(this.columnSupplierProduct, "columnSupplierProduct");
            this.columnSupplierProduct.ColumnEdit = this.brarovoCompletionSupplierProduct;
            this.columnSupplierProduct.FieldName = "CounteragentProduct";
            this.columnSupplierProduct.Name = "columnSupplierProduct";
            this.columnSupplierProduct.SelectAllOnEnter = false;
            this.columnSupplierProduct.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // brarovoCompletionSupplierProduct
            // 
            this.brarovoCompletionSupplierProduct.AddIfNotExists = false;
            this.brarovoCompletionSupplierProduct.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(this.brarovoCompletionSupplierProduct, "brarovoCompletionSupplierProduct");
            this.brarovoCompletionSupplierProduct.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("brarovoCompletionSupplierProduct.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("brarovoCompletionSupplierProduct.Buttons1"))), resources.GetString("brarovoCompletionSupplierProduct.Buttons2"), ((int)(resources.GetObject("brarovoCompletionSupplierProduct.Buttons3"))), ((bool)(resources.GetObject("brarovoCompletionSupplierProduct.Buttons4"))), ((bool)(resources.GetObject("brarovoCompletionSupplierProduct.Buttons5"))), ((bool)(resources.GetObject("brarovoCompletionSupplierProduct.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("brarovoCompletionSupplierProduct.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("brarovoCompletionSupplierProduct.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject6, resources.GetString("brarovoCompletionSupplierProduct.Buttons9"), resources.GetObject("brarovoCompletionSupplierProduct.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("brarovoCompletionSupplierProduct.Buttons11"))), ((bool)(resources.GetObject("brarovoCompletionSupplierProduct.Buttons12"))))});
            this.brarovoCompletionSupplierProduct.CurrentObject = null;
            this.brarovoCompletionSupplierProduct.DataModel = null;
            this.brarovoCompletionSupplierProduct.DropDownRows = 13;
            this.brarovoCompletionSupplierProduct.ExactNameDeletedITemsShow = true;
            this.brarovoCompletionSupplierProduct.FirstColumnWidth = 20;
            this.brarovoCompletionSupplierProduct.HotTrackItems = false;
            this.brarovoCompletionSupplierProduct.ImmediatePopup = true;
            this.brarovoCompletionSupplierProduct.Name = "brarovoCompletionSupplierProduct";
            this.brarovoCompletionSupplierProduct.ShowAddButton = true;
            this.brarovoCompletionSupplierProduct.ShowEditButton = true;
            this.brarovoCompletionSupplierProduct.ShowFooter = false;
            this.brarovoCompletionSupplierProduct.ShowHeader = false;
            this.brarovoCompletionSupplierProduct.ShowPopupShadow = false;
            this.brarovoCompletionSupplierProduct.SortData = false;
            this.brarovoCompletionSupplierProduct.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.brarovoCompletionSupplierProduct.ValidateOnEnterKey = true;
            // 
            // gridBandInvoiceProductCode
            // 
            this.gridBandInvoiceProductCode.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandInvoiceProductCode.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.gridBandInvoiceProductCode, "gridBandInvoiceProductCode");
            this.gridBandInvoiceProductCode.Columns.Add(this.comumnInvoiceProductCode);
            this.gridBandInvoiceProductCode.OptionsBand.AllowMove = false;
            this.gridBandInvoiceProductCode.OptionsBand.FixedWidth = true;
            this.gridBandInvoiceProductCode.VisibleIndex = 3;
            // 
            // comumnInvoiceProductCode
            // 
            this.comumnInvoiceProductCode.AllowCopy = false;
            this.comumnInvoiceProductCode.AllowPaste = false;
            this.comumnInvoiceProductCode.BoundedDataId = "";
            resources.ApplyResources(this.comumnInvoiceProductCode, "comumnInvoiceProductCode");
            this.comumnInvoiceProductCode.ColumnEdit = this.completionInvoiceProductCode;
            this.comumnInvoiceProductCode.FieldName = "InvoiceProductCode";
            this.comumnInvoiceProductCode.MinWidth = 30;
            this.comumnInvoiceProductCode.Name = "comumnInvoiceProductCode";
            this.comumnInvoiceProductCode.SelectAllOnEnter = true;
            this.comumnInvoiceProductCode.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // completionInvoiceProductCode
            // 
            this.completionInvoiceProductCode.AddIfNotExists = false;
            this.completionInvoiceProductCode.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(this.completionInvoiceProductCode, "completionInvoiceProductCode");
            this.completionInvoiceProductCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionInvoiceProductCode.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionInvoiceProductCode.Buttons1"))), resources.GetString("completionInvoiceProductCode.Buttons2"), ((int)(resources.GetObject("completionInvoiceProductCode.Buttons3"))), ((bool)(resources.GetObject("completionInvoiceProductCode.Buttons4"))), ((bool)(resources.GetObject("completionInvoiceProductCode.Buttons5"))), ((bool)(resources.GetObject("completionInvoiceProductCode.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("completionInvoiceProductCode.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("completionInvoiceProductCode.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject7, resources.GetString("completionInvoiceProductCode.Buttons9"), resources.GetObject("completionInvoiceProductCode.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("completionInvoiceProductCode.Buttons11"))), ((bool)(resources.GetObject("completionInvoiceProductCode.Buttons12"))))});
            this.completionInvoiceProductCode.CurrentObject = null;
            this.completionInvoiceProductCode.DataModel = null;
            this.completionInvoiceProductCode.DropDownRows = 13;
            this.completionInvoiceProductCode.ExactNameDeletedITemsShow = true;
            this.completionInvoiceProductCode.FirstColumnWidth = 20;
            this.completionInvoiceProductCode.HotTrackItems = false;
            this.completionInvoiceProductCode.ImmediatePopup = true;
            this.completionInvoiceProductCode.Name = "completionInvoiceProductCode";
            this.completionInvoiceProductCode.ShowAddButton = true;
            this.completionInvoiceProductCode.ShowEditButton = true;
            this.completionInvoiceProductCode.ShowFooter = false;
            this.completionInvoiceProductCode.ShowHeader = false;
            this.completionInvoiceProductCode.ShowPopupShadow = false;
            this.completionInvoiceProductCode.SortData = false;
            this.completionInvoiceProductCode.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.completionInvoiceProductCode.ValidateOnEnterKey = true;
            // 
            // gridBandBarCode
            // 
            resources.ApplyResources(this.gridBandBarCode, "gridBandBarCode");
            this.gridBandBarCode.Columns.Add(this.columnInvoiceBarCode);
            this.gridBandBarCode.OptionsBand.AllowMove = false;
            this.gridBandBarCode.OptionsBand.FixedWidth = true;
            this.gridBandBarCode.VisibleIndex = 4;
            // 
            // columnInvoiceBarCode
            // 
            this.columnInvoiceBarCode.AllowCopy = false;
            this.columnInvoiceBarCode.AllowPaste = false;
            this.columnInvoiceBarCode.BoundedDataId = null;
            resources.ApplyResources(this.columnInvoiceBarCode, "columnInvoiceBarCode");
            this.columnInvoiceBarCode.ColumnEdit = this.completionInvoiceProductBarCode;
            this.columnInvoiceBarCode.FieldName = "BarCode";
            this.columnInvoiceBarCode.Name = "columnInvoiceBarCode";
            this.columnInvoiceBarCode.SelectAllOnEnter = true;
            this.columnInvoiceBarCode.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // completionInvoiceProductBarCode
            // 
            this.completionInvoiceProductBarCode.AddIfNotExists = false;
            this.completionInvoiceProductBarCode.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(this.completionInvoiceProductBarCode, "completionInvoiceProductBarCode");
            this.completionInvoiceProductBarCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionInvoiceProductBarCode.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionInvoiceProductBarCode.Buttons1"))), resources.GetString("completionInvoiceProductBarCode.Buttons2"), ((int)(resources.GetObject("completionInvoiceProductBarCode.Buttons3"))), ((bool)(resources.GetObject("completionInvoiceProductBarCode.Buttons4"))), ((bool)(resources.GetObject("completionInvoiceProductBarCode.Buttons5"))), ((bool)(resources.GetObject("completionInvoiceProductBarCode.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("completionInvoiceProductBarCode.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("completionInvoiceProductBarCode.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject8, resources.GetString("completionInvoiceProductBarCode.Buttons9"), resources.GetObject("completionInvoiceProductBarCode.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("completionInvoiceProductBarCode.Buttons11"))), ((bool)(resources.GetObject("completionInvoiceProductBarCode.Buttons12"))))});
            this.completionInvoiceProductBarCode.CurrentObject = null;
            this.completionInvoiceProductBarCode.DataModel = null;
            this.completionInvoiceProductBarCode.DropDownRows = 13;
            this.completionInvoiceProductBarCode.ExactNameDeletedITemsShow = true;
            this.completionInvoiceProductBarCode.FirstColumnWidth = 20;
            this.completionInvoiceProductBarCode.HotTrackItems = false;
            this.completionInvoiceProductBarCode.ImmediatePopup = true;
            this.completionInvoiceProductBarCode.Name = "completionInvoiceProductBarCode";
            this.completionInvoiceProductBarCode.ShowAddButton = true;
            this.completionInvoiceProductBarCode.ShowEditButton = true;
            this.completionInvoiceProductBarCode.ShowFooter = false;
            this.completionInvoiceProductBarCode.ShowHeader = false;
            this.completionInvoiceProductBarCode.ShowPopupShadow = false;
            this.completionInvoiceProductBarCode.SortData = false;
            this.completionInvoiceProductBarCode.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.completionInvoiceProductBarCode.ValidateOnEnterKey = true;
            // 
            // gridBandProduct
            // 
            this.gridBandProduct.AppearanceHeader.Font = ((System.Drawing.Font)(resources.GetObject("gridBandProduct.AppearanceHeader.Font")));
            this.gridBandProduct.AppearanceHeader.Options.UseFont = true;
            this.gridBandProduct.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandProduct.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.gridBandProduct, "gridBandProduct");
            this.gridBandProduct.Columns.Add(this.columnInvoiceProduct);
            this.gridBandProduct.OptionsBand.AllowMove = false;
            this.gridBandProduct.OptionsBand.FixedWidth = true;
            this.gridBandProduct.VisibleIndex = 5;
            // 
            // columnInvoiceProduct
            // 
            this.columnInvoiceProduct.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject("columnInvoiceProduct.AppearanceCell.Font")));
            this.columnInvoiceProduct.AppearanceCell.Options.UseFont = true;
            this.columnInvoiceProduct.BoundedDataId = "Product";
            resources.ApplyResources(this.columnInvoiceProduct, "columnInvoiceProduct");
            this.columnInvoiceProduct.ColumnEdit = this.completionInvoiceProduct;
            this.columnInvoiceProduct.FieldName = "InvoiceProduct";
            this.columnInvoiceProduct.MinWidth = 180;
            this.columnInvoiceProduct.Name = "columnInvoiceProduct";
            this.columnInvoiceProduct.SelectAllOnEnter = true;
            this.columnInvoiceProduct.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // completionInvoiceProduct
            // 
            this.completionInvoiceProduct.AddIfNotExists = false;
            this.completionInvoiceProduct.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(this.completionInvoiceProduct, "completionInvoiceProduct");
            this.completionInvoiceProduct.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionInvoiceProduct.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionInvoiceProduct.Buttons1"))), resources.GetString("completionInvoiceProduct.Buttons2"), ((int)(resources.GetObject("completionInvoiceProduct.Buttons3"))), ((bool)(resources.GetObject("completionInvoiceProduct.Buttons4"))), ((bool)(resources.GetObject("completionInvoiceProduct.Buttons5"))), ((bool)(resources.GetObject("completionInvoiceProduct.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("completionInvoiceProduct.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("completionInvoiceProduct.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, resources.GetString("completionInvoiceProduct.Buttons9"), resources.GetObject("completionInvoiceProduct.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("completionInvoiceProduct.Buttons11"))), ((bool)(resources.GetObject("completionInvoiceProduct.Buttons12"))))});
            this.completionInvoiceProduct.CurrentObject = null;
            this.completionInvoiceProduct.DataModel = null;
            this.completionInvoiceProduct.DropDownRows = 13;
            this.completionInvoiceProduct.ExactNameDeletedITemsShow = true;
            this.completionInvoiceProduct.FirstColumnWidth = 20;
            this.completionInvoiceProduct.HotTrackItems = false;
            this.completionInvoiceProduct.ImmediatePopup = true;
            this.completionInvoiceProduct.Name = "completionInvoiceProduct";
            this.completionInvoiceProduct.ShowAddButton = true;
            this.completionInvoiceProduct.ShowEditButton = true;
            this.completionInvoiceProduct.ShowFooter = false;
            this.completionInvoiceProduct.ShowHeader = false;
            this.completionInvoiceProduct.ShowPopupShadow = false;
            this.completionInvoiceProduct.SortData = false;
            this.completionInvoiceProduct.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.completionInvoiceProduct.ValidateOnEnterKey = true;
            // 
            // gridBandProductSize
            // 
            this.gridBandProductSize.AppearanceHeader.Options.UseFont = true;
            this.gridBandProductSize.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandProductSize.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.gridBandProductSize, "gridBandProductSize");
            this.gridBandProductSize.Columns.Add(this.columnInvoiceProductSize);
            this.gridBandProductSize.OptionsBand.AllowMove = false;
            this.gridBandProductSize.OptionsBand.FixedWidth = true;
            this.gridBandProductSize.VisibleIndex = -1;
            // 
            // columnInvoiceProductSize
            // 
            this.columnInvoiceProductSize.AppearanceCell.Options.UseFont = true;
            this.columnInvoiceProductSize.BoundedDataId = "ProductSize";
            resources.ApplyResources(this.columnInvoiceProductSize, "columnInvoiceProductSize");
            this.columnInvoiceProductSize.ColumnEdit = this.completionInvoiceProductSize;
            this.columnInvoiceProductSize.FieldName = "ProductSize";
            this.columnInvoiceProductSize.MinWidth = 180;
            this.columnInvoiceProductSize.Name = "columnInvoiceProductSize";
            this.columnInvoiceProductSize.SelectAllOnEnter = true;
            this.columnInvoiceProductSize.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // completionInvoiceProductSize
            // 
            this.completionInvoiceProductSize.AddIfNotExists = false;
            this.completionInvoiceProductSize.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(this.completionInvoiceProductSize, "completionInvoiceProductSize");
            this.completionInvoiceProductSize.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionInvoiceProductSize.Buttons"))))});
            this.completionInvoiceProductSize.CurrentObject = null;
            this.completionInvoiceProductSize.DataModel = null;
            this.completionInvoiceProductSize.DropDownRows = 13;
            this.completionInvoiceProductSize.ExactNameDeletedITemsShow = true;
            this.completionInvoiceProductSize.FirstColumnWidth = 20;
            this.completionInvoiceProductSize.HotTrackItems = false;
            this.completionInvoiceProductSize.ImmediatePopup = true;
            this.completionInvoiceProductSize.Name = "completionInvoiceProductSize";
            this.completionInvoiceProductSize.ShowAddButton = false;
            this.completionInvoiceProductSize.ShowEditButton = false;
            this.completionInvoiceProductSize.ShowFooter = false;
            this.completionInvoiceProductSize.ShowHeader = false;
            this.completionInvoiceProductSize.ShowPopupShadow = false;
            this.completionInvoiceProductSize.SortData = false;
            this.completionInvoiceProductSize.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.completionInvoiceProductSize.ValidateOnEnterKey = true;
            // 
            // gridBandIncoming
            // 
            this.gridBandIncoming.AppearanceHeader.Font = ((System.Drawing.Font)(resources.GetObject("gridBandIncoming.AppearanceHeader.Font")));
            this.gridBandIncoming.AppearanceHeader.Options.UseFont = true;
            this.gridBandIncoming.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandIncoming.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridBandIncoming.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBandContainer,
            this.gridBandMeasureUnit});
            resources.ApplyResources(this.gridBandIncoming, "gridBandIncoming");
            this.gridBandIncoming.OptionsBand.AllowMove = false;
            this.gridBandIncoming.OptionsBand.FixedWidth = true;
            this.gridBandIncoming.VisibleIndex = 6;
            // 
            // gridBandContainer
            // 
            this.gridBandContainer.Columns.Add(this.columnContainerType);
            this.gridBandContainer.Columns.Add(this.columnPackageCount);
            this.gridBandContainer.OptionsBand.AllowMove = false;
            resources.ApplyResources(this.gridBandContainer, "gridBandContainer");
            this.gridBandContainer.VisibleIndex = 0;
            // 
            // columnContainerType
            // 
            this.columnContainerType.BoundedDataId = "ContainerType";
            resources.ApplyResources(this.columnContainerType, "columnContainerType");
            this.columnContainerType.ColumnEdit = this.comboContainerType;
            this.columnContainerType.FieldName = "ProductContainer";
            this.columnContainerType.Name = "columnContainerType";
            this.columnContainerType.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.columnContainerType.SelectAllOnEnter = true;
            this.columnContainerType.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // comboContainerType
            // 
            resources.ApplyResources(this.comboContainerType, "comboContainerType");
            this.comboContainerType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboContainerType.Buttons"))))});
            this.comboContainerType.Name = "comboContainerType";
            this.comboContainerType.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // columnPackageCount
            // 
            this.columnPackageCount.BoundedDataId = "ContainerAmount";
            resources.ApplyResources(this.columnPackageCount, "columnPackageCount");
            this.columnPackageCount.ColumnEdit = this.repositoryItemBrarovoTextEditPackageAmount;
            this.columnPackageCount.FieldName = "AmountInContainer";
            this.columnPackageCount.Name = "columnPackageCount";
            this.columnPackageCount.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.columnPackageCount.SelectAllOnEnter = true;
            this.columnPackageCount.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // repositoryItemBrarovoTextEditPackageAmount
            // 
            this.repositoryItemBrarovoTextEditPackageAmount.AllowNegativNumber = false;
            this.repositoryItemBrarovoTextEditPackageAmount.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            resources.ApplyResources(this.repositoryItemBrarovoTextEditPackageAmount, "repositoryItemBrarovoTextEditPackageAmount");
            this.repositoryItemBrarovoTextEditPackageAmount.DataType = Brarovo.Framework.UI.Common.DataType.Decimal;
            this.repositoryItemBrarovoTextEditPackageAmount.DisplayFormat.FormatString = "n3";
            this.repositoryItemBrarovoTextEditPackageAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemBrarovoTextEditPackageAmount.EditFormat.FormatString = "n3";
            this.repositoryItemBrarovoTextEditPackageAmount.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemBrarovoTextEditPackageAmount.Mask.EditMask = resources.GetString("repositoryItemBrarovoTextEditPackageAmount.Mask.EditMask");
            this.repositoryItemBrarovoTextEditPackageAmount.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemBrarovoTextEditPackageAmount.Mask.MaskType")));
            this.repositoryItemBrarovoTextEditPackageAmount.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemBrarovoTextEditPackageAmount.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemBrarovoTextEditPackageAmount.MinDecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.repositoryItemBrarovoTextEditPackageAmount.Name = "repositoryItemBrarovoTextEditPackageAmount";
            // 
            // gridBandMeasureUnit
            // 
            this.gridBandMeasureUnit.AppearanceHeader.Font = ((System.Drawing.Font)(resources.GetObject("gridBandMeasureUnit.AppearanceHeader.Font")));
            this.gridBandMeasureUnit.AppearanceHeader.Options.UseFont = true;
            this.gridBandMeasureUnit.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandMeasureUnit.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.gridBandMeasureUnit, "gridBandMeasureUnit");
            this.gridBandMeasureUnit.Columns.Add(this.columnAmountInMeasureUnit);
            this.gridBandMeasureUnit.OptionsBand.AllowMove = false;
            this.gridBandMeasureUnit.OptionsBand.FixedWidth = true;
            this.gridBandMeasureUnit.VisibleIndex = 1;
            // 
            // columnAmountInMeasureUnit
            // 
            this.columnAmountInMeasureUnit.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject("columnAmountInMeasureUnit.AppearanceCell.Font")));
            this.columnAmountInMeasureUnit.BoundedDataId = "ProductCount";
            resources.ApplyResources(this.columnAmountInMeasureUnit, "columnAmountInMeasureUnit");
            this.columnAmountInMeasureUnit.ColumnEdit = this.repositoryItemBrarovoTextEditInCount;
            this.columnAmountInMeasureUnit.DisplayFormat.FormatString = "n3";
            this.columnAmountInMeasureUnit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnAmountInMeasureUnit.FieldName = "AmountInMeasureUnit";
            this.columnAmountInMeasureUnit.MinWidth = 60;
            this.columnAmountInMeasureUnit.Name = "columnAmountInMeasureUnit";
            this.columnAmountInMeasureUnit.OptionsColumn.AllowEdit = false;
            this.columnAmountInMeasureUnit.OptionsColumn.ReadOnly = true;
            this.columnAmountInMeasureUnit.SelectAllOnEnter = true;
            this.columnAmountInMeasureUnit.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // repositoryItemBrarovoTextEditInCount
            // 
            this.repositoryItemBrarovoTextEditInCount.AllowNegativNumber = false;
            this.repositoryItemBrarovoTextEditInCount.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            resources.ApplyResources(this.repositoryItemBrarovoTextEditInCount, "repositoryItemBrarovoTextEditInCount");
            this.repositoryItemBrarovoTextEditInCount.DataType = Brarovo.Framework.UI.Common.DataType.Decimal;
            this.repositoryItemBrarovoTextEditInCount.DisplayFormat.FormatString = "n3";
            this.repositoryItemBrarovoTextEditInCount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemBrarovoTextEditInCount.EditFormat.FormatString = "n3";
            this.repositoryItemBrarovoTextEditInCount.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemBrarovoTextEditInCount.Mask.EditMask = resources.GetString("repositoryItemBrarovoTextEditInCount.Mask.EditMask");
            this.repositoryItemBrarovoTextEditInCount.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemBrarovoTextEditInCount.Mask.MaskType")));
            this.repositoryItemBrarovoTextEditInCount.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemBrarovoTextEditInCount.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemBrarovoTextEditInCount.MinDecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.repositoryItemBrarovoTextEditInCount.Name = "repositoryItemBrarovoTextEditInCount";
            // 
            // gridBandToStore
            // 
            this.gridBandToStore.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandToStore.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.gridBandToStore, "gridBandToStore");
            this.gridBandToStore.Columns.Add(this.columnStore);
            this.gridBandToStore.OptionsBand.AllowMove = false;
            this.gridBandToStore.OptionsBand.FixedWidth = true;
            this.gridBandToStore.VisibleIndex = -1;
            // 
            // columnStore
            // 
            this.columnStore.BoundedDataId = "RecordStore";
            resources.ApplyResources(this.columnStore, "columnStore");
            this.columnStore.ColumnEdit = this.completionStore;
            this.columnStore.FieldName = "RecordStore";
            this.columnStore.Name = "columnStore";
            this.columnStore.SelectAllOnEnter = true;
            this.columnStore.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.columnStore.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            // 
            // completionStore
            // 
            this.completionStore.AddIfNotExists = false;
            this.completionStore.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(this.completionStore, "completionStore");
            this.completionStore.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionStore.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionStore.Buttons1"))), resources.GetString("completionStore.Buttons2"), ((int)(resources.GetObject("completionStore.Buttons3"))), ((bool)(resources.GetObject("completionStore.Buttons4"))), ((bool)(resources.GetObject("completionStore.Buttons5"))), ((bool)(resources.GetObject("completionStore.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("completionStore.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("completionStore.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject10, resources.GetString("completionStore.Buttons9"), resources.GetObject("completionStore.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("completionStore.Buttons11"))), ((bool)(resources.GetObject("completionStore.Buttons12"))))});
            this.completionStore.CurrentObject = null;
            this.completionStore.DataModel = null;
            this.completionStore.DropDownRows = 13;
            this.completionStore.ExactNameDeletedITemsShow = true;
            this.completionStore.FirstColumnWidth = 20;
            this.completionStore.HotTrackItems = false;
            this.completionStore.ImmediatePopup = true;
            this.completionStore.Name = "completionStore";
            this.completionStore.ShowAddButton = true;
            this.completionStore.ShowEditButton = true;
            this.completionStore.ShowFooter = false;
            this.completionStore.ShowHeader = false;
            this.completionStore.ShowPopupShadow = false;
            this.completionStore.SortData = true;
            this.completionStore.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.completionStore.ValidateOnEnterKey = true;
            // 
            // gridBandRelease
            // 
            resources.ApplyResources(this.gridBandRelease, "gridBandRelease");
            this.gridBandRelease.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBandPriceWithVat,
            this.gridBandPriceWithoutVat,
            this.gridBandSumPrice,
            this.gridBandDiscount,
            this.gridBandNDS,
            this.gridBandSumWithoutNDS,
            this.gridBandLocalTax1,
            this.gridBandLocalTax2,
            this.gridBandLocalTax3,
            this.gridBandLocalTax4,
            this.gridBandLocalTax5});
            this.gridBandRelease.OptionsBand.AllowMove = false;
            this.gridBandRelease.VisibleIndex = 7;
            // 
            // gridBandPriceWithVat
            // 
            this.gridBandPriceWithVat.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandPriceWithVat.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridBandPriceWithVat.Columns.Add(this.columnPriceWithVat);
            this.gridBandPriceWithVat.Columns.Add(this.columnPriceM);
            resources.ApplyResources(this.gridBandPriceWithVat, "gridBandPriceWithVat");
            this.gridBandPriceWithVat.OptionsBand.AllowMove = false;
            this.gridBandPriceWithVat.OptionsBand.FixedWidth = true;
            this.gridBandPriceWithVat.VisibleIndex = 0;
            // 
            // columnPriceWithVat
            // 
            this.columnPriceWithVat.BoundedDataId = "Price";
            resources.ApplyResources(this.columnPriceWithVat, "columnPriceWithVat");
            this.columnPriceWithVat.ColumnEdit = this.repositoryItemBrarovoTextEditPrice;
            this.columnPriceWithVat.DisplayFormat.FormatString = "n2";
            this.columnPriceWithVat.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnPriceWithVat.FieldName = "Price";
            this.columnPriceWithVat.Name = "columnPriceWithVat";
            this.columnPriceWithVat.SelectAllOnEnter = true;
            this.columnPriceWithVat.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // repositoryItemBrarovoTextEditPrice
            // 
            this.repositoryItemBrarovoTextEditPrice.AllowNegativNumber = false;
            this.repositoryItemBrarovoTextEditPrice.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            resources.ApplyResources(this.repositoryItemBrarovoTextEditPrice, "repositoryItemBrarovoTextEditPrice");
            this.repositoryItemBrarovoTextEditPrice.DataType = Brarovo.Framework.UI.Common.DataType.Sum;
            this.repositoryItemBrarovoTextEditPrice.DisplayFormat.FormatString = "n2";
            this.repositoryItemBrarovoTextEditPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemBrarovoTextEditPrice.EditFormat.FormatString = "n2";
            this.repositoryItemBrarovoTextEditPrice.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemBrarovoTextEditPrice.Mask.EditMask = resources.GetString("repositoryItemBrarovoTextEditPrice.Mask.EditMask");
            this.repositoryItemBrarovoTextEditPrice.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemBrarovoTextEditPrice.Mask.MaskType")));
            this.repositoryItemBrarovoTextEditPrice.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemBrarovoTextEditPrice.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemBrarovoTextEditPrice.Name = "repositoryItemBrarovoTextEditPrice";
            // 
            // columnPriceM
            // 
            this.columnPriceM.AllowCopy = false;
            this.columnPriceM.AllowPaste = false;
            this.columnPriceM.BoundedDataId = "";
            resources.ApplyResources(this.columnPriceM, "columnPriceM");
            this.columnPriceM.FieldName = "MeasureUnitCurrencyString";
            this.columnPriceM.Name = "columnPriceM";
            this.columnPriceM.OptionsColumn.AllowEdit = false;
            this.columnPriceM.OptionsColumn.ReadOnly = true;
            this.columnPriceM.SelectAllOnEnter = true;
            this.columnPriceM.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // gridBandPriceWithoutVat
            // 
            this.gridBandPriceWithoutVat.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandPriceWithoutVat.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.gridBandPriceWithoutVat, "gridBandPriceWithoutVat");
            this.gridBandPriceWithoutVat.Columns.Add(this.columnPriceWithoutVat);
            this.gridBandPriceWithoutVat.OptionsBand.AllowMove = false;
            this.gridBandPriceWithoutVat.OptionsBand.FixedWidth = true;
            this.gridBandPriceWithoutVat.VisibleIndex = -1;
            // 
            // columnPriceWithoutVat
            // 
            this.columnPriceWithoutVat.BoundedDataId = "PriceWithoutVat";
            resources.ApplyResources(this.columnPriceWithoutVat, "columnPriceWithoutVat");
            this.columnPriceWithoutVat.ColumnEdit = this.repositoryItemBrarovoTextEditPrice;
            this.columnPriceWithoutVat.DisplayFormat.FormatString = "n2";
            this.columnPriceWithoutVat.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnPriceWithoutVat.FieldName = "PriceWithoutVat";
            this.columnPriceWithoutVat.Name = "columnPriceWithoutVat";
            this.columnPriceWithoutVat.SelectAllOnEnter = true;
            this.columnPriceWithoutVat.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // gridBandSumPrice
            // 
            this.gridBandSumPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandSumPrice.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridBandSumPrice.Columns.Add(this.columnSum);
            resources.ApplyResources(this.gridBandSumPrice, "gridBandSumPrice");
            this.gridBandSumPrice.OptionsBand.AllowMove = false;
            this.gridBandSumPrice.OptionsBand.FixedWidth = true;
            this.gridBandSumPrice.VisibleIndex = 1;
            // 
            // columnSum
            // 
            this.columnSum.BoundedDataId = "MoneyCost";
            resources.ApplyResources(this.columnSum, "columnSum");
            this.columnSum.ColumnEdit = this.textEditRecordSum;
            this.columnSum.DisplayFormat.FormatString = "n2";
            this.columnSum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnSum.FieldName = "RecordSum";
            this.columnSum.Name = "columnSum";
            this.columnSum.SelectAllOnEnter = true;
            this.columnSum.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.columnSum.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("columnSum.Summary"))), resources.GetString("columnSum.Summary1"), resources.GetString("columnSum.Summary2"))});
            // 
            // textEditRecordSum
            // 
            this.textEditRecordSum.AllowNegativNumber = false;
            this.textEditRecordSum.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            resources.ApplyResources(this.textEditRecordSum, "textEditRecordSum");
            this.textEditRecordSum.DataType = Brarovo.Framework.UI.Common.DataType.Sum;
            this.textEditRecordSum.Mask.EditMask = resources.GetString("textEditRecordSum.Mask.EditMask");
            this.textEditRecordSum.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditRecordSum.Mask.MaskType")));
            this.textEditRecordSum.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditRecordSum.Mask.UseMaskAsDisplayFormat")));
            this.textEditRecordSum.MinDecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textEditRecordSum.Name = "textEditRecordSum";
            // 
            // gridBandDiscount
            // 
            resources.ApplyResources(this.gridBandDiscount, "gridBandDiscount");
            this.gridBandDiscount.Columns.Add(this.columnDiscount);
            this.gridBandDiscount.OptionsBand.AllowMove = false;
            this.gridBandDiscount.VisibleIndex = 2;
            // 
            // columnDiscount
            // 
            this.columnDiscount.BoundedDataId = "Discount";
            resources.ApplyResources(this.columnDiscount, "columnDiscount");
            this.columnDiscount.ColumnEdit = this.repositoryItemTextEditDiscount;
            this.columnDiscount.DisplayFormat.FormatString = "n2";
            this.columnDiscount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnDiscount.FieldName = "RecordDiscount";
            this.columnDiscount.Name = "columnDiscount";
            this.columnDiscount.SelectAllOnEnter = true;
            this.columnDiscount.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.columnDiscount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("columnDiscount.Summary"))), resources.GetString("columnDiscount.Summary1"), resources.GetString("columnDiscount.Summary2"))});
            // 
            // repositoryItemTextEditDiscount
            // 
            this.repositoryItemTextEditDiscount.AllowNegativNumber = false;
            this.repositoryItemTextEditDiscount.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            resources.ApplyResources(this.repositoryItemTextEditDiscount, "repositoryItemTextEditDiscount");
            this.repositoryItemTextEditDiscount.DataType = Brarovo.Framework.UI.Common.DataType.Sum;
            this.repositoryItemTextEditDiscount.Mask.EditMask = resources.GetString("repositoryItemTextEditDiscount.Mask.EditMask");
            this.repositoryItemTextEditDiscount.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemTextEditDiscount.Mask.MaskType")));
            this.repositoryItemTextEditDiscount.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemTextEditDiscount.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemTextEditDiscount.MinDecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.repositoryItemTextEditDiscount.Name = "repositoryItemTextEditDiscount";
            // 
            // gridBandNDS
            // 
            this.gridBandNDS.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBandPercent,
            this.gridBandSumPercent});
            resources.ApplyResources(this.gridBandNDS, "gridBandNDS");
            this.gridBandNDS.OptionsBand.AllowMove = false;
            this.gridBandNDS.VisibleIndex = 3;
            // 
            // gridBandPercent
            // 
            this.gridBandPercent.Columns.Add(this.columnNDSPercent);
            resources.ApplyResources(this.gridBandPercent, "gridBandPercent");
            this.gridBandPercent.OptionsBand.AllowMove = false;
            this.gridBandPercent.VisibleIndex = 0;
            // 
            // columnNDSPercent
            // 
            this.columnNDSPercent.BoundedDataId = "Nds";
            resources.ApplyResources(this.columnNDSPercent, "columnNDSPercent");
            this.columnNDSPercent.ColumnEdit = this.repositoryItemBrarovoTextEditNds;
            this.columnNDSPercent.DisplayFormat.FormatString = "n2";
            this.columnNDSPercent.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnNDSPercent.FieldName = "NDSPercent";
            this.columnNDSPercent.Name = "columnNDSPercent";
            this.columnNDSPercent.SelectAllOnEnter = true;
            this.columnNDSPercent.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // repositoryItemBrarovoTextEditNds
            // 
            this.repositoryItemBrarovoTextEditNds.AllowNegativNumber = false;
            this.repositoryItemBrarovoTextEditNds.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            resources.ApplyResources(this.repositoryItemBrarovoTextEditNds, "repositoryItemBrarovoTextEditNds");
            this.repositoryItemBrarovoTextEditNds.DataType = Brarovo.Framework.UI.Common.DataType.Percent;
            this.repositoryItemBrarovoTextEditNds.Mask.EditMask = resources.GetString("repositoryItemBrarovoTextEditNds.Mask.EditMask");
            this.repositoryItemBrarovoTextEditNds.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemBrarovoTextEditNds.Mask.MaskType")));
            this.repositoryItemBrarovoTextEditNds.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemBrarovoTextEditNds.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemBrarovoTextEditNds.MaxDecimalValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.repositoryItemBrarovoTextEditNds.MinDecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.repositoryItemBrarovoTextEditNds.Name = "repositoryItemBrarovoTextEditNds";
            // 
            // gridBandSumPercent
            // 
            this.gridBandSumPercent.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandSumPercent.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridBandSumPercent.Columns.Add(this.columnNDSSum);
            resources.ApplyResources(this.gridBandSumPercent, "gridBandSumPercent");
            this.gridBandSumPercent.OptionsBand.AllowMove = false;
            this.gridBandSumPercent.VisibleIndex = 1;
            // 
            // columnNDSSum
            // 
            this.columnNDSSum.AllowCopy = false;
            this.columnNDSSum.AllowPaste = false;
            this.columnNDSSum.BoundedDataId = null;
            resources.ApplyResources(this.columnNDSSum, "columnNDSSum");
            this.columnNDSSum.ColumnEdit = this.repositoryItemBrarovoTextEditNDSSum;
            this.columnNDSSum.DisplayFormat.FormatString = "n2";
            this.columnNDSSum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnNDSSum.FieldName = "NDSSum";
            this.columnNDSSum.Name = "columnNDSSum";
            this.columnNDSSum.SelectAllOnEnter = true;
            this.columnNDSSum.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.columnNDSSum.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("columnNDSSum.Summary"))), resources.GetString("columnNDSSum.Summary1"), resources.GetString("columnNDSSum.Summary2"))});
            // 
            // repositoryItemBrarovoTextEditNDSSum
            // 
            this.repositoryItemBrarovoTextEditNDSSum.AllowNegativNumber = false;
            this.repositoryItemBrarovoTextEditNDSSum.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            resources.ApplyResources(this.repositoryItemBrarovoTextEditNDSSum, "repositoryItemBrarovoTextEditNDSSum");
            this.repositoryItemBrarovoTextEditNDSSum.DataType = Brarovo.Framework.UI.Common.DataType.Sum;
            this.repositoryItemBrarovoTextEditNDSSum.Name = "repositoryItemBrarovoTextEditNDSSum";
            // 
            // gridBandSumWithoutNDS
            // 
            this.gridBandSumWithoutNDS.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandSumWithoutNDS.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridBandSumWithoutNDS.Columns.Add(this.columnSumWithoutNDS);
            resources.ApplyResources(this.gridBandSumWithoutNDS, "gridBandSumWithoutNDS");
            this.gridBandSumWithoutNDS.OptionsBand.AllowMove = false;
            this.gridBandSumWithoutNDS.VisibleIndex = 4;
            // 
            // columnSumWithoutNDS
            // 
            this.columnSumWithoutNDS.BoundedDataId = null;
            resources.ApplyResources(this.columnSumWithoutNDS, "columnSumWithoutNDS");
            this.columnSumWithoutNDS.ColumnEdit = this.textEditRecordSum;
            this.columnSumWithoutNDS.DisplayFormat.FormatString = "n2";
            this.columnSumWithoutNDS.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnSumWithoutNDS.FieldName = "SumWithoutNDS";
            this.columnSumWithoutNDS.Name = "columnSumWithoutNDS";
            this.columnSumWithoutNDS.SelectAllOnEnter = true;
            this.columnSumWithoutNDS.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.columnSumWithoutNDS.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("columnSumWithoutNDS.Summary"))), resources.GetString("columnSumWithoutNDS.Summary1"), resources.GetString("columnSumWithoutNDS.Summary2"))});
            // 
            // gridBandLocalTax1
            // 
            this.gridBandLocalTax1.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBandLocalTax1Percent,
            this.gridBandLocalTax1Sum,
            this.gridBandLocalTax1VatPercent,
            this.gridBandLocalTax1VatSum});
            resources.ApplyResources(this.gridBandLocalTax1, "gridBandLocalTax1");
            this.gridBandLocalTax1.OptionsBand.AllowMove = false;
            this.gridBandLocalTax1.VisibleIndex = 5;
            // 
            // gridBandLocalTax1Percent
            // 
            this.gridBandLocalTax1Percent.Columns.Add(this.columnLocalTax1Percent);
            resources.ApplyResources(this.gridBandLocalTax1Percent, "gridBandLocalTax1Percent");
            this.gridBandLocalTax1Percent.OptionsBand.AllowMove = false;
            this.gridBandLocalTax1Percent.VisibleIndex = 0;
            // 
            // columnLocalTax1Percent
            // 
            this.columnLocalTax1Percent.BoundedDataId = null;
            resources.ApplyResources(this.columnLocalTax1Percent, "columnLocalTax1Percent");
            this.columnLocalTax1Percent.ColumnEdit = this.repositoryItemBrarovoTextEditLocalTaxPercent;
            this.columnLocalTax1Percent.DisplayFormat.FormatString = "n2";
            this.columnLocalTax1Percent.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnLocalTax1Percent.FieldName = "LocalTax1Percent";
            this.columnLocalTax1Percent.Name = "columnLocalTax1Percent";
            this.columnLocalTax1Percent.SelectAllOnEnter = true;
            // 
            // repositoryItemBrarovoTextEditLocalTaxPercent
            // 
            this.repositoryItemBrarovoTextEditLocalTaxPercent.AllowNegativNumber = false;
            resources.ApplyResources(this.repositoryItemBrarovoTextEditLocalTaxPercent, "repositoryItemBrarovoTextEditLocalTaxPercent");
            this.repositoryItemBrarovoTextEditLocalTaxPercent.DataType = Brarovo.Framework.UI.Common.DataType.Percent;
            this.repositoryItemBrarovoTextEditLocalTaxPercent.Mask.EditMask = resources.GetString("repositoryItemBrarovoTextEditLocalTaxPercent.Mask.EditMask");
            this.repositoryItemBrarovoTextEditLocalTaxPercent.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemBrarovoTextEditLocalTaxPercent.Mask.MaskType")));
            this.repositoryItemBrarovoTextEditLocalTaxPercent.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemBrarovoTextEditLocalTaxPercent.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemBrarovoTextEditLocalTaxPercent.Name = "repositoryItemBrarovoTextEditLocalTaxPercent";
            // 
            // gridBandLocalTax1Sum
            // 
            this.gridBandLocalTax1Sum.Columns.Add(this.columnLocalTax1Sum);
            resources.ApplyResources(this.gridBandLocalTax1Sum, "gridBandLocalTax1Sum");
            this.gridBandLocalTax1Sum.OptionsBand.AllowMove = false;
            this.gridBandLocalTax1Sum.VisibleIndex = 1;
            // 
            // columnLocalTax1Sum
            // 
            this.columnLocalTax1Sum.BoundedDataId = null;
            resources.ApplyResources(this.columnLocalTax1Sum, "columnLocalTax1Sum");
            this.columnLocalTax1Sum.ColumnEdit = this.repositoryItemBrarovoTextEditLocalTaxSum;
            this.columnLocalTax1Sum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnLocalTax1Sum.FieldName = "LocalTax1Sum";
            this.columnLocalTax1Sum.Name = "columnLocalTax1Sum";
            this.columnLocalTax1Sum.SelectAllOnEnter = true;
            this.columnLocalTax1Sum.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("columnLocalTax1Sum.Summary"))), resources.GetString("columnLocalTax1Sum.Summary1"), resources.GetString("columnLocalTax1Sum.Summary2"))});
            // 
            // repositoryItemBrarovoTextEditLocalTaxSum
            // 
            resources.ApplyResources(this.repositoryItemBrarovoTextEditLocalTaxSum, "repositoryItemBrarovoTextEditLocalTaxSum");
            this.repositoryItemBrarovoTextEditLocalTaxSum.DataType = Brarovo.Framework.UI.Common.DataType.Sum;
            this.repositoryItemBrarovoTextEditLocalTaxSum.Name = "repositoryItemBrarovoTextEditLocalTaxSum";
            // 
            // gridBandLocalTax1VatPercent
            // 
            this.gridBandLocalTax1VatPercent.Columns.Add(this.columnLocalTax1NdsPercent);
            resources.ApplyResources(this.gridBandLocalTax1VatPercent, "gridBandLocalTax1VatPercent");
            this.gridBandLocalTax1VatPercent.OptionsBand.AllowMove = false;
            this.gridBandLocalTax1VatPercent.VisibleIndex = 2;
            // 
            // columnLocalTax1NdsPercent
            // 
            this.columnLocalTax1NdsPercent.BoundedDataId = null;
            resources.ApplyResources(this.columnLocalTax1NdsPercent, "columnLocalTax1NdsPercent");
            this.columnLocalTax1NdsPercent.ColumnEdit = this.repositoryItemBrarovoTextEditLocalTaxPercent;
            this.columnLocalTax1NdsPercent.DisplayFormat.FormatString = "n2";
            this.columnLocalTax1NdsPercent.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnLocalTax1NdsPercent.FieldName = "LocalTax1VatPercent";
            this.columnLocalTax1NdsPercent.Name = "columnLocalTax1NdsPercent";
            this.columnLocalTax1NdsPercent.SelectAllOnEnter = true;
            // 
            // gridBandLocalTax1VatSum
            // 
            this.gridBandLocalTax1VatSum.Columns.Add(this.columnLocalTax1NdsSum);
            resources.ApplyResources(this.gridBandLocalTax1VatSum, "gridBandLocalTax1VatSum");
            this.gridBandLocalTax1VatSum.OptionsBand.AllowMove = false;
            this.gridBandLocalTax1VatSum.VisibleIndex = 3;
            // 
            // columnLocalTax1NdsSum
            // 
            this.columnLocalTax1NdsSum.BoundedDataId = null;
            resources.ApplyResources(this.columnLocalTax1NdsSum, "columnLocalTax1NdsSum");
            this.columnLocalTax1NdsSum.ColumnEdit = this.repositoryItemBrarovoTextEditLocalTaxSum;
            this.columnLocalTax1NdsSum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnLocalTax1NdsSum.FieldName = "LocalTax1VatSum";
            this.columnLocalTax1NdsSum.Name = "columnLocalTax1NdsSum";
            this.columnLocalTax1NdsSum.SelectAllOnEnter = true;
            this.columnLocalTax1NdsSum.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("columnLocalTax1NdsSum.Summary"))), resources.GetString("columnLocalTax1NdsSum.Summary1"), resources.GetString("columnLocalTax1NdsSum.Summary2"))});
            // 
            // gridBandLocalTax2
            // 
            this.gridBandLocalTax2.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBandLocalTax2Percent,
            this.gridBandLocalTax2Sum,
            this.gridBandLocalTax2VatPercent,
            this.gridBandLocalTax2VatSum});
            resources.ApplyResources(this.gridBandLocalTax2, "gridBandLocalTax2");
            this.gridBandLocalTax2.OptionsBand.AllowMove = false;
            this.gridBandLocalTax2.VisibleIndex = 6;
            // 
            // gridBandLocalTax2Percent
            // 
            this.gridBandLocalTax2Percent.Columns.Add(this.columnLocalTax2Percent);
            resources.ApplyResources(this.gridBandLocalTax2Percent, "gridBandLocalTax2Percent");
            this.gridBandLocalTax2Percent.OptionsBand.AllowMove = false;
            this.gridBandLocalTax2Percent.VisibleIndex = 0;
            // 
            // columnLocalTax2Percent
            // 
            this.columnLocalTax2Percent.BoundedDataId = null;
            resources.ApplyResources(this.columnLocalTax2Percent, "columnLocalTax2Percent");
            this.columnLocalTax2Percent.ColumnEdit = this.repositoryItemBrarovoTextEditLocalTaxPercent;
            this.columnLocalTax2Percent.DisplayFormat.FormatString = "n2";
            this.columnLocalTax2Percent.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnLocalTax2Percent.FieldName = "LocalTax2Percent";
            this.columnLocalTax2Percent.Name = "columnLocalTax2Percent";
            this.columnLocalTax2Percent.SelectAllOnEnter = true;
            // 
            // gridBandLocalTax2Sum
            // 
            this.gridBandLocalTax2Sum.Columns.Add(this.columnLocalTax2Sum);
            resources.ApplyResources(this.gridBandLocalTax2Sum, "gridBandLocalTax2Sum");
            this.gridBandLocalTax2Sum.OptionsBand.AllowMove = false;
            this.gridBandLocalTax2Sum.VisibleIndex = 1;
            // 
            // columnLocalTax2Sum
            // 
            this.columnLocalTax2Sum.BoundedDataId = null;
            resources.ApplyResources(this.columnLocalTax2Sum, "columnLocalTax2Sum");
            this.columnLocalTax2Sum.ColumnEdit = this.repositoryItemBrarovoTextEditLocalTaxSum;
            this.columnLocalTax2Sum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnLocalTax2Sum.FieldName = "LocalTax2Sum";
            this.columnLocalTax2Sum.Name = "columnLocalTax2Sum";
            this.columnLocalTax2Sum.SelectAllOnEnter = true;
            this.columnLocalTax2Sum.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("columnLocalTax2Sum.Summary"))), resources.GetString("columnLocalTax2Sum.Summary1"), resources.GetString("columnLocalTax2Sum.Summary2"))});
            // 
            // gridBandLocalTax2VatPercent
            // 
            this.gridBandLocalTax2VatPercent.Columns.Add(this.columnLocalTax2NdsPercent);
            resources.ApplyResources(this.gridBandLocalTax2VatPercent, "gridBandLocalTax2VatPercent");
            this.gridBandLocalTax2VatPercent.OptionsBand.AllowMove = false;
            this.gridBandLocalTax2VatPercent.VisibleIndex = 2;
            // 
            // columnLocalTax2NdsPercent
            // 
            this.columnLocalTax2NdsPercent.BoundedDataId = null;
            resources.ApplyResources(this.columnLocalTax2NdsPercent, "columnLocalTax2NdsPercent");
            this.columnLocalTax2NdsPercent.ColumnEdit = this.repositoryItemBrarovoTextEditLocalTaxPercent;
            this.columnLocalTax2NdsPercent.DisplayFormat.FormatString = "n2";
            this.columnLocalTax2NdsPercent.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnLocalTax2NdsPercent.FieldName = "LocalTax2VatPercent";
            this.columnLocalTax2NdsPercent.Name = "columnLocalTax2NdsPercent";
            this.columnLocalTax2NdsPercent.SelectAllOnEnter = true;
            // 
            // gridBandLocalTax2VatSum
            // 
            this.gridBandLocalTax2VatSum.Columns.Add(this.columnLocalTax2NdsSum);
            resources.ApplyResources(this.gridBandLocalTax2VatSum, "gridBandLocalTax2VatSum");
            this.gridBandLocalTax2VatSum.OptionsBand.AllowMove = false;
            this.gridBandLocalTax2VatSum.VisibleIndex = 3;
            // 
            // columnLocalTax2NdsSum
            // 
            this.columnLocalTax2NdsSum.BoundedDataId = null;
            resources.ApplyResources(this.columnLocalTax2NdsSum, "columnLocalTax2NdsSum");
            this.columnLocalTax2NdsSum.ColumnEdit = this.repositoryItemBrarovoTextEditLocalTaxSum;
            this.columnLocalTax2NdsSum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnLocalTax2NdsSum.FieldName = "LocalTax2VatSum";
            this.columnLocalTax2NdsSum.Name = "columnLocalTax2NdsSum";
            this.columnLocalTax2NdsSum.SelectAllOnEnter = true;
            this.columnLocalTax2NdsSum.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("columnLocalTax2NdsSum.Summary"))), resources.GetString("columnLocalTax2NdsSum.Summary1"), resources.GetString("columnLocalTax2NdsSum.Summary2"))});
            // 
            // gridBandLocalTax3
            // 
            this.gridBandLocalTax3.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBandLocalTax3Percent,
            this.gridBandLocalTax3Sum,
            this.gridBandLocalTax3VatPercent,
            this.gridBandLocalTax3VatSum});
            resources.ApplyResources(this.gridBandLocalTax3, "gridBandLocalTax3");
            this.gridBandLocalTax3.OptionsBand.AllowMove = false;
            this.gridBandLocalTax3.VisibleIndex = 7;
            // 
            // gridBandLocalTax3Percent
            // 
            this.gridBandLocalTax3Percent.Columns.Add(this.columnLocalTax3Percent);
            resources.ApplyResources(this.gridBandLocalTax3Percent, "gridBandLocalTax3Percent");
            this.gridBandLocalTax3Percent.OptionsBand.AllowMove = false;
            this.gridBandLocalTax3Percent.VisibleIndex = 0;
            // 
            // columnLocalTax3Percent
            // 
            this.columnLocalTax3Percent.BoundedDataId = null;
            resources.ApplyResources(this.columnLocalTax3Percent, "columnLocalTax3Percent");
            this.columnLocalTax3Percent.ColumnEdit = this.repositoryItemBrarovoTextEditLocalTaxPercent;
            this.columnLocalTax3Percent.DisplayFormat.FormatString = "n2";
            this.columnLocalTax3Percent.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnLocalTax3Percent.FieldName = "LocalTax3Percent";
            this.columnLocalTax3Percent.Name = "columnLocalTax3Percent";
            this.columnLocalTax3Percent.SelectAllOnEnter = true;
            // 
            // gridBandLocalTax3Sum
            // 
            this.gridBandLocalTax3Sum.Columns.Add(this.columnLocalTax3Sum);
            resources.ApplyResources(this.gridBandLocalTax3Sum, "gridBandLocalTax3Sum");
            this.gridBandLocalTax3Sum.OptionsBand.AllowMove = false;
            this.gridBandLocalTax3Sum.VisibleIndex = 1;
            // 
            // columnLocalTax3Sum
            // 
            this.columnLocalTax3Sum.BoundedDataId = null;
            resources.ApplyResources(this.columnLocalTax3Sum, "columnLocalTax3Sum");
            this.columnLocalTax3Sum.ColumnEdit = this.repositoryItemBrarovoTextEditLocalTaxSum;
            this.columnLocalTax3Sum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnLocalTax3Sum.FieldName = "LocalTax3Sum";
            this.columnLocalTax3Sum.Name = "columnLocalTax3Sum";
            this.columnLocalTax3Sum.SelectAllOnEnter = true;
            this.columnLocalTax3Sum.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("columnLocalTax3Sum.Summary"))), resources.GetString("columnLocalTax3Sum.Summary1"), resources.GetString("columnLocalTax3Sum.Summary2"))});
            // 
            // gridBandLocalTax3VatPercent
            // 
            this.gridBandLocalTax3VatPercent.Columns.Add(this.columnLocalTax3NdsPercent);
            resources.ApplyResources(this.gridBandLocalTax3VatPercent, "gridBandLocalTax3VatPercent");
            this.gridBandLocalTax3VatPercent.OptionsBand.AllowMove = false;
            this.gridBandLocalTax3VatPercent.VisibleIndex = 2;
            // 
            // columnLocalTax3NdsPercent
            // 
            this.columnLocalTax3NdsPercent.BoundedDataId = null;
            resources.ApplyResources(this.columnLocalTax3NdsPercent, "columnLocalTax3NdsPercent");
            this.columnLocalTax3NdsPercent.ColumnEdit = this.repositoryItemBrarovoTextEditLocalTaxPercent;
            this.columnLocalTax3NdsPercent.DisplayFormat.FormatString = "n2";
            this.columnLocalTax3NdsPercent.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnLocalTax3NdsPercent.FieldName = "LocalTax3VatPercent";
            this.columnLocalTax3NdsPercent.Name = "columnLocalTax3NdsPercent";
            this.columnLocalTax3NdsPercent.SelectAllOnEnter = true;
            // 
            // gridBandLocalTax3VatSum
            // 
            this.gridBandLocalTax3VatSum.Columns.Add(this.columnLocalTax3NdsSum);
            resources.ApplyResources(this.gridBandLocalTax3VatSum, "gridBandLocalTax3VatSum");
            this.gridBandLocalTax3VatSum.OptionsBand.AllowMove = false;
            this.gridBandLocalTax3VatSum.VisibleIndex = 3;
            // 
            // columnLocalTax3NdsSum
            // 
            this.columnLocalTax3NdsSum.BoundedDataId = null;
            resources.ApplyResources(this.columnLocalTax3NdsSum, "columnLocalTax3NdsSum");
            this.columnLocalTax3NdsSum.ColumnEdit = this.repositoryItemBrarovoTextEditLocalTaxSum;
            this.columnLocalTax3NdsSum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnLocalTax3NdsSum.FieldName = "LocalTax3VatSum";
            this.columnLocalTax3NdsSum.Name = "columnLocalTax3NdsSum";
            this.columnLocalTax3NdsSum.SelectAllOnEnter = true;
            this.columnLocalTax3NdsSum.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("columnLocalTax3NdsSum.Summary"))), resources.GetString("columnLocalTax3NdsSum.Summary1"), resources.GetString("columnLocalTax3NdsSum.Summary2"))});
            // 
            // gridBandLocalTax4
            // 
            this.gridBandLocalTax4.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBandLocalTax4Percent,
            this.gridBandLocalTax4Sum,
            this.gridBandLocalTax4VatPercent,
            this.gridBandLocalTax4VatSum});
            resources.ApplyResources(this.gridBandLocalTax4, "gridBandLocalTax4");
            this.gridBandLocalTax4.OptionsBand.AllowMove = false;
            this.gridBandLocalTax4.VisibleIndex = 8;
            // 
            // gridBandLocalTax4Percent
            // 
            this.gridBandLocalTax4Percent.Columns.Add(this.columnLocalTax4Percent);
            resources.ApplyResources(this.gridBandLocalTax4Percent, "gridBandLocalTax4Percent");
            this.gridBandLocalTax4Percent.OptionsBand.AllowMove = false;
            this.gridBandLocalTax4Percent.VisibleIndex = 0;
            // 
            // columnLocalTax4Percent
            // 
            this.columnLocalTax4Percent.BoundedDataId = null;
            resources.ApplyResources(this.columnLocalTax4Percent, "columnLocalTax4Percent");
            this.columnLocalTax4Percent.ColumnEdit = this.repositoryItemBrarovoTextEditLocalTaxPercent;
            this.columnLocalTax4Percent.DisplayFormat.FormatString = "n2";
            this.columnLocalTax4Percent.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnLocalTax4Percent.FieldName = "LocalTax4Percent";
            this.columnLocalTax4Percent.Name = "columnLocalTax4Percent";
            this.columnLocalTax4Percent.SelectAllOnEnter = true;
            // 
            // gridBandLocalTax4Sum
            // 
            this.gridBandLocalTax4Sum.Columns.Add(this.columnLocalTax4Sum);
            resources.ApplyResources(this.gridBandLocalTax4Sum, "gridBandLocalTax4Sum");
            this.gridBandLocalTax4Sum.OptionsBand.AllowMove = false;
            this.gridBandLocalTax4Sum.VisibleIndex = 1;
            // 
            // columnLocalTax4Sum
            // 
            this.columnLocalTax4Sum.BoundedDataId = null;
            resources.ApplyResources(this.columnLocalTax4Sum, "columnLocalTax4Sum");
            this.columnLocalTax4Sum.ColumnEdit = this.repositoryItemBrarovoTextEditLocalTaxSum;
            this.columnLocalTax4Sum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnLocalTax4Sum.FieldName = "LocalTax4Sum";
            this.columnLocalTax4Sum.Name = "columnLocalTax4Sum";
            this.columnLocalTax4Sum.SelectAllOnEnter = true;
            this.columnLocalTax4Sum.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("columnLocalTax4Sum.Summary"))), resources.GetString("columnLocalTax4Sum.Summary1"), resources.GetString("columnLocalTax4Sum.Summary2"))});
            // 
            // gridBandLocalTax4VatPercent
            // 
            this.gridBandLocalTax4VatPercent.Columns.Add(this.columnLocalTax4NdsPercent);
            resources.ApplyResources(this.gridBandLocalTax4VatPercent, "gridBandLocalTax4VatPercent");
            this.gridBandLocalTax4VatPercent.OptionsBand.AllowMove = false;
            this.gridBandLocalTax4VatPercent.VisibleIndex = 2;
            // 
            // columnLocalTax4NdsPercent
            // 
            this.columnLocalTax4NdsPercent.BoundedDataId = null;
            resources.ApplyResources(this.columnLocalTax4NdsPercent, "columnLocalTax4NdsPercent");
            this.columnLocalTax4NdsPercent.ColumnEdit = this.repositoryItemBrarovoTextEditLocalTaxPercent;
            this.columnLocalTax4NdsPercent.DisplayFormat.FormatString = "n2";
            this.columnLocalTax4NdsPercent.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnLocalTax4NdsPercent.FieldName = "LocalTax4VatPercent";
            this.columnLocalTax4NdsPercent.Name = "columnLocalTax4NdsPercent";
            this.columnLocalTax4NdsPercent.SelectAllOnEnter = true;
            // 
            // gridBandLocalTax4VatSum
            // 
            this.gridBandLocalTax4VatSum.Columns.Add(this.columnLocalTax4NdsSum);
            resources.ApplyResources(this.gridBandLocalTax4VatSum, "gridBandLocalTax4VatSum");
            this.gridBandLocalTax4VatSum.OptionsBand.AllowMove = false;
            this.gridBandLocalTax4VatSum.VisibleIndex = 3;
            // 
            // columnLocalTax4NdsSum
            // 
            this.columnLocalTax4NdsSum.BoundedDataId = null;
            resources.ApplyResources(this.columnLocalTax4NdsSum, "columnLocalTax4NdsSum");
            this.columnLocalTax4NdsSum.ColumnEdit = this.repositoryItemBrarovoTextEditLocalTaxSum;
            this.columnLocalTax4NdsSum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnLocalTax4NdsSum.FieldName = "LocalTax4VatSum";
            this.columnLocalTax4NdsSum.Name = "columnLocalTax4NdsSum";
            this.columnLocalTax4NdsSum.SelectAllOnEnter = true;
            this.columnLocalTax4NdsSum.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("columnLocalTax4NdsSum.Summary"))), resources.GetString("columnLocalTax4NdsSum.Summary1"), resources.GetString("columnLocalTax4NdsSum.Summary2"))});
            // 
            // gridBandLocalTax5
            // 
            this.gridBandLocalTax5.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBandLocalTax5Percent,
            this.gridBandLocalTax5Sum,
            this.gridBandLocalTax5VatPercent,
            this.gridBandLocalTax5VatSum});
            resources.ApplyResources(this.gridBandLocalTax5, "gridBandLocalTax5");
            this.gridBandLocalTax5.OptionsBand.AllowMove = false;
            this.gridBandLocalTax5.VisibleIndex = 9;
            // 
            // gridBandLocalTax5Percent
            // 
            this.gridBandLocalTax5Percent.Columns.Add(this.columnLocalTax5Percent);
            resources.ApplyResources(this.gridBandLocalTax5Percent, "gridBandLocalTax5Percent");
            this.gridBandLocalTax5Percent.OptionsBand.AllowMove = false;
            this.gridBandLocalTax5Percent.VisibleIndex = 0;
            // 
            // columnLocalTax5Percent
            // 
            this.columnLocalTax5Percent.BoundedDataId = null;
            resources.ApplyResources(this.columnLocalTax5Percent, "columnLocalTax5Percent");
            this.columnLocalTax5Percent.ColumnEdit = this.repositoryItemBrarovoTextEditLocalTaxPercent;
            this.columnLocalTax5Percent.DisplayFormat.FormatString = "n2";
            this.columnLocalTax5Percent.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnLocalTax5Percent.FieldName = "LocalTax5Percent";
            this.columnLocalTax5Percent.Name = "columnLocalTax5Percent";
            this.columnLocalTax5Percent.SelectAllOnEnter = true;
            // 
            // gridBandLocalTax5Sum
            // 
            this.gridBandLocalTax5Sum.Columns.Add(this.columnLocalTax5Sum);
            resources.ApplyResources(this.gridBandLocalTax5Sum, "gridBandLocalTax5Sum");
            this.gridBandLocalTax5Sum.OptionsBand.AllowMove = false;
            this.gridBandLocalTax5Sum.VisibleIndex = 1;
            // 
            // columnLocalTax5Sum
            // 
            this.columnLocalTax5Sum.BoundedDataId = null;
            resources.ApplyResources(this.columnLocalTax5Sum, "columnLocalTax5Sum");
            this.columnLocalTax5Sum.ColumnEdit = this.repositoryItemBrarovoTextEditLocalTaxSum;
            this.columnLocalTax5Sum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnLocalTax5Sum.FieldName = "LocalTax5Sum";
            this.columnLocalTax5Sum.Name = "columnLocalTax5Sum";
            this.columnLocalTax5Sum.SelectAllOnEnter = true;
            this.columnLocalTax5Sum.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("columnLocalTax5Sum.Summary"))), resources.GetString("columnLocalTax5Sum.Summary1"), resources.GetString("columnLocalTax5Sum.Summary2"))});
            // 
            // gridBandLocalTax5VatPercent
            // 
            this.gridBandLocalTax5VatPercent.Columns.Add(this.columnLocalTax5NdsPercent);
            resources.ApplyResources(this.gridBandLocalTax5VatPercent, "gridBandLocalTax5VatPercent");
            this.gridBandLocalTax5VatPercent.OptionsBand.AllowMove = false;
            this.gridBandLocalTax5VatPercent.VisibleIndex = 2;
            // 
            // columnLocalTax5NdsPercent
            // 
            this.columnLocalTax5NdsPercent.BoundedDataId = null;
            resources.ApplyResources(this.columnLocalTax5NdsPercent, "columnLocalTax5NdsPercent");
            this.columnLocalTax5NdsPercent.ColumnEdit = this.repositoryItemBrarovoTextEditLocalTaxPercent;
            this.columnLocalTax5NdsPercent.DisplayFormat.FormatString = "n2";
            this.columnLocalTax5NdsPercent.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnLocalTax5NdsPercent.FieldName = "LocalTax5VatPercent";
            this.columnLocalTax5NdsPercent.Name = "columnLocalTax5NdsPercent";
            this.columnLocalTax5NdsPercent.SelectAllOnEnter = true;
            // 
            // gridBandLocalTax5VatSum
            // 
            this.gridBandLocalTax5VatSum.Columns.Add(this.columnLocalTax5NdsSum);
            resources.ApplyResources(this.gridBandLocalTax5VatSum, "gridBandLocalTax5VatSum");
            this.gridBandLocalTax5VatSum.OptionsBand.AllowMove = false;
            this.gridBandLocalTax5VatSum.VisibleIndex = 3;
            // 
            // columnLocalTax5NdsSum
            // 
            this.columnLocalTax5NdsSum.BoundedDataId = null;
            resources.ApplyResources(this.columnLocalTax5NdsSum, "columnLocalTax5NdsSum");
            this.columnLocalTax5NdsSum.ColumnEdit = this.repositoryItemBrarovoTextEditLocalTaxSum;
            this.columnLocalTax5NdsSum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnLocalTax5NdsSum.FieldName = "LocalTax5VatSum";
            this.columnLocalTax5NdsSum.Name = "columnLocalTax5NdsSum";
            this.columnLocalTax5NdsSum.SelectAllOnEnter = true;
            this.columnLocalTax5NdsSum.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("columnLocalTax5NdsSum.Summary"))), resources.GetString("columnLocalTax5NdsSum.Summary1"), resources.GetString("columnLocalTax5NdsSum.Summary2"))});
            // 
            // gridBandSelfPrice
            // 
            this.gridBandSelfPrice.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBandForUnit,
            this.gridBandSumm});
            resources.ApplyResources(this.gridBandSelfPrice, "gridBandSelfPrice");
            this.gridBandSelfPrice.OptionsBand.AllowMove = false;
            this.gridBandSelfPrice.VisibleIndex = 8;
            // 
            // gridBandForUnit
            // 
            this.gridBandForUnit.Columns.Add(this.columnCostPerUnit);
            resources.ApplyResources(this.gridBandForUnit, "gridBandForUnit");
            this.gridBandForUnit.OptionsBand.AllowMove = false;
            this.gridBandForUnit.VisibleIndex = 0;
            // 
            // columnCostPerUnit
            // 
            this.columnCostPerUnit.AllowCopy = false;
            this.columnCostPerUnit.AllowPaste = false;
            this.columnCostPerUnit.AppearanceCell.Options.UseTextOptions = true;
            this.columnCostPerUnit.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.columnCostPerUnit.BoundedDataId = "";
            resources.ApplyResources(this.columnCostPerUnit, "columnCostPerUnit");
            this.columnCostPerUnit.DisplayFormat.FormatString = "n2";
            this.columnCostPerUnit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnCostPerUnit.FieldName = "CostPrice";
            this.columnCostPerUnit.Name = "columnCostPerUnit";
            this.columnCostPerUnit.OptionsColumn.AllowEdit = false;
            this.columnCostPerUnit.OptionsColumn.ReadOnly = true;
            this.columnCostPerUnit.SelectAllOnEnter = true;
            this.columnCostPerUnit.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // gridBandSumm
            // 
            this.gridBandSumm.Columns.Add(this.columnCostSummary);
            resources.ApplyResources(this.gridBandSumm, "gridBandSumm");
            this.gridBandSumm.OptionsBand.AllowMove = false;
            this.gridBandSumm.VisibleIndex = 1;
            // 
            // columnCostSummary
            // 
            this.columnCostSummary.AllowCopy = false;
            this.columnCostSummary.AllowPaste = false;
            this.columnCostSummary.AppearanceCell.Options.UseTextOptions = true;
            this.columnCostSummary.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.columnCostSummary.BoundedDataId = "";
            resources.ApplyResources(this.columnCostSummary, "columnCostSummary");
            this.columnCostSummary.DisplayFormat.FormatString = "n2";
            this.columnCostSummary.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnCostSummary.FieldName = "CostPriceSummary";
            this.columnCostSummary.Name = "columnCostSummary";
            this.columnCostSummary.OptionsColumn.AllowEdit = false;
            this.columnCostSummary.OptionsColumn.ReadOnly = true;
            this.columnCostSummary.SelectAllOnEnter = true;
            this.columnCostSummary.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.columnCostSummary.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("columnCostSummary.Summary"))), resources.GetString("columnCostSummary.Summary1"), resources.GetString("columnCostSummary.Summary2"))});
            // 
            // gridBandIncomePrices
            // 
            this.gridBandIncomePrices.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBandIncomePricePerUnit,
            this.gridBandIncomePriceSum});
            resources.ApplyResources(this.gridBandIncomePrices, "gridBandIncomePrices");
            this.gridBandIncomePrices.VisibleIndex = -1;
            // 
            // gridBandIncomePricePerUnit
            // 
            this.gridBandIncomePricePerUnit.Columns.Add(this.columnIncomePricePerUnit);
            resources.ApplyResources(this.gridBandIncomePricePerUnit, "gridBandIncomePricePerUnit");
            this.gridBandIncomePricePerUnit.OptionsBand.AllowMove = false;
            this.gridBandIncomePricePerUnit.OptionsBand.FixedWidth = true;
            this.gridBandIncomePricePerUnit.VisibleIndex = 0;
            // 
            // columnIncomePricePerUnit
            // 
            this.columnIncomePricePerUnit.BoundedDataId = "IncomePricePerUnit";
            resources.ApplyResources(this.columnIncomePricePerUnit, "columnIncomePricePerUnit");
            this.columnIncomePricePerUnit.ColumnEdit = this.repositoryItemBrarovoTextEditIncomePricePerUnit;
            this.columnIncomePricePerUnit.DisplayFormat.FormatString = "n2";
            this.columnIncomePricePerUnit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnIncomePricePerUnit.FieldName = "IncomePricePerUnit";
            this.columnIncomePricePerUnit.Name = "columnIncomePricePerUnit";
            this.columnIncomePricePerUnit.SelectAllOnEnter = true;
            // 
            // repositoryItemBrarovoTextEditIncomePricePerUnit
            // 
            this.repositoryItemBrarovoTextEditIncomePricePerUnit.AllowNegativNumber = false;
            this.repositoryItemBrarovoTextEditIncomePricePerUnit.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            resources.ApplyResources(this.repositoryItemBrarovoTextEditIncomePricePerUnit, "repositoryItemBrarovoTextEditIncomePricePerUnit");
            this.repositoryItemBrarovoTextEditIncomePricePerUnit.DataType = Brarovo.Framework.UI.Common.DataType.Sum;
            this.repositoryItemBrarovoTextEditIncomePricePerUnit.DisplayFormat.FormatString = "n2";
            this.repositoryItemBrarovoTextEditIncomePricePerUnit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemBrarovoTextEditIncomePricePerUnit.EditFormat.FormatString = "n2";
            this.repositoryItemBrarovoTextEditIncomePricePerUnit.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemBrarovoTextEditIncomePricePerUnit.Mask.EditMask = resources.GetString("repositoryItemBrarovoTextEditIncomePricePerUnit.Mask.EditMask");
            this.repositoryItemBrarovoTextEditIncomePricePerUnit.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemBrarovoTextEditIncomePricePerUnit.Mask.MaskType")));
            this.repositoryItemBrarovoTextEditIncomePricePerUnit.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemBrarovoTextEditIncomePricePerUnit.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemBrarovoTextEditIncomePricePerUnit.Name = "repositoryItemBrarovoTextEditIncomePricePerUnit";
            // 
            // gridBandIncomePriceSum
            // 
            this.gridBandIncomePriceSum.Columns.Add(this.columnIncomePriceSum);
            resources.ApplyResources(this.gridBandIncomePriceSum, "gridBandIncomePriceSum");
            this.gridBandIncomePriceSum.OptionsBand.AllowMove = false;
            this.gridBandIncomePriceSum.OptionsBand.FixedWidth = true;
            this.gridBandIncomePriceSum.VisibleIndex = 1;
            // 
            // columnIncomePriceSum
            // 
            this.columnIncomePriceSum.BoundedDataId = "IncomePriceSum";
            resources.ApplyResources(this.columnIncomePriceSum, "columnIncomePriceSum");
            this.columnIncomePriceSum.ColumnEdit = this.repositoryItemBrarovoTextEditIncomePriceSum;
            this.columnIncomePriceSum.DisplayFormat.FormatString = "n2";
            this.columnIncomePriceSum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnIncomePriceSum.FieldName = "IncomePriceSum";
            this.columnIncomePriceSum.Name = "columnIncomePriceSum";
            this.columnIncomePriceSum.SelectAllOnEnter = true;
            this.columnIncomePriceSum.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("columnIncomePriceSum.Summary"))), resources.GetString("columnIncomePriceSum.Summary1"), resources.GetString("columnIncomePriceSum.Summary2"))});
            // 
            // repositoryItemBrarovoTextEditIncomePriceSum
            // 
            this.repositoryItemBrarovoTextEditIncomePriceSum.AllowNegativNumber = false;
            this.repositoryItemBrarovoTextEditIncomePriceSum.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            resources.ApplyResources(this.repositoryItemBrarovoTextEditIncomePriceSum, "repositoryItemBrarovoTextEditIncomePriceSum");
            this.repositoryItemBrarovoTextEditIncomePriceSum.DataType = Brarovo.Framework.UI.Common.DataType.Sum;
            this.repositoryItemBrarovoTextEditIncomePriceSum.DisplayFormat.FormatString = "n2";
            this.repositoryItemBrarovoTextEditIncomePriceSum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemBrarovoTextEditIncomePriceSum.EditFormat.FormatString = "n2";
            this.repositoryItemBrarovoTextEditIncomePriceSum.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemBrarovoTextEditIncomePriceSum.Mask.EditMask = resources.GetString("repositoryItemBrarovoTextEditIncomePriceSum.Mask.EditMask");
            this.repositoryItemBrarovoTextEditIncomePriceSum.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemBrarovoTextEditIncomePriceSum.Mask.MaskType")));
            this.repositoryItemBrarovoTextEditIncomePriceSum.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemBrarovoTextEditIncomePriceSum.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemBrarovoTextEditIncomePriceSum.Name = "repositoryItemBrarovoTextEditIncomePriceSum";
            // 
            // gridBandRemainBefore
            // 
            this.gridBandRemainBefore.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandRemainBefore.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridBandRemainBefore.Columns.Add(this.columnChangeBefore);
            resources.ApplyResources(this.gridBandRemainBefore, "gridBandRemainBefore");
            this.gridBandRemainBefore.OptionsBand.AllowMove = false;
            this.gridBandRemainBefore.OptionsBand.FixedWidth = true;
            this.gridBandRemainBefore.VisibleIndex = 9;
            // 
            // columnChangeBefore
            // 
            this.columnChangeBefore.AllowCopy = false;
            this.columnChangeBefore.AllowPaste = false;
            this.columnChangeBefore.BoundedDataId = null;
            resources.ApplyResources(this.columnChangeBefore, "columnChangeBefore");
            this.columnChangeBefore.DisplayFormat.FormatString = "f3";
            this.columnChangeBefore.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnChangeBefore.FieldName = "RemainsBefore";
            this.columnChangeBefore.Name = "columnChangeBefore";
            this.columnChangeBefore.OptionsColumn.AllowEdit = false;
            this.columnChangeBefore.OptionsColumn.AllowFocus = false;
            this.columnChangeBefore.OptionsColumn.ReadOnly = true;
            this.columnChangeBefore.SelectAllOnEnter = true;
            this.columnChangeBefore.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // gridBandRemainAfter
            // 
            this.gridBandRemainAfter.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandRemainAfter.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridBandRemainAfter.Columns.Add(this.columnChangeAfter);
            resources.ApplyResources(this.gridBandRemainAfter, "gridBandRemainAfter");
            this.gridBandRemainAfter.OptionsBand.AllowMove = false;
            this.gridBandRemainAfter.OptionsBand.FixedWidth = true;
            this.gridBandRemainAfter.VisibleIndex = 10;
            // 
            // columnChangeAfter
            // 
            this.columnChangeAfter.AllowCopy = false;
            this.columnChangeAfter.AllowPaste = false;
            this.columnChangeAfter.BoundedDataId = null;
            resources.ApplyResources(this.columnChangeAfter, "columnChangeAfter");
            this.columnChangeAfter.DisplayFormat.FormatString = "f3";
            this.columnChangeAfter.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnChangeAfter.FieldName = "RemainsAfter";
            this.columnChangeAfter.Name = "columnChangeAfter";
            this.columnChangeAfter.OptionsColumn.AllowEdit = false;
            this.columnChangeAfter.OptionsColumn.AllowFocus = false;
            this.columnChangeAfter.OptionsColumn.ReadOnly = true;
            this.columnChangeAfter.SelectAllOnEnter = true;
            this.columnChangeAfter.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // gridBandCustomsDeclarationNumber
            // 
            this.gridBandCustomsDeclarationNumber.Columns.Add(this.columnCustomsDeclarationNumber);
            resources.ApplyResources(this.gridBandCustomsDeclarationNumber, "gridBandCustomsDeclarationNumber");
            this.gridBandCustomsDeclarationNumber.OptionsBand.AllowMove = false;
            this.gridBandCustomsDeclarationNumber.VisibleIndex = 11;
            // 
            // columnCustomsDeclarationNumber
            // 
            this.columnCustomsDeclarationNumber.BoundedDataId = null;
            resources.ApplyResources(this.columnCustomsDeclarationNumber, "columnCustomsDeclarationNumber");
            this.columnCustomsDeclarationNumber.FieldName = "CustomsDeclarationNumber";
            this.columnCustomsDeclarationNumber.Name = "columnCustomsDeclarationNumber";
            this.columnCustomsDeclarationNumber.SelectAllOnEnter = true;
            // 
            // gridBandProducer
            // 
            this.gridBandProducer.Columns.Add(this.columnProducer);
            resources.ApplyResources(this.gridBandProducer, "gridBandProducer");
            this.gridBandProducer.VisibleIndex = 12;
            // 
            // columnProducer
            // 
            this.columnProducer.BoundedDataId = null;
            resources.ApplyResources(this.columnProducer, "columnProducer");
            this.columnProducer.ColumnEdit = this.repositoryItemComboBoxProducer;
            this.columnProducer.FieldName = "Producer";
            this.columnProducer.Name = "columnProducer";
            this.columnProducer.SelectAllOnEnter = true;
            // 
            // repositoryItemComboBoxProducer
            // 
            resources.ApplyResources(this.repositoryItemComboBoxProducer, "repositoryItemComboBoxProducer");
            this.repositoryItemComboBoxProducer.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemComboBoxProducer.Buttons"))))});
            this.repositoryItemComboBoxProducer.Name = "repositoryItemComboBoxProducer";
            // 
            // columnIncomingProdM
            // 
            this.columnIncomingProdM.BoundedDataId = "IncomingMeasureUnit";
            resources.ApplyResources(this.columnIncomingProdM, "columnIncomingProdM");
            this.columnIncomingProdM.ColumnEdit = this.comboInCountM;
            this.columnIncomingProdM.FieldName = "InCountM";
            this.columnIncomingProdM.Name = "columnIncomingProdM";
            this.columnIncomingProdM.SelectAllOnEnter = true;
            this.columnIncomingProdM.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowOnlyInEditor;
            this.columnIncomingProdM.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // comboInCountM
            // 
            resources.ApplyResources(this.comboInCountM, "comboInCountM");
            this.comboInCountM.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboInCountM.Buttons"))))});
            this.comboInCountM.Name = "comboInCountM";
            this.comboInCountM.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboInCountM.ValidateOnEnterKey = true;
            // 
            // comboPriceM
            // 
            resources.ApplyResources(this.comboPriceM, "comboPriceM");
            this.comboPriceM.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboPriceM.Buttons"))))});
            this.comboPriceM.Name = "comboPriceM";
            this.comboPriceM.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboPriceM.ValidateOnEnterKey = true;
            // 
            // comboSupName
            // 
            resources.ApplyResources(this.comboSupName, "comboSupName");
            this.comboSupName.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboSupName.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboSupName.Buttons1"))))});
            this.comboSupName.ImmediatePopup = true;
            this.comboSupName.Name = "comboSupName";
            this.comboSupName.ValidateOnEnterKey = true;
            // 
            // supplierProductLookUpEdit
            // 
            resources.ApplyResources(this.supplierProductLookUpEdit, "supplierProductLookUpEdit");
            this.supplierProductLookUpEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("supplierProductLookUpEdit.Buttons"))))});
            this.supplierProductLookUpEdit.Name = "supplierProductLookUpEdit";
            // 
            // barDockControlTop
            // 
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Manager = this.barManagerActions;
            // 
            // barManagerActions
            // 
            this.barManagerActions.DockControls.Add(this.barDockControlTop);
            this.barManagerActions.DockControls.Add(this.barDockControlBottom);
            this.barManagerActions.DockControls.Add(this.barDockControlLeft);
            this.barManagerActions.DockControls.Add(this.barDockControlRight);
            this.barManagerActions.Form = this;
            this.barManagerActions.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonClearInvoice});
            this.barManagerActions.MaxItemId = 8;
            // 
            // barDockControlBottom
            // 
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Manager = this.barManagerActions;
            // 
            // barDockControlLeft
            // 
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Manager = this.barManagerActions;
            // 
            // barDockControlRight
            // 
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Manager = this.barManagerActions;
            // 
            // barButtonClearInvoice
            // 
            resources.ApplyResources(this.barButtonClearInvoice, "barButtonClearInvoice");
            this.barButtonClearInvoice.Id = 7;
            this.barButtonClearInvoice.Name = "barButtonClearInvoice";
            // 
            // popupMenuActions
            // 
            this.popupMenuActions.Manager = this.barManagerActions;
            this.popupMenuActions.Name = "popupMenuActions";
            // 
            // completionAccountTo
            // 
            resources.ApplyResources(this.completionAccountTo, "completionAccountTo");
            this.completionAccountTo.EnterMoveNextControl = true;
            this.completionAccountTo.Name = "completionAccountTo";
            this.completionAccountTo.Properties.AddIfNotExists = false;
            this.completionAccountTo.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.completionAccountTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionAccountTo.Properties.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionAccountTo.Properties.Buttons1"))))});
            this.completionAccountTo.Properties.CurrentObject = null;
            this.completionAccountTo.Properties.DataModel = null;
            this.completionAccountTo.Properties.DropDownRows = 13;
            this.completionAccountTo.Properties.ExactNameDeletedITemsShow = true;
            this.completionAccountTo.Properties.FirstColumnWidth = 20;
            this.completionAccountTo.Properties.HotTrackItems = false;
            this.completionAccountTo.Properties.ImmediatePopup = true;
            this.completionAccountTo.Properties.NullText = resources.GetString("completionAccountTo.Properties.NullText");
            this.completionAccountTo.Properties.ShowAddButton = true;
            this.completionAccountTo.Properties.ShowEditButton = true;
            this.completionAccountTo.Properties.ShowFooter = false;
            this.completionAccountTo.Properties.ShowHeader = false;
            this.completionAccountTo.Properties.ShowPopupShadow = false;
            this.completionAccountTo.Properties.SortData = true;
            this.completionAccountTo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.completionAccountTo.Properties.ValidateOnEnterKey = true;
            // 
            // labelAccountTo
            // 
            resources.ApplyResources(this.labelAccountTo, "labelAccountTo");
            this.labelAccountTo.Name = "labelAccountTo";
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // tabsProductTypes
            // 
            resources.ApplyResources(this.tabsProductTypes, "tabsProductTypes");
            this.tabsProductTypes.Name = "tabsProductTypes";
            this.tabsProductTypes.SelectedTabPage = this.xtraTabPage1;
            this.tabsProductTypes.ShowFilterTabs = true;
            this.tabsProductTypes.SourceGrid = this.gridInvoice;
            this.tabsProductTypes.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.gridInvoice);
            this.xtraTabPage1.Name = "xtraTabPage1";
            resources.ApplyResources(this.xtraTabPage1, "xtraTabPage1");
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Name = "xtraTabPage2";
            resources.ApplyResources(this.xtraTabPage2, "xtraTabPage2");
            // 
            // checkStoreCostAffected
            // 
            resources.ApplyResources(this.checkStoreCostAffected, "checkStoreCostAffected");
            this.checkStoreCostAffected.Name = "checkStoreCostAffected";
            this.checkStoreCostAffected.Properties.AutoHeight = ((bool)(resources.GetObject("checkStoreCostAffected.Properties.AutoHeight")));
            this.checkStoreCostAffected.Properties.AutoWidth = true;
            this.checkStoreCostAffected.Properties.Caption = resources.GetString("checkStoreCostAffected.Properties.Caption");
            // 
            // AbstractInvoiceView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabsProductTypes);
            this.Controls.Add(this.bottomPanel);
            this.Controls.Add(this.headerPanel);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "AbstractInvoiceView";
            ((System.ComponentModel.ISupportInitialize)(this.headerPanel)).EndInit();
            this.headerPanel.ResumeLayout(false);
            this.headerLayoutPanel.ResumeLayout(false);
            this.headerLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditIncomingDateTime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditIncomingDateTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionDefaultStore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDefaultStore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDocNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionConception.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditComment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionSupplierType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionRevenueAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupIncomingInvoice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerIncomingInvoiceChooser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionCounteragent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListIncomingInvoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bottomPanel)).EndInit();
            this.bottomPanel.ResumeLayout(false);
            this.tableLayoutPanelBottom.ResumeLayout(false);
            this.tableLayoutPanelBottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditProcessed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridInvoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceGridData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInvoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.brarovoCompletionSupplierProductCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.brarovoCompletionSupplierProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionInvoiceProductCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionInvoiceProductBarCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionInvoiceProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionInvoiceProductSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboContainerType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBrarovoTextEditPackageAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBrarovoTextEditInCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionStore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBrarovoTextEditPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRecordSum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditDiscount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBrarovoTextEditNds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBrarovoTextEditNDSSum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBrarovoTextEditLocalTaxPercent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBrarovoTextEditLocalTaxSum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBrarovoTextEditIncomePricePerUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBrarovoTextEditIncomePriceSum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxProducer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboInCountM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboPriceM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboSupName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.supplierProductLookUpEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerActions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuActions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionAccountTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabsProductTypes)).EndInit();
            this.tabsProductTypes.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkStoreCostAffected.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
