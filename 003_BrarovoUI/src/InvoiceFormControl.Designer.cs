namespace Brarovo.UI
{
    partial class InvoiceFormControl
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InvoiceFormControl));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.brarovoCompletionSupplierType = new Brarovo.UI.Common.BrarovoCompletion();
            this.labelSupplierType = new System.Windows.Forms.Label();
            this.labelConception = new System.Windows.Forms.Label();
            this.labelDateIncoming = new System.Windows.Forms.Label();
            this.dateEditIncomingDateTime = new Brarovo.UI.Common.BrarovoDateEdit();
            this.completionSupplier = new Brarovo.UI.Common.BrarovoCompletion();
            this.labelPerson = new System.Windows.Forms.Label();
            this.completionDefaultStore = new Brarovo.UI.Common.BrarovoCompletion();
            this.checkDefaultStore = new DevExpress.XtraEditors.CheckEdit();
            this.completionRevenueAccount = new Brarovo.UI.Common.BrarovoCompletion();
            this.labelRevenueAccount = new DevExpress.XtraEditors.LabelControl();
            this.completionAccountTo = new Brarovo.UI.Common.BrarovoCompletion();
            this.labelAccountTo = new DevExpress.XtraEditors.LabelControl();
            this.labelNumber = new System.Windows.Forms.Label();
            this.textEditDocNum = new DevExpress.XtraEditors.TextEdit();
            this.checkEditPassToEmp = new DevExpress.XtraEditors.CheckEdit();
            this.completionEmploee = new Brarovo.UI.Common.BrarovoCompletion();
            this.labelIncomingDate = new DevExpress.XtraEditors.LabelControl();
            this.dateEditIncomingDate = new Brarovo.UI.Common.BrarovoDateEdit();
            this.labelInvoice = new DevExpress.XtraEditors.LabelControl();
            this.textEditInvoice = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
            this.documentStatusPanel = new Brarovo.UI.Common.DocumentStatusPanel();
            this.completionConception = new Brarovo.UI.Common.BrarovoCompletion();
            this.lblTransportInvoiceNumberTitle = new DevExpress.XtraEditors.LabelControl();
            this.txtTransportInvoiceNumber = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
            this.textEditIncomingNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelIncomingNumber = new DevExpress.XtraEditors.LabelControl();
            this.memoExEditComment = new Brarovo.UI.Common.Controls.DropDownMemo.DropDownMemo();
            this.barManagerActions = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItemPrint = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemPrintSimpleOutgoingInvoice = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemPrintBySupplierProducts = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemPrintFormTorg12 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemPrintFormM4 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCertificates = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemInvoice = new DevExpress.XtraBars.BarButtonItem();
            this.itemDelete = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemClearInvoice = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonOpenSecondPartOfInternalTransfer = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonCreateNewMenuChangeDoc = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCalcPrices = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCalcPricesByPriceList = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonGenerateWriteoff = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonGenerateReturn = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemUnloadToCsv = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemLoadCsv = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemStoreRequestM11 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemPrintM15 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemPrint1T = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSellByCostPrice = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSellByLastPrice = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemTemplates = new DevExpress.XtraBars.BarSubItem();
            this.barButtonPay = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemPrintOrderPackagingAct = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemOpenExternalOrder = new DevExpress.XtraBars.BarButtonItem();
            this.barCheckItemDistributeBySum = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItemDistributeByAmount = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonItemPrintFormUtd = new DevExpress.XtraBars.BarButtonItem();
            this.barCheckItemDisableDistributing = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonItemShowTransactions = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemPreparedRegister = new DevExpress.XtraBars.BarButtonItem();
            this.labelComment = new DevExpress.XtraEditors.LabelControl();
            this.buttonActions = new DevExpress.XtraEditors.SimpleButton();
            this.gridInvoice = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
            this.gridViewAdvBanded = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridView();
            this.gridBandNum = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnNum = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.gridBandSupCode = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnNewSupCode = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.brarovoCompletionSupplierProductCode = new Brarovo.UI.Common.RepositoryItemBrarovoCompletion();
            this.gridBandSupName = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnSupplierProduct = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.brarovoCompletionSupplierProduct = new Brarovo.UI.Common.RepositoryItemBrarovoCompletion();
            this.gridBandCode = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnCode = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.completionCode = new Brarovo.UI.Common.RepositoryItemBrarovoCompletion();
            this.gridBandBarcode = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnBarcode = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.brarovoCompletionBarcode = new Brarovo.UI.Common.RepositoryItemBrarovoCompletion();
            this.gridBandProduct = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnProduct = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.completionProduct = new Brarovo.UI.Common.RepositoryItemBrarovoCompletion();
            this.gridBandProductSize = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnProductSize = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.repositoryItemProductSize = new Brarovo.UI.Common.RepositoryItemBrarovoCompletion();
            this.gridBandIncoming = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBandTare = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnContainerType = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.comboPackageType = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.columnPackageCount = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.repositoryItemBrarovoTextEditPackageAmount = new Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit();
            this.gridBandActualUnitWeight = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBandUnit = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnIncomingProduct = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.repositoryItemBrarovoTextEditInCount = new Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit();
            this.gridBandActualPackageAmount = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnActualAmount = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.repositoryItemBrarovoTextEditActualAmount = new Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit();
            this.gridBandToStore = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnStore = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.completionStore = new Brarovo.UI.Common.RepositoryItemBrarovoCompletion();
            this.gridBandRelease = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBandPriceWithVat = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnPriceWithVat = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.repositoryItemBrarovoTextEditPrice = new Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit();
            this.gridBandPriceWithoutVat = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnPriceWithoutVat = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.repositoryItemBrarovoTextEditInPrice = new Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit();
            this.gridBandSumWithVat = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colDiscount = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.repositoryItemTextEditDiscount = new Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit();
            this.gridBandNDS = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBandPercent = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnNDS = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.repositoryItemBrarovoTextEditNds = new Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit();
            this.gridBandSumPercent = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnNDSSumm = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.repositoryItemBrarovoTextEditNDSSum = new Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit();
            this.gridBandSumWithoutNDS = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBandLocalTax1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBandLocalTax1Percent = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnLocalTax1Percent = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.repositoryItemBrarovoTextEditLocalTaxPercent = new Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit();
            this.gridBandLocalTax1Sum = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnLocalTax1Sum = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.repositoryItemBrarovoTextEditLocalTaxSum = new Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit();
            this.gridBandLocalTax1VatPercent = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnLocalTax1VatPercent = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.gridBandLocalTax1VatSum = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnLocalTax1VatSum = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.gridBandLocalTax2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBandLocalTax2Percent = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnLocalTax2Percent = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.gridBandLocalTax2Sum = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnLocalTax2Sum = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.gridBandLocalTax2VatPercent = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnLocalTax2VatPercent = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.gridBandLocalTax2VatSum = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnLocalTax2VatSum = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.gridBandLocalTax3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBandLocalTax3Percent = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnLocalTax3Percent = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.gridBandLocalTax3Sum = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnLocalTax3Sum = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.gridBandLocalTax3VatPercent = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnLocalTax3VatPercent = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.gridBandLocalTax3VatSum = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnLocalTax3VatSum = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.gridBandLocalTax4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBandLocalTax4Percent = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnLocalTax4Percent = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.gridBandLocalTax4Sum = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnLocalTax4Sum = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.gridBandLocalTax4VatPercent = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnLocalTax4VatPercent = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.gridBandLocalTax4VatSum = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnLocalTax4VatSum = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.gridBandLocalTax5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBandLocalTax5Percent = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnLocalTax5Percent = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.gridBandLocalTax5Sum = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnLocalTax5Sum = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.gridBandLocalTax5VatPercent = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnLocalTax5VatPercent = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.gridBandLocalTax5VatSum = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnLocalTax5VatSum = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.gridBandAdditionalExpenses = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnAdditionalExpenses = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.gridBandAmountFactor = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnAmountFactor = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.gridBandSelfPrice = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBandForUnit = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnCostPerUnit = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.gridBandSumm = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnCostSummary = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.gridBandRemainBefore = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnChangeBefore = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.gridBandRemainAfter = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnChangeAfter = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.gridBandCustomsDeclarationNumber = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnCustomsDeclarationNumber = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridBandComment = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnComment = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.repositoryItemMemoExEditColumnComment = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.gridBandAlcoholClassCode = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnAlcoholClassCode = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.gridBandProducer = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnProducer = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.repositoryItemComboBoxProducer = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.columnIncomingMoney = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.columnIncomingProdM = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.comboInCountM = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.columnPakageCoeff = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.repositoryItemTextEditContainerCoeff = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.columnSummWithoutNDS = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.columnSumWithVat = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.comboPriceM = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.comboSupName = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.supplierProductLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridBand18 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand17 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand15 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bottomPanel = new DevExpress.XtraEditors.PanelControl();
            this.tableLayoutPanelBottom = new System.Windows.Forms.TableLayoutPanel();
            this.checkIfNeedRecalculateCost = new DevExpress.XtraEditors.CheckEdit();
            this.checkInfoCostHelper = new DevExpress.XtraEditors.CheckEdit();
            this.lableSumInfo = new DevExpress.XtraEditors.LabelControl();
            this.labelSum = new DevExpress.XtraEditors.LabelControl();
            this.checkEditProcessed = new DevExpress.XtraEditors.CheckEdit();
            this.labelEstimatedCostPrices = new DevExpress.XtraEditors.LabelControl();
            this.panelRefreshOkCancelApplyPanel = new Brarovo.UI.Common.BrarovoRefreshOkCancelApplyPanel();
            this.popupMenuActions = new DevExpress.XtraBars.PopupMenu(this.components);
            this.gridBand14 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.invoiceToolTip = new DevExpress.Utils.ToolTipController(this.components);
            this.productTypeFilterableTabControl = new Brarovo.UI.Common.src.Controls.ProductTypeFilterControl.ProductTypeFilterableTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.infoProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.labelDeliveryOnTime = new DevExpress.XtraEditors.LabelControl();
            this.labelCorrespondsToOrder = new DevExpress.XtraEditors.LabelControl();
            this.labelPaymentDate = new DevExpress.XtraEditors.LabelControl();
            this.dateEditPaymentDate = new Brarovo.UI.Common.BrarovoDateEdit();
            this.dateEditDueDate = new Brarovo.UI.Common.BrarovoDateEdit();
            this.labelDueDate = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxTimelyDelivery = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxCorrespondsToTheOrder = new DevExpress.XtraEditors.ComboBoxEdit();
            this.tabControlHeader = new DevExpress.XtraTab.XtraTabControl();
            this.tabPageCommon = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageDeliveryAndPayment = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.brarovoCompletionSupplierType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditIncomingDateTime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditIncomingDateTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionSupplier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionDefaultStore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDefaultStore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionRevenueAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionAccountTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDocNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPassToEmp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionEmploee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditIncomingDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditIncomingDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditInvoice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionConception.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTransportInvoiceNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIncomingNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoExEditComment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerActions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridInvoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAdvBanded)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.brarovoCompletionSupplierProductCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.brarovoCompletionSupplierProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.brarovoCompletionBarcode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProductSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboPackageType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBrarovoTextEditPackageAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBrarovoTextEditInCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBrarovoTextEditActualAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionStore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBrarovoTextEditPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBrarovoTextEditInPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditDiscount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBrarovoTextEditNds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBrarovoTextEditNDSSum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBrarovoTextEditLocalTaxPercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBrarovoTextEditLocalTaxSum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEditColumnComment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxProducer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboInCountM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditContainerCoeff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboPriceM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboSupName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.supplierProductLookUpEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bottomPanel)).BeginInit();
            this.bottomPanel.SuspendLayout();
            this.tableLayoutPanelBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkIfNeedRecalculateCost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkInfoCostHelper.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditProcessed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuActions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.productTypeFilterableTabControl)).BeginInit();
            this.productTypeFilterableTabControl.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoProvider)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditPaymentDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditPaymentDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDueDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDueDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxTimelyDelivery.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxCorrespondsToTheOrder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlHeader)).BeginInit();
            this.tabControlHeader.SuspendLayout();
            this.tabPageCommon.SuspendLayout();
            this.tabPageDeliveryAndPayment.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.Controls.Add(this.brarovoCompletionSupplierType, 5, 5);
            this.tableLayoutPanel1.Controls.Add(this.labelSupplierType, 5, 4);
            this.tableLayoutPanel1.Controls.Add(this.labelConception, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelDateIncoming, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.dateEditIncomingDateTime, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.completionSupplier, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelPerson, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.completionDefaultStore, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.checkDefaultStore, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.completionRevenueAccount, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelRevenueAccount, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.completionAccountTo, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.labelAccountTo, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.labelNumber, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.textEditDocNum, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.checkEditPassToEmp, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.completionEmploee, 5, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelIncomingDate, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.dateEditIncomingDate, 3, 4);
            this.tableLayoutPanel1.Controls.Add(this.labelInvoice, 5, 2);
            this.tableLayoutPanel1.Controls.Add(this.textEditInvoice, 5, 3);
            this.tableLayoutPanel1.Controls.Add(this.documentStatusPanel, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.completionConception, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblTransportInvoiceNumberTitle, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.txtTransportInvoiceNumber, 3, 5);
            this.tableLayoutPanel1.Controls.Add(this.textEditIncomingNumber, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.labelIncomingNumber, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.memoExEditComment, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.labelComment, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.buttonActions, 1, 5);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.tableLayoutPanel1_MouseMove);
            // 
            // brarovoCompletionSupplierType
            // 
            resources.ApplyResources(this.brarovoCompletionSupplierType, "brarovoCompletionSupplierType");
            this.brarovoCompletionSupplierType.EnterMoveNextControl = true;
            this.brarovoCompletionSupplierType.Name = "brarovoCompletionSupplierType";
            this.brarovoCompletionSupplierType.Properties.AddIfNotExists = false;
            this.brarovoCompletionSupplierType.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.brarovoCompletionSupplierType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("brarovoCompletionSupplierType.Properties.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("brarovoCompletionSupplierType.Properties.Buttons1"))), resources.GetString("brarovoCompletionSupplierType.Properties.Buttons2"), ((int)(resources.GetObject("brarovoCompletionSupplierType.Properties.Buttons3"))), ((bool)(resources.GetObject("brarovoCompletionSupplierType.Properties.Buttons4"))), ((bool)(resources.GetObject("brarovoCompletionSupplierType.Properties.Buttons5"))), ((bool)(resources.GetObject("brarovoCompletionSupplierType.Properties.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("brarovoCompletionSupplierType.Properties.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("brarovoCompletionSupplierType.Properties.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, resources.GetString("brarovoCompletionSupplierType.Properties.Buttons9"), resources.GetObject("brarovoCompletionSupplierType.Properties.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("brarovoCompletionSupplierType.Properties.Buttons11"))), ((bool)(resources.GetObject("brarovoCompletionSupplierType.Properties.Buttons12"))))});
            this.brarovoCompletionSupplierType.Properties.CurrentObject = null;
            this.brarovoCompletionSupplierType.Properties.DataModel = null;
            this.brarovoCompletionSupplierType.Properties.DropDownRows = 13;
            this.brarovoCompletionSupplierType.Properties.ExactNameDeletedITemsShow = true;
            this.brarovoCompletionSupplierType.Properties.FirstColumnWidth = 20;
            this.brarovoCompletionSupplierType.Properties.HotTrackItems = false;
            this.brarovoCompletionSupplierType.Properties.ImmediatePopup = true;
            this.brarovoCompletionSupplierType.Properties.NullText = resources.GetString("brarovoCompletionSupplierType.Properties.NullText");
            this.brarovoCompletionSupplierType.Properties.ShowAddButton = true;
            this.brarovoCompletionSupplierType.Properties.ShowEditButton = true;
            this.brarovoCompletionSupplierType.Properties.ShowFooter = false;
            this.brarovoCompletionSupplierType.Properties.ShowHeader = false;
            this.brarovoCompletionSupplierType.Properties.ShowPopupShadow = false;
            this.brarovoCompletionSupplierType.Properties.SortData = false;
            this.brarovoCompletionSupplierType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.brarovoCompletionSupplierType.Properties.ValidateOnEnterKey = true;
            this.brarovoCompletionSupplierType.EditValueChanged += new System.EventHandler(this.brarovoCompletionSupplierType_EditValueChanged);
            // 
            // labelSupplierType
            // 
            resources.ApplyResources(this.labelSupplierType, "labelSupplierType");
            this.labelSupplierType.Name = "labelSupplierType";
            // 
            // labelConception
            // 
            resources.ApplyResources(this.labelConception, "labelConception");
            this.labelConception.Name = "labelConception";
            // 
            // labelDateIncoming
            // 
            resources.ApplyResources(this.labelDateIncoming, "labelDateIncoming");
            this.labelDateIncoming.Name = "labelDateIncoming";
            // 
            // dateEditIncomingDateTime
            // 
            resources.ApplyResources(this.dateEditIncomingDateTime, "dateEditIncomingDateTime");
            this.dateEditIncomingDateTime.Name = "dateEditIncomingDateTime";
            this.dateEditIncomingDateTime.Properties.AllowNull = false;
            this.dateEditIncomingDateTime.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEditIncomingDateTime.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("dateEditIncomingDateTime.Properties.Appearance.BackColor")));
            this.dateEditIncomingDateTime.Properties.Appearance.Options.UseBackColor = true;
            this.dateEditIncomingDateTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditIncomingDateTime.Properties.Buttons"))))});
            this.dateEditIncomingDateTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditIncomingDateTime.Properties.CurrentPeriodOnly = true;
            this.dateEditIncomingDateTime.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.dateEditIncomingDateTime.Properties.KeepCurrentValueOnReset = true;
            this.dateEditIncomingDateTime.Properties.KeepTimeOnTodayButtonPressed = true;
            this.dateEditIncomingDateTime.Properties.Mask.EditMask = resources.GetString("dateEditIncomingDateTime.Properties.Mask.EditMask");
            this.dateEditIncomingDateTime.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("dateEditIncomingDateTime.Properties.Mask.MaskType")));
            this.dateEditIncomingDateTime.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("dateEditIncomingDateTime.Properties.Mask.UseMaskAsDisplayFormat")));
            this.dateEditIncomingDateTime.Properties.ShowClearButton = false;
            this.dateEditIncomingDateTime.Properties.ShowPopupShadow = false;
            // 
            // completionSupplier
            // 
            resources.ApplyResources(this.completionSupplier, "completionSupplier");
            this.completionSupplier.EnterMoveNextControl = true;
            this.completionSupplier.Name = "completionSupplier";
            this.completionSupplier.Properties.AddIfNotExists = false;
            this.completionSupplier.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.completionSupplier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionSupplier.Properties.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionSupplier.Properties.Buttons1"))), resources.GetString("completionSupplier.Properties.Buttons2"), ((int)(resources.GetObject("completionSupplier.Properties.Buttons3"))), ((bool)(resources.GetObject("completionSupplier.Properties.Buttons4"))), ((bool)(resources.GetObject("completionSupplier.Properties.Buttons5"))), ((bool)(resources.GetObject("completionSupplier.Properties.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("completionSupplier.Properties.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("completionSupplier.Properties.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, resources.GetString("completionSupplier.Properties.Buttons9"), resources.GetObject("completionSupplier.Properties.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("completionSupplier.Properties.Buttons11"))), ((bool)(resources.GetObject("completionSupplier.Properties.Buttons12"))))});
            this.completionSupplier.Properties.CurrentObject = null;
            this.completionSupplier.Properties.DataModel = null;
            this.completionSupplier.Properties.DropDownRows = 13;
            this.completionSupplier.Properties.ExactNameDeletedITemsShow = true;
            this.completionSupplier.Properties.FirstColumnWidth = 20;
            this.completionSupplier.Properties.HotTrackItems = false;
            this.completionSupplier.Properties.ImmediatePopup = true;
            this.completionSupplier.Properties.NullText = resources.GetString("completionSupplier.Properties.NullText");
            this.completionSupplier.Properties.ShowAddButton = true;
            this.completionSupplier.Properties.ShowEditButton = true;
            this.completionSupplier.Properties.ShowFooter = false;
            this.completionSupplier.Properties.ShowHeader = false;
            this.completionSupplier.Properties.ShowPopupShadow = false;
            this.completionSupplier.Properties.SortData = true;
            this.completionSupplier.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.completionSupplier.Properties.ValidateOnEnterKey = true;
            this.completionSupplier.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.completionSupplier_EditValueChanging);
            // 
            // labelPerson
            // 
            resources.ApplyResources(this.labelPerson, "labelPerson");
            this.labelPerson.Name = "labelPerson";
            // 
            // completionDefaultStore
            // 
            resources.ApplyResources(this.completionDefaultStore, "completionDefaultStore");
            this.completionDefaultStore.EnterMoveNextControl = true;
            this.completionDefaultStore.Name = "completionDefaultStore";
            this.completionDefaultStore.Properties.AddIfNotExists = false;
            this.completionDefaultStore.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.completionDefaultStore.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionDefaultStore.Properties.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionDefaultStore.Properties.Buttons1"))), resources.GetString("completionDefaultStore.Properties.Buttons2"), ((int)(resources.GetObject("completionDefaultStore.Properties.Buttons3"))), ((bool)(resources.GetObject("completionDefaultStore.Properties.Buttons4"))), ((bool)(resources.GetObject("completionDefaultStore.Properties.Buttons5"))), ((bool)(resources.GetObject("completionDefaultStore.Properties.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("completionDefaultStore.Properties.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("completionDefaultStore.Properties.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, resources.GetString("completionDefaultStore.Properties.Buttons9"), resources.GetObject("completionDefaultStore.Properties.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("completionDefaultStore.Properties.Buttons11"))), ((bool)(resources.GetObject("completionDefaultStore.Properties.Buttons12"))))});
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
            this.completionDefaultStore.EditValueChanged += new System.EventHandler(this.brarovoCompletionDefaultStore_EditValueChanged);
            this.completionDefaultStore.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.brarovoCompletionDefaultStore_EditValueChanging);
            // 
            // checkDefaultStore
            // 
            resources.ApplyResources(this.checkDefaultStore, "checkDefaultStore");
            this.checkDefaultStore.AutoSizeInLayoutControl = true;
            this.checkDefaultStore.Name = "checkDefaultStore";
            this.checkDefaultStore.Properties.Appearance.Options.UseTextOptions = true;
            this.checkDefaultStore.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkDefaultStore.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.checkDefaultStore.Properties.Caption = resources.GetString("checkDefaultStore.Properties.Caption");
            this.checkDefaultStore.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("checkDefaultStore.Properties.GlyphAlignment")));
            this.checkDefaultStore.CheckedChanged += new System.EventHandler(this.checkDefaultStore_CheckedChanged);
            this.checkDefaultStore.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.checkDefaultStore_EditValueChanging);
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
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionRevenueAccount.Properties.Buttons1"))), resources.GetString("completionRevenueAccount.Properties.Buttons2"), ((int)(resources.GetObject("completionRevenueAccount.Properties.Buttons3"))), ((bool)(resources.GetObject("completionRevenueAccount.Properties.Buttons4"))), ((bool)(resources.GetObject("completionRevenueAccount.Properties.Buttons5"))), ((bool)(resources.GetObject("completionRevenueAccount.Properties.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("completionRevenueAccount.Properties.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("completionRevenueAccount.Properties.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject6, resources.GetString("completionRevenueAccount.Properties.Buttons9"), resources.GetObject("completionRevenueAccount.Properties.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("completionRevenueAccount.Properties.Buttons11"))), ((bool)(resources.GetObject("completionRevenueAccount.Properties.Buttons12"))))});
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
            this.completionRevenueAccount.EditValueChanged += new System.EventHandler(this.checkEditProcessed_CheckedChanged);
            // 
            // labelRevenueAccount
            // 
            resources.ApplyResources(this.labelRevenueAccount, "labelRevenueAccount");
            this.labelRevenueAccount.Name = "labelRevenueAccount";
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
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionAccountTo.Properties.Buttons1"))), resources.GetString("completionAccountTo.Properties.Buttons2"), ((int)(resources.GetObject("completionAccountTo.Properties.Buttons3"))), ((bool)(resources.GetObject("completionAccountTo.Properties.Buttons4"))), ((bool)(resources.GetObject("completionAccountTo.Properties.Buttons5"))), ((bool)(resources.GetObject("completionAccountTo.Properties.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("completionAccountTo.Properties.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("completionAccountTo.Properties.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject7, resources.GetString("completionAccountTo.Properties.Buttons9"), resources.GetObject("completionAccountTo.Properties.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("completionAccountTo.Properties.Buttons11"))), ((bool)(resources.GetObject("completionAccountTo.Properties.Buttons12"))))});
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
            this.completionAccountTo.EditValueChanged += new System.EventHandler(this.checkEditProcessed_CheckedChanged);
            // 
            // labelAccountTo
            // 
            resources.ApplyResources(this.labelAccountTo, "labelAccountTo");
            this.labelAccountTo.Name = "labelAccountTo";
            // 
            // labelNumber
            // 
            resources.ApplyResources(this.labelNumber, "labelNumber");
            this.labelNumber.Name = "labelNumber";
            // 
            // textEditDocNum
            // 
            resources.ApplyResources(this.textEditDocNum, "textEditDocNum");
            this.textEditDocNum.Name = "textEditDocNum";
            this.textEditDocNum.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditDocNum.Properties.Appearance.BackColor")));
            this.textEditDocNum.Properties.Appearance.Options.UseBackColor = true;
            this.textEditDocNum.Properties.MaxLength = 25;
            this.textEditDocNum.EditValueChanged += new System.EventHandler(this.textDocNum_EditValueChanged);
            // 
            // checkEditPassToEmp
            // 
            resources.ApplyResources(this.checkEditPassToEmp, "checkEditPassToEmp");
            this.checkEditPassToEmp.AutoSizeInLayoutControl = true;
            this.checkEditPassToEmp.Name = "checkEditPassToEmp";
            this.checkEditPassToEmp.Properties.Appearance.Options.UseTextOptions = true;
            this.checkEditPassToEmp.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkEditPassToEmp.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.checkEditPassToEmp.Properties.Caption = resources.GetString("checkEditPassToEmp.Properties.Caption");
            this.checkEditPassToEmp.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("checkEditPassToEmp.Properties.GlyphAlignment")));
            this.checkEditPassToEmp.CheckedChanged += new System.EventHandler(this.checkEditPassToEmp_CheckedChanged);
            this.checkEditPassToEmp.EditValueChanged += new System.EventHandler(this.checkEditProcessed_CheckedChanged);
            // 
            // completionEmploee
            // 
            resources.ApplyResources(this.completionEmploee, "completionEmploee");
            this.completionEmploee.EnterMoveNextControl = true;
            this.completionEmploee.Name = "completionEmploee";
            this.completionEmploee.Properties.AddIfNotExists = false;
            this.completionEmploee.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }
    }
}
