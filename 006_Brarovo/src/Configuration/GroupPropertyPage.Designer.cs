using System;
// using Brarovo.Configuration.Controls; -- names no namespace of the client
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;

namespace Brarovo.Configuration {
    public partial class GroupPropertyPage : RmsPropertyPage, IValidatableUI {

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GroupPropertyPage));
            Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory defaultMenuItemsFactory1 = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
            Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory defaultMenuItemsFactory2 = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory defaultMenuItemsFactory3 = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
            Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory defaultMenuItemsFactory4 = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
            Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory defaultMenuItemsFactory5 = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
            this.comboBoxCashRegisters = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.brarovoCompletionConceptions = new Brarovo.UI.Common.RepositoryItemBrarovoCompletion();
            this.completionPrinter = new Brarovo.UI.Common.RepositoryItemBrarovoCompletion();
            this.gridOrderTypeMap = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
            this.gridOrderTypeView = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView();
            this.columnName = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.comboPointsOfSale = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.checkServicePrintOnOrderExit = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditAskCashierForMultiCashRegisterPayment = new DevExpress.XtraEditors.CheckEdit();
            this.comboAllowOverrideFiscalGroup = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboDefaultPrinter = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.checkShowDeletedPointsOfSale = new DevExpress.XtraEditors.CheckEdit();
            this.gridPointsOfSale = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
            this.gridPointsOfSaleView = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView();
            this.gridColumnPointOfSaleName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCashRegister = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnConception = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.gridColumnReceiptPrinter = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.gridColumnIsDefault = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.gridColumnTerminal = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnDeleted = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.buttonDeletePointOfSale = new DevExpress.XtraEditors.SimpleButton();
            this.buttonAddPointOfSale = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.checkIsTabMode = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.comboLocation = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelLocation = new DevExpress.XtraEditors.LabelControl();
            this.comboServiceMode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.groupControl6 = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.cmbDefaultTable = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.labelAccount = new DevExpress.XtraEditors.LabelControl();
            this.labelPreliminaryCookedProductsMasterGroup = new DevExpress.XtraEditors.LabelControl();
            this.labelProductsGridColumnsCount = new DevExpress.XtraEditors.LabelControl();
            this.gcMenuSectionSettings = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            this.lblMenuSectionSettings = new DevExpress.XtraEditors.LabelControl();
            this.rgMenuSection = new DevExpress.XtraEditors.RadioGroup();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.editGroupName = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.mainTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControlGeneral = new DevExpress.XtraLayout.LayoutControl();
            this.buttonDeleteStandbyTerminal = new DevExpress.XtraEditors.SimpleButton();
            this.buttonAddStandbyTerminal = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlStandbyTerminals = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
            this.gridViewStandbyTerminals = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.columnStandbyTerminalNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnStandbyTerminal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.standbyTerminalComboBoxEdit = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.groupControl5 = new DevExpress.XtraEditors.GroupControl();
            this.panelControlGroupName = new DevExpress.XtraEditors.PanelControl();
            this.cbMainTerminal = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemStandbyTerminals = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.cookingPlaceMapTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl7 = new DevExpress.XtraEditors.GroupControl();
            this.productCookingPlaceOverrideControl = new Brarovo.Configuration.Restaurant.ProductCookingPlaceOverride.ProductCookingPlaceOverrideControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.buttonDeleteType = new DevExpress.XtraEditors.SimpleButton();
            this.buttonAddType = new DevExpress.XtraEditors.SimpleButton();
            this.cookingPlaceMap = new GroupCookingPlaceMap();
            this.paymentsTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.checkEditPrintArticleOnCheque = new DevExpress.XtraEditors.CheckEdit();
            this.chkDefaultPaymentType = new DevExpress.XtraEditors.CheckEdit();
            this.lstExcludedPaymentTypes = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.comboDefaultPaymentType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.orderTypesTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControlOrderTypes = new DevExpress.XtraLayout.LayoutControl();
            this.listExcludedOrderTypes = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.layoutControlGroupOrderTypes = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemExcludedOrderTypes = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.preliminaryCookedProductsTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.panelControlPreliminaryCookedProductsMasterGroup = new DevExpress.XtraEditors.PanelControl();
            this.comboBoxPreliminaryCookedProductsMasterGroup = new DevExpress.XtraEditors.ComboBoxEdit();
            this.panelControlPreliminaryCookedProductsSettings = new DevExpress.XtraEditors.PanelControl();
            this.brarovoCompletionAccountTo = new Brarovo.UI.Common.BrarovoCompletion();
            this.gdPreliminaryCookedProducts = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
            this.gvPreliminaryCookedProducts = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView();
            this.chkEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.spinProductsGridColumnsCount = new DevExpress.XtraEditors.SpinEdit();
            this.checkEditShowCookedProductsCountForCashier = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditIsPreliminaryCookedProductsMasterGroup = new DevExpress.XtraEditors.CheckEdit();
            this.taxationSystemTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerTaxationSystems = new System.Windows.Forms.SplitContainer();
            this.gridTaxationSystems = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
            this.taxationSystemsGridView = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView();
            this.gridColumnTaxationSystemsMap_OrderType = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.gridColumnTaxationSystemsMap_CookingPlaceType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTaxationSystemsMap_TaxationSystem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LookUpEditTaxationSystems = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridTaxationSystemsForPrepay = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
            this.TaxationSystemsForPrepayGridView = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView();
            this.gridColumnTaxationSystemsForPrepayMap_OrderType = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.gridColumnTaxationSystemsForPrepayMap_TaxationSystem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LookUpEditTaxationSystemsForPrepay = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.panelTaxSystemSettings = new System.Windows.Forms.Panel();
            this.checkEditIsTaxationSystemByCookingPlaceType = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditIsTaxationSystemByOrderType = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditNeedToSelectTaxationSystemForPrepay = new DevExpress.XtraEditors.CheckEdit();
            this.infoProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxCashRegisters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.brarovoCompletionConceptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionPrinter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridOrderTypeMap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridOrderTypeView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboPointsOfSale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkServicePrintOnOrderExit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAskCashierForMultiCashRegisterPayment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboAllowOverrideFiscalGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboDefaultPrinter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkShowDeletedPointsOfSale.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPointsOfSale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPointsOfSaleView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkIsTabMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboLocation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboServiceMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).BeginInit();
            this.groupControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDefaultTable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcMenuSectionSettings)).BeginInit();
            this.gcMenuSectionSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).BeginInit();
            this.layoutControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgMenuSection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editGroupName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).BeginInit();
            this.xtraTabControl.SuspendLayout();
            this.mainTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGeneral)).BeginInit();
            this.layoutControlGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlStandbyTerminals)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewStandbyTerminals)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.standbyTerminalComboBoxEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).BeginInit();
            this.groupControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlGroupName)).BeginInit();
            this.panelControlGroupName.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbMainTerminal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStandbyTerminals)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            this.cookingPlaceMapTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).BeginInit();
            this.groupControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.paymentsTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPrintArticleOnCheque.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDefaultPaymentType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstExcludedPaymentTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboDefaultPaymentType.Properties)).BeginInit();
            this.orderTypesTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlOrderTypes)).BeginInit();
            this.layoutControlOrderTypes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listExcludedOrderTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupOrderTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExcludedOrderTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            this.preliminaryCookedProductsTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlPreliminaryCookedProductsMasterGroup)).BeginInit();
            this.panelControlPreliminaryCookedProductsMasterGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxPreliminaryCookedProductsMasterGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlPreliminaryCookedProductsSettings)).BeginInit();
            this.panelControlPreliminaryCookedProductsSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.brarovoCompletionAccountTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdPreliminaryCookedProducts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPreliminaryCookedProducts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinProductsGridColumnsCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowCookedProductsCountForCashier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIsPreliminaryCookedProductsMasterGroup.Properties)).BeginInit();
            this.taxationSystemTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerTaxationSystems)).BeginInit();
            this.splitContainerTaxationSystems.Panel1.SuspendLayout();
            this.splitContainerTaxationSystems.Panel2.SuspendLayout();
            this.splitContainerTaxationSystems.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTaxationSystems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.taxationSystemsGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditTaxationSystems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTaxationSystemsForPrepay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TaxationSystemsForPrepayGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditTaxationSystemsForPrepay)).BeginInit();
            this.panelTaxSystemSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIsTaxationSystemByCookingPlaceType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIsTaxationSystemByOrderType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditNeedToSelectTaxationSystemForPrepay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // comboBoxCashRegisters
            // 
            this.comboBoxCashRegisters.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.comboBoxCashRegisters.AutoComplete = false;
            this.comboBoxCashRegisters.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxCashRegisters.Buttons"))))});
            this.comboBoxCashRegisters.Name = "comboBoxCashRegisters";
            this.comboBoxCashRegisters.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxCashRegisters.EditValueChanged += new System.EventHandler(this.comboBoxCashRegisters_EditValueChanged);
            this.comboBoxCashRegisters.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.comboBoxCashRegisters_EditValueChanging);
            // 
            // brarovoCompletionConceptions
            // 
            this.brarovoCompletionConceptions.AddIfNotExists = false;
            this.brarovoCompletionConceptions.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.brarovoCompletionConceptions.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("brarovoCompletionConceptions.Buttons"))))});
            this.brarovoCompletionConceptions.CurrentObject = null;
            this.brarovoCompletionConceptions.DataModel = null;
            this.brarovoCompletionConceptions.DropDownRows = 13;
            this.brarovoCompletionConceptions.ExactNameDeletedITemsShow = true;
            this.brarovoCompletionConceptions.FirstColumnWidth = 20;
            this.brarovoCompletionConceptions.HotTrackItems = false;
            this.brarovoCompletionConceptions.ImmediatePopup = true;
            this.brarovoCompletionConceptions.Name = "brarovoCompletionConceptions";
            resources.ApplyResources(this.brarovoCompletionConceptions, "brarovoCompletionConceptions");
            this.brarovoCompletionConceptions.ShowAddButton = false;
            this.brarovoCompletionConceptions.ShowEditButton = false;
            this.brarovoCompletionConceptions.ShowFooter = false;
            this.brarovoCompletionConceptions.ShowHeader = false;
            this.brarovoCompletionConceptions.ShowPopupShadow = false;
            this.brarovoCompletionConceptions.SortData = true;
            this.brarovoCompletionConceptions.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.brarovoCompletionConceptions.ValidateOnEnterKey = true;
            // 
            // completionPrinter
            // 
            this.completionPrinter.AddIfNotExists = false;
            this.completionPrinter.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.completionPrinter.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionPrinter.Buttons"))))});
            this.completionPrinter.CurrentObject = null;
            this.completionPrinter.DataModel = null;
            this.completionPrinter.DropDownRows = 13;
            this.completionPrinter.ExactNameDeletedITemsShow = true;
            this.completionPrinter.FirstColumnWidth = 20;
            this.completionPrinter.HotTrackItems = false;
            this.completionPrinter.ImmediatePopup = true;
            this.completionPrinter.Name = "completionPrinter";
            resources.ApplyResources(this.completionPrinter, "completionPrinter");
            this.completionPrinter.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.OnlyInPopup;
            this.completionPrinter.ShowAddButton = false;
            this.completionPrinter.ShowEditButton = false;
            this.completionPrinter.ShowFooter = false;
            this.completionPrinter.ShowHeader = false;
            this.completionPrinter.ShowPopupShadow = false;
            this.completionPrinter.SortData = true;
            this.completionPrinter.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.completionPrinter.ValidateOnEnterKey = true;
            // 
            // gridOrderTypeMap
            // 
            resources.ApplyResources(this.gridOrderTypeMap, "gridOrderTypeMap");
            this.gridOrderTypeMap.ColumnsRemovingAvailable = true;
            this.gridOrderTypeMap.MainView = this.gridOrderTypeView;
            this.gridOrderTypeMap.MenuItemsFactory = defaultMenuItemsFactory1;
            this.gridOrderTypeMap.Name = "gridOrderTypeMap";
            this.gridOrderTypeMap.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.comboPointsOfSale});
            this.gridOrderTypeMap.RestoreLayout = true;
            this.gridOrderTypeMap.SaveLayout = false;
            this.gridOrderTypeMap.ShowAddMenuItem = false;
            this.gridOrderTypeMap.ShowClipboardMenu = false;
            this.gridOrderTypeMap.ShowContextMenu = false;
            this.gridOrderTypeMap.ShowDeleteMenuItem = false;
            this.gridOrderTypeMap.ShowEditMenuItem = false;
            this.gridOrderTypeMap.UseMultyColumnSortHelper = false;
            this.gridOrderTypeMap.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridOrderTypeView});
            // 
            // gridOrderTypeView
            // 
            this.gridOrderTypeView.AllowCopy = false;
            this.gridOrderTypeView.AllowCut = false;
            this.gridOrderTypeView.AllowPaste = false;
            this.gridOrderTypeView.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gridOrderTypeView.Appearance.FocusedCell.BackColor")));
            this.gridOrderTypeView.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridOrderTypeView.Appearance.FocusedCell.ForeColor")));
            this.gridOrderTypeView.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridOrderTypeView.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridOrderTypeView.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridOrderTypeView.Appearance.FocusedRow.BackColor")));
            this.gridOrderTypeView.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridOrderTypeView.Appearance.FocusedRow.ForeColor")));
            this.gridOrderTypeView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridOrderTypeView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridOrderTypeView.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridOrderTypeView.Appearance.HideSelectionRow.BackColor")));
            this.gridOrderTypeView.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridOrderTypeView.Appearance.HideSelectionRow.ForeColor")));
            this.gridOrderTypeView.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridOrderTypeView.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridOrderTypeView.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridOrderTypeView.Appearance.HorzLine.BackColor")));
            this.gridOrderTypeView.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridOrderTypeView.Appearance.HorzLine.ForeColor")));
            this.gridOrderTypeView.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridOrderTypeView.Appearance.HorzLine.Options.UseForeColor = true;
            this.gridOrderTypeView.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridOrderTypeView.Appearance.OddRow.BackColor")));
            this.gridOrderTypeView.Appearance.OddRow.Options.UseBackColor = true;
            this.gridOrderTypeView.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridOrderTypeView.Appearance.SelectedRow.BackColor")));
            this.gridOrderTypeView.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridOrderTypeView.Appearance.SelectedRow.ForeColor")));
            this.gridOrderTypeView.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridOrderTypeView.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridOrderTypeView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.columnName});
            this.gridOrderTypeView.ExcelExportGridHeader = null;
            this.gridOrderTypeView.GridControl = this.gridOrderTypeMap;
            this.gridOrderTypeView.Name = "gridOrderTypeView";
            this.gridOrderTypeView.OptionsCustomization.AllowColumnMoving = false;
            this.gridOrderTypeView.OptionsDetail.AllowZoomDetail = false;
            this.gridOrderTypeView.OptionsDetail.EnableMasterViewMode = false;
            this.gridOrderTypeView.OptionsDetail.ShowDetailTabs = false;
            this.gridOrderTypeView.OptionsDetail.SmartDetailExpand = false;
            this.gridOrderTypeView.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridOrderTypeView.OptionsFilter.AllowFilterEditor = false;
            this.gridOrderTypeView.OptionsFilter.AllowMRUFilterList = false;
            this.gridOrderTypeView.OptionsMenu.EnableColumnMenu = false;
            this.gridOrderTypeView.OptionsMenu.EnableFooterMenu = false;
            this.gridOrderTypeView.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridOrderTypeView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridOrderTypeView.OptionsView.EnableAppearanceOddRow = true;
            this.gridOrderTypeView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridOrderTypeView.OptionsView.ShowGroupPanel = false;
            this.gridOrderTypeView.ShownEditor += new System.EventHandler(this.gridOrderTypeView_ShownEditor);
            this.gridOrderTypeView.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridOrderTypeView_CustomUnboundColumnData);
            // 
            // columnName
            // 
            this.columnName.BoundedDataId = null;
            resources.ApplyResources(this.columnName, "columnName");
            this.columnName.FieldName = "Name";
            this.columnName.MinWidth = 40;
            this.columnName.Name = "columnName";
            // 
            // comboPointsOfSale
            // 
            this.comboPointsOfSale.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.comboPointsOfSale.AutoComplete = false;
            resources.ApplyResources(this.comboPointsOfSale, "comboPointsOfSale");
            this.comboPointsOfSale.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboPointsOfSale.Buttons"))))});
            this.comboPointsOfSale.Name = "comboPointsOfSale";
            this.comboPointsOfSale.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboPointsOfSale.SelectedValueChanged += new System.EventHandler(this.comboPointsOfSale_SelectedValueChanged);
            this.comboPointsOfSale.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.comboPointsOfSale_EditValueChanging);
            // 
            // groupControl2
            // 
            resources.ApplyResources(this.groupControl2, "groupControl2");
            this.groupControl2.Controls.Add(this.layoutControl2);
            this.groupControl2.Name = "groupControl2";
            // 
            // layoutControl2
            // 
            resources.ApplyResources(this.layoutControl2, "layoutControl2");
            this.layoutControl2.BackColor = System.Drawing.Color.Transparent;
            this.layoutControl2.Controls.Add(this.checkServicePrintOnOrderExit);
            this.layoutControl2.Controls.Add(this.checkEditAskCashierForMultiCashRegisterPayment);
            this.layoutControl2.Controls.Add(this.comboAllowOverrideFiscalGroup);
            this.layoutControl2.Controls.Add(this.comboDefaultPrinter);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(662, 174, 250, 350);
            this.layoutControl2.Root = this.layoutControlGroup2;
            // 
            // checkServicePrintOnOrderExit
            // 
            resources.ApplyResources(this.checkServicePrintOnOrderExit, "checkServicePrintOnOrderExit");
            this.checkServicePrintOnOrderExit.Name = "checkServicePrintOnOrderExit";
            this.checkServicePrintOnOrderExit.Properties.Caption = resources.GetString("checkServicePrintOnOrderExit.Properties.Caption");
            this.checkServicePrintOnOrderExit.StyleController = this.layoutControl2;
            this.checkServicePrintOnOrderExit.CheckedChanged += new System.EventHandler(this.checkServicePrintOnOrderExit_CheckedChanged);
            // 
            // checkEditAskCashierForMultiCashRegisterPayment
            // 
            resources.ApplyResources(this.checkEditAskCashierForMultiCashRegisterPayment, "checkEditAskCashierForMultiCashRegisterPayment");
            this.checkEditAskCashierForMultiCashRegisterPayment.Name = "checkEditAskCashierForMultiCashRegisterPayment";
            this.checkEditAskCashierForMultiCashRegisterPayment.Properties.Caption = resources.GetString("checkEditAskCashierForMultiCashRegisterPayment.Properties.Caption");
            this.checkEditAskCashierForMultiCashRegisterPayment.StyleController = this.layoutControl2;
            this.checkEditAskCashierForMultiCashRegisterPayment.CheckedChanged += new System.EventHandler(this.ControlValueChanged);
            // 
            // comboAllowOverrideFiscalGroup
            // 
            resources.ApplyResources(this.comboAllowOverrideFiscalGroup, "comboAllowOverrideFiscalGroup");
            this.comboAllowOverrideFiscalGroup.Name = "comboAllowOverrideFiscalGroup";
            this.comboAllowOverrideFiscalGroup.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.comboAllowOverrideFiscalGroup.Properties.AutoComplete = false;
            this.comboAllowOverrideFiscalGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboAllowOverrideFiscalGroup.Properties.Buttons"))))});
            this.comboAllowOverrideFiscalGroup.Properties.DropDownRows = 3;
            this.comboAllowOverrideFiscalGroup.Properties.Sorted = true;
            this.comboAllowOverrideFiscalGroup.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboAllowOverrideFiscalGroup.StyleController = this.layoutControl2;
            this.comboAllowOverrideFiscalGroup.EditValueChanged += new System.EventHandler(this.comboAllowOverrideFiscalGroupByCookingPlaceType_EditValueChanged);
            // 
            // comboDefaultPrinter
            // 
            resources.ApplyResources(this.comboDefaultPrinter, "comboDefaultPrinter");
            this.comboDefaultPrinter.Name = "comboDefaultPrinter";
            this.comboDefaultPrinter.Properties.AutoComplete = false;
            this.comboDefaultPrinter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboDefaultPrinter.Properties.Buttons"))))});
            this.comboDefaultPrinter.Properties.DropDownRows = 4;
            this.comboDefaultPrinter.Properties.Sorted = true;
            this.comboDefaultPrinter.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboDefaultPrinter.StyleController = this.layoutControl2;
            this.comboDefaultPrinter.SelectedIndexChanged += new System.EventHandler(this.ControlValueChanged);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AppearanceGroup.BackColor = ((System.Drawing.Color)(resources.GetObject("layoutControlGroup2.AppearanceGroup.BackColor")));
            this.layoutControlGroup2.AppearanceGroup.Options.UseBackColor = true;
            resources.ApplyResources(this.layoutControlGroup2, "layoutControlGroup2");
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem6});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new System.Drawing.Size(704, 98);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.comboDefaultPrinter;
            resources.ApplyResources(this.layoutControlItem3, "layoutControlItem3");
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(704, 24);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(282, 13);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.comboAllowOverrideFiscalGroup;
            resources.ApplyResources(this.layoutControlItem4, "layoutControlItem4");
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(704, 24);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(282, 13);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.checkEditAskCashierForMultiCashRegisterPayment;
            resources.ApplyResources(this.layoutControlItem5, "layoutControlItem5");
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(704, 23);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.checkServicePrintOnOrderExit;
            resources.ApplyResources(this.layoutControlItem6, "layoutControlItem6");
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 71);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(704, 27);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // groupControl3
            // 
            resources.ApplyResources(this.groupControl3, "groupControl3");
            this.groupControl3.Controls.Add(this.checkShowDeletedPointsOfSale);
            this.groupControl3.Controls.Add(this.gridPointsOfSale);
            this.groupControl3.Controls.Add(this.buttonDeletePointOfSale);
            this.groupControl3.Controls.Add(this.buttonAddPointOfSale);
            this.groupControl3.Name = "groupControl3";
            // 
            // checkShowDeletedPointsOfSale
            // 
            resources.ApplyResources(this.checkShowDeletedPointsOfSale, "checkShowDeletedPointsOfSale");
            this.checkShowDeletedPointsOfSale.Name = "checkShowDeletedPointsOfSale";
            this.checkShowDeletedPointsOfSale.Properties.Caption = resources.GetString("checkShowDeletedPointsOfSale.Properties.Caption");
            this.checkShowDeletedPointsOfSale.CheckedChanged += new System.EventHandler(this.checkShowDeletedPointsOfSale_CheckedChanged);
            // 
            // gridPointsOfSale
            // 
            resources.ApplyResources(this.gridPointsOfSale, "gridPointsOfSale");
            this.gridPointsOfSale.ColumnsRemovingAvailable = true;
            this.gridPointsOfSale.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridPointsOfSale.MainView = this.gridPointsOfSaleView;
            this.gridPointsOfSale.MenuItemsFactory = defaultMenuItemsFactory1;
            this.gridPointsOfSale.Name = "gridPointsOfSale";
            this.gridPointsOfSale.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.comboBoxCashRegisters,
            this.brarovoCompletionConceptions,
            this.completionPrinter});
            this.gridPointsOfSale.RestoreLayout = true;
            this.gridPointsOfSale.SaveLayout = false;
            this.gridPointsOfSale.ShowAddMenuItem = false;
            this.gridPointsOfSale.ShowClipboardMenu = false;
            this.gridPointsOfSale.ShowContextMenu = false;
            this.gridPointsOfSale.ShowDeleteMenuItem = false;
            this.gridPointsOfSale.ShowEditMenuItem = false;
            this.gridPointsOfSale.UseMultyColumnSortHelper = false;
            this.gridPointsOfSale.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridPointsOfSaleView});
            // 
            // gridPointsOfSaleView
            // 
            this.gridPointsOfSaleView.AllowCopy = false;
            this.gridPointsOfSaleView.AllowCut = false;
            this.gridPointsOfSaleView.AllowPaste = false;
            this.gridPointsOfSaleView.Appearance.Empty.BackColor = ((System.Drawing.Color)(resources.GetObject("gridPointsOfSaleView.Appearance.Empty.BackColor")));
            this.gridPointsOfSaleView.Appearance.Empty.Options.UseBackColor = true;
            this.gridPointsOfSaleView.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gridPointsOfSaleView.Appearance.FocusedCell.BackColor")));
            this.gridPointsOfSaleView.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridPointsOfSaleView.Appearance.FocusedCell.ForeColor")));
            this.gridPointsOfSaleView.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridPointsOfSaleView.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridPointsOfSaleView.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridPointsOfSaleView.Appearance.FocusedRow.BackColor")));
            this.gridPointsOfSaleView.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridPointsOfSaleView.Appearance.FocusedRow.ForeColor")));
            this.gridPointsOfSaleView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridPointsOfSaleView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridPointsOfSaleView.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridPointsOfSaleView.Appearance.HideSelectionRow.BackColor")));
            this.gridPointsOfSaleView.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridPointsOfSaleView.Appearance.HideSelectionRow.ForeColor")));
            this.gridPointsOfSaleView.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridPointsOfSaleView.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridPointsOfSaleView.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridPointsOfSaleView.Appearance.HorzLine.BackColor")));
            this.gridPointsOfSaleView.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridPointsOfSaleView.Appearance.HorzLine.ForeColor")));
            this.gridPointsOfSaleView.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridPointsOfSaleView.Appearance.HorzLine.Options.UseForeColor = true;
            this.gridPointsOfSaleView.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridPointsOfSaleView.Appearance.OddRow.BackColor")));
            this.gridPointsOfSaleView.Appearance.OddRow.Options.UseBackColor = true;
            this.gridPointsOfSaleView.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridPointsOfSaleView.Appearance.SelectedRow.BackColor")));
            this.gridPointsOfSaleView.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridPointsOfSaleView.Appearance.SelectedRow.ForeColor")));
            this.gridPointsOfSaleView.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridPointsOfSaleView.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridPointsOfSaleView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnPointOfSaleName,
            this.gridColumnCashRegister,
            this.gridColumnConception,
            this.gridColumnReceiptPrinter,
            this.gridColumnIsDefault,
            this.gridColumnTerminal,
            this.columnDeleted});
            this.gridPointsOfSaleView.ExcelExportGridHeader = null;
            this.gridPointsOfSaleView.GridControl = this.gridPointsOfSale;
            this.gridPointsOfSaleView.GroupCount = 1;
            this.gridPointsOfSaleView.Name = "gridPointsOfSaleView";
            this.gridPointsOfSaleView.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridPointsOfSaleView.OptionsCustomization.AllowColumnMoving = false;
            this.gridPointsOfSaleView.OptionsCustomization.AllowFilter = false;
            this.gridPointsOfSaleView.OptionsCustomization.AllowGroup = false;
            this.gridPointsOfSaleView.OptionsCustomization.AllowSort = false;
            this.gridPointsOfSaleView.OptionsDetail.AllowZoomDetail = false;
            this.gridPointsOfSaleView.OptionsDetail.EnableMasterViewMode = false;
            this.gridPointsOfSaleView.OptionsDetail.ShowDetailTabs = false;
            this.gridPointsOfSaleView.OptionsDetail.SmartDetailExpand = false;
            this.gridPointsOfSaleView.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridPointsOfSaleView.OptionsFilter.AllowMRUFilterList = false;
            this.gridPointsOfSaleView.OptionsMenu.EnableColumnMenu = false;
            this.gridPointsOfSaleView.OptionsMenu.EnableFooterMenu = false;
            this.gridPointsOfSaleView.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridPointsOfSaleView.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridPointsOfSaleView.OptionsView.ColumnAutoWidth = false;
            this.gridPointsOfSaleView.OptionsView.EnableAppearanceOddRow = true;
            this.gridPointsOfSaleView.OptionsView.ShowDetailButtons = false;
            this.gridPointsOfSaleView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridPointsOfSaleView.OptionsView.ShowGroupPanel = false;
            this.gridPointsOfSaleView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumnTerminal, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumnPointOfSaleName, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridPointsOfSaleView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridPointsOfSaleView_PopupMenuShowing);
            this.gridPointsOfSaleView.CustomRowFilter += new DevExpress.XtraGrid.Views.Base.RowFilterEventHandler(this.gridPointsOfSaleView_CustomRowFilter);
            // 
            // gridColumnPointOfSaleName
            // 
            resources.ApplyResources(this.gridColumnPointOfSaleName, "gridColumnPointOfSaleName");
            this.gridColumnPointOfSaleName.FieldName = "Name";
            this.gridColumnPointOfSaleName.MinWidth = 40;
            this.gridColumnPointOfSaleName.Name = "gridColumnPointOfSaleName";
            this.gridColumnPointOfSaleName.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnPointOfSaleName.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnPointOfSaleName.OptionsColumn.AllowMove = false;
            this.gridColumnPointOfSaleName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnPointOfSaleName.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnPointOfSaleName.OptionsFilter.AllowFilter = false;
            this.gridColumnPointOfSaleName.OptionsFilter.ImmediateUpdateAutoFilter = false;
            // 
            // gridColumnCashRegister
            // 
            resources.ApplyResources(this.gridColumnCashRegister, "gridColumnCashRegister");
            this.gridColumnCashRegister.ColumnEdit = this.comboBoxCashRegisters;
            this.gridColumnCashRegister.FieldName = "CashRegister";
            this.gridColumnCashRegister.Name = "gridColumnCashRegister";
            this.gridColumnCashRegister.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnCashRegister.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnCashRegister.OptionsColumn.AllowMove = false;
            this.gridColumnCashRegister.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnCashRegister.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnCashRegister.OptionsFilter.AllowFilter = false;
            this.gridColumnCashRegister.OptionsFilter.ImmediateUpdateAutoFilter = false;
            // 
            // gridColumnConception
            // 
            this.gridColumnConception.BoundedDataId = null;
            resources.ApplyResources(this.gridColumnConception, "gridColumnConception");
            this.gridColumnConception.ColumnEdit = this.brarovoCompletionConceptions;
            this.gridColumnConception.FieldName = "Conception";
            this.gridColumnConception.Name = "gridColumnConception";
            // 
            // gridColumnReceiptPrinter
            // 
            this.gridColumnReceiptPrinter.BoundedDataId = null;
            resources.ApplyResources(this.gridColumnReceiptPrinter, "gridColumnReceiptPrinter");
            this.gridColumnReceiptPrinter.ColumnEdit = this.completionPrinter;
            this.gridColumnReceiptPrinter.FieldName = "ReceiptPrinter";
            this.gridColumnReceiptPrinter.Name = "gridColumnReceiptPrinter";
            this.gridColumnReceiptPrinter.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnReceiptPrinter.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnReceiptPrinter.OptionsColumn.AllowMove = false;
            this.gridColumnReceiptPrinter.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            // 
            // gridColumnIsDefault
            // 
            this.gridColumnIsDefault.BoundedDataId = null;
            resources.ApplyResources(this.gridColumnIsDefault, "gridColumnIsDefault");
            this.gridColumnIsDefault.FieldName = "IsDefault";
            this.gridColumnIsDefault.Name = "gridColumnIsDefault";
            // 
            // gridColumnTerminal
            // 
            this.gridColumnTerminal.BoundedDataId = null;
            resources.ApplyResources(this.gridColumnTerminal, "gridColumnTerminal");
            this.gridColumnTerminal.FieldName = "Terminal";
            this.gridColumnTerminal.Name = "gridColumnTerminal";
            // 
            // columnDeleted
            // 
            this.columnDeleted.BoundedDataId = null;
            resources.ApplyResources(this.columnDeleted, "columnDeleted");
            this.columnDeleted.FieldName = "Deleted";
            this.columnDeleted.Name = "columnDeleted";
            this.columnDeleted.OptionsColumn.AllowEdit = false;
            this.columnDeleted.OptionsColumn.AllowMove = false;
            this.columnDeleted.OptionsColumn.FixedWidth = true;
            this.columnDeleted.OptionsFilter.AllowAutoFilter = false;
            this.columnDeleted.OptionsFilter.AllowFilter = false;
            // 
            // buttonDeletePointOfSale
            // 
            this.buttonDeletePointOfSale.Image = global::Brarovo.Configuration.Properties.Resources.Delete;
            resources.ApplyResources(this.buttonDeletePointOfSale, "buttonDeletePointOfSale");
            this.buttonDeletePointOfSale.Name = "buttonDeletePointOfSale";
            // 
            // buttonAddPointOfSale
            // 
            this.buttonAddPointOfSale.Image = global::Brarovo.Configuration.Properties.Resources.Up;
            resources.ApplyResources(this.buttonAddPointOfSale, "buttonAddPointOfSale");
            this.buttonAddPointOfSale.Name = "buttonAddPointOfSale";
            // 
            // groupControl4
            // 
            resources.ApplyResources(this.groupControl4, "groupControl4");
            this.groupControl4.Controls.Add(this.checkIsTabMode);
            this.groupControl4.Controls.Add(this.labelControl3);
            this.groupControl4.Controls.Add(this.comboLocation);
            this.groupControl4.Controls.Add(this.labelLocation);
            this.groupControl4.Controls.Add(this.comboServiceMode);
            this.groupControl4.Name = "groupControl4";
            // 
            // checkIsTabMode
            // 
            resources.ApplyResources(this.checkIsTabMode, "checkIsTabMode");
            this.checkIsTabMode.Name = "checkIsTabMode";
            this.checkIsTabMode.Properties.Caption = resources.GetString("checkIsTabMode.Properties.Caption");
            this.checkIsTabMode.CheckedChanged += new System.EventHandler(this.checkIsTabMode_CheckedChanged);
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // comboLocation
            // 
            resources.ApplyResources(this.comboLocation, "comboLocation");
            this.comboLocation.Name = "comboLocation";
            this.comboLocation.Properties.AutoComplete = false;
            this.comboLocation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboLocation.Properties.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.comboLocation.Properties.DropDownRows = 4;
            this.comboLocation.Properties.Sorted = true;
            this.comboLocation.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboLocation.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.comboLocation_Properties_ButtonClick);
            this.comboLocation.SelectedIndexChanged += new System.EventHandler(this.ControlValueChanged);
            // 
            // labelLocation
            // 
            resources.ApplyResources(this.labelLocation, "labelLocation");
            this.labelLocation.Name = "labelLocation";
            // 
            // comboServiceMode
            // 
            resources.ApplyResources(this.comboServiceMode, "comboServiceMode");
            this.comboServiceMode.Name = "comboServiceMode";
            this.comboServiceMode.Properties.AutoComplete = false;
            this.comboServiceMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboServiceMode.Properties.Buttons"))))});
            this.comboServiceMode.Properties.DropDownRows = 4;
            this.comboServiceMode.Properties.Sorted = true;
            this.comboServiceMode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboServiceMode.SelectedIndexChanged += new System.EventHandler(this.comboServiceMode_SelectedIndexChanged);
            // 
            // groupControl6
            // 
            resources.ApplyResources(this.groupControl6, "groupControl6");
            this.groupControl6.Controls.Add(this.layoutControl3);
            this.groupControl6.Name = "groupControl6";
            this.groupControl6.ShowCaption = false;
            // 
            // layoutControl3
            // 
            this.layoutControl3.BackColor = System.Drawing.Color.Transparent;
            this.layoutControl3.Controls.Add(this.cmbDefaultTable);
            resources.ApplyResources(this.layoutControl3, "layoutControl3");
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(743, 57, 250, 350);
            this.layoutControl3.Root = this.layoutControlGroup3;
            // 
            // cmbDefaultTable
            // 
            resources.ApplyResources(this.cmbDefaultTable, "cmbDefaultTable");
            this.cmbDefaultTable.Name = "cmbDefaultTable";
            this.cmbDefaultTable.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbDefaultTable.Properties.Buttons"))))});
            this.cmbDefaultTable.Properties.Sorted = true;
            this.cmbDefaultTable.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbDefaultTable.StyleController = this.layoutControl3;
            this.cmbDefaultTable.SelectedIndexChanged += new System.EventHandler(this.ControlValueChanged);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.AppearanceGroup.BackColor = ((System.Drawing.Color)(resources.GetObject("layoutControlGroup3.AppearanceGroup.BackColor")));
            this.layoutControlGroup3.AppearanceGroup.Options.UseBackColor = true;
            resources.ApplyResources(this.layoutControlGroup3, "layoutControlGroup3");
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.emptySpaceItem1});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup3.Size = new System.Drawing.Size(704, 26);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.cmbDefaultTable;
            resources.ApplyResources(this.layoutControlItem2, "layoutControlItem2");
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(293, 26);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(104, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            resources.ApplyResources(this.emptySpaceItem1, "emptySpaceItem1");
            this.emptySpaceItem1.Location = new System.Drawing.Point(293, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(411, 26);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // labelAccount
            // 
            resources.ApplyResources(this.labelAccount, "labelAccount");
            this.labelAccount.Name = "labelAccount";
            // 
            // labelPreliminaryCookedProductsMasterGroup
            // 
            resources.ApplyResources(this.labelPreliminaryCookedProductsMasterGroup, "labelPreliminaryCookedProductsMasterGroup");
            this.labelPreliminaryCookedProductsMasterGroup.Name = "labelPreliminaryCookedProductsMasterGroup";
            // 
            // labelProductsGridColumnsCount
            // 
            resources.ApplyResources(this.labelProductsGridColumnsCount, "labelProductsGridColumnsCount");
            this.labelProductsGridColumnsCount.Name = "labelProductsGridColumnsCount";
            // 
            // gcMenuSectionSettings
            // 
            resources.ApplyResources(this.gcMenuSectionSettings, "gcMenuSectionSettings");
            this.gcMenuSectionSettings.Controls.Add(this.layoutControl4);
            this.gcMenuSectionSettings.Name = "gcMenuSectionSettings";
            // 
            // layoutControl4
            // 
            this.layoutControl4.BackColor = System.Drawing.Color.Transparent;
            this.layoutControl4.Controls.Add(this.lblMenuSectionSettings);
            this.layoutControl4.Controls.Add(this.rgMenuSection);
            resources.ApplyResources(this.layoutControl4, "layoutControl4");
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(597, 74, 250, 350);
            this.layoutControl4.Root = this.layoutControlGroup4;
            // 
            // lblMenuSectionSettings
            // 
            resources.ApplyResources(this.lblMenuSectionSettings, "lblMenuSectionSettings");
            this.lblMenuSectionSettings.Name = "lblMenuSectionSettings";
            this.lblMenuSectionSettings.StyleController = this.layoutControl4;
            // 
            // rgMenuSection
            // 
            this.infoProvider.SetError(this.rgMenuSection, "HelperMessageStub");
            this.infoProvider.SetErrorType(this.rgMenuSection, DevExpress.XtraEditors.DXErrorProvider.ErrorType.Information);
            resources.ApplyResources(this.rgMenuSection, "rgMenuSection");
            this.rgMenuSection.Name = "rgMenuSection";
            this.rgMenuSection.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("rgMenuSection.Properties.Appearance.BackColor")));
            this.rgMenuSection.Properties.Appearance.Options.UseBackColor = true;
            this.rgMenuSection.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgMenuSection.StyleController = this.layoutControl4;
            this.rgMenuSection.SelectedIndexChanged += new System.EventHandler(this.ControlValueChanged);
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.AppearanceGroup.BackColor = ((System.Drawing.Color)(resources.GetObject("layoutControlGroup4.AppearanceGroup.BackColor")));
            this.layoutControlGroup4.AppearanceGroup.Options.UseBackColor = true;
            resources.ApplyResources(this.layoutControlGroup4, "layoutControlGroup4");
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem7,
            this.layoutControlItem9});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup4.Size = new System.Drawing.Size(704, 48);
            this.layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.rgMenuSection;
            resources.ApplyResources(this.layoutControlItem7, "layoutControlItem7");
            this.layoutControlItem7.Location = new System.Drawing.Point(285, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(419, 48);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.lblMenuSectionSettings;
            resources.ApplyResources(this.layoutControlItem9, "layoutControlItem9");
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 16, 2);
            this.layoutControlItem9.Size = new System.Drawing.Size(285, 48);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // editGroupName
            // 
            this.editGroupName.DisableValidationOnLostFocus = false;
            resources.ApplyResources(this.editGroupName, "editGroupName");
            this.editGroupName.Name = "editGroupName";
            this.editGroupName.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.editGroupName.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("editGroupName.Properties.Appearance.BackColor")));
            this.editGroupName.Properties.Appearance.Options.UseBackColor = true;
            this.editGroupName.StyleController = this.layoutControl1;
            this.editGroupName.EditValueChanged += new System.EventHandler(this.ControlValueChanged);
            // 
            // layoutControl1
            // 
            this.layoutControl1.BackColor = System.Drawing.Color.Transparent;
            this.layoutControl1.Controls.Add(this.editGroupName);
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(68, 305, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceGroup.BackColor = ((System.Drawing.Color)(resources.GetObject("layoutControlGroup1.AppearanceGroup.BackColor")));
            this.layoutControlGroup1.AppearanceGroup.Options.UseBackColor = true;
            resources.ApplyResources(this.layoutControlGroup1, "layoutControlGroup1");
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(704, 26);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.editGroupName;
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(704, 26);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(92, 13);
            // 
            // xtraTabControl
            // 
            this.xtraTabControl.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("xtraTabControl.Appearance.BackColor")));
            this.xtraTabControl.Appearance.Options.UseBackColor = true;
            this.xtraTabControl.AppearancePage.PageClient.BackColor = ((System.Drawing.Color)(resources.GetObject("xtraTabControl.AppearancePage.PageClient.BackColor")));
            this.xtraTabControl.AppearancePage.PageClient.Options.UseBackColor = true;
            resources.ApplyResources(this.xtraTabControl, "xtraTabControl");
            this.xtraTabControl.Name = "xtraTabControl";
            this.xtraTabControl.SelectedTabPage = this.mainTabPage;
            this.xtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.mainTabPage,
            this.cookingPlaceMapTabPage,
            this.paymentsTabPage,
            this.orderTypesTabPage,
            this.preliminaryCookedProductsTabPage,
            this.taxationSystemTabPage});
            // 
            // mainTabPage
            // 
            resources.ApplyResources(this.mainTabPage, "mainTabPage");
            this.mainTabPage.Controls.Add(this.layoutControlGeneral);
            this.mainTabPage.Name = "mainTabPage";
            // 
            // layoutControlGeneral
            // 
            this.layoutControlGeneral.Controls.Add(this.buttonDeleteStandbyTerminal);
            this.layoutControlGeneral.Controls.Add(this.buttonAddStandbyTerminal);
            this.layoutControlGeneral.Controls.Add(this.gridControlStandbyTerminals);
            this.layoutControlGeneral.Controls.Add(this.groupControl5);
            this.layoutControlGeneral.Controls.Add(this.groupControl6);
            this.layoutControlGeneral.Controls.Add(this.gcMenuSectionSettings);
            this.layoutControlGeneral.Controls.Add(this.groupControl3);
            this.layoutControlGeneral.Controls.Add(this.panelControlGroupName);
            this.layoutControlGeneral.Controls.Add(this.groupControl4);
            this.layoutControlGeneral.Controls.Add(this.groupControl2);
            this.layoutControlGeneral.Controls.Add(this.cbMainTerminal);
            resources.ApplyResources(this.layoutControlGeneral, "layoutControlGeneral");
            this.layoutControlGeneral.Name = "layoutControlGeneral";
            this.layoutControlGeneral.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(580, 211, 461, 350);
            this.layoutControlGeneral.OptionsView.UseSkinIndents = false;
            this.layoutControlGeneral.Root = this.layoutControlGroup5;
            // 
            // buttonDeleteStandbyTerminal
            // 
            this.buttonDeleteStandbyTerminal.Image = global::Brarovo.Configuration.Properties.Resources.Delete;
            resources.ApplyResources(this.buttonDeleteStandbyTerminal, "buttonDeleteStandbyTerminal");
            this.buttonDeleteStandbyTerminal.Name = "buttonDeleteStandbyTerminal";
            this.buttonDeleteStandbyTerminal.StyleController = this.layoutControlGeneral;
            this.buttonDeleteStandbyTerminal.Click += new System.EventHandler(this.buttonDeleteStandbyTerminal_Click);
            // 
            // buttonAddStandbyTerminal
            // 
            this.buttonAddStandbyTerminal.Image = global::Brarovo.Configuration.Properties.Resources.Up;
            resources.ApplyResources(this.buttonAddStandbyTerminal, "buttonAddStandbyTerminal");
            this.buttonAddStandbyTerminal.Name = "buttonAddStandbyTerminal";
            this.buttonAddStandbyTerminal.StyleController = this.layoutControlGeneral;
            this.buttonAddStandbyTerminal.Click += new System.EventHandler(this.buttonAddStandbyTerminal_Click);
            // 
            // gridControlStandbyTerminals
            // 
            resources.ApplyResources(this.gridControlStandbyTerminals, "gridControlStandbyTerminals");
            this.gridControlStandbyTerminals.ColumnsRemovingAvailable = true;
            this.gridControlStandbyTerminals.MainView = this.gridViewStandbyTerminals;
            this.gridControlStandbyTerminals.MenuItemsFactory = defaultMenuItemsFactory2;
            this.gridControlStandbyTerminals.Name = "gridControlStandbyTerminals";
            this.gridControlStandbyTerminals.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.standbyTerminalComboBoxEdit});
            this.gridControlStandbyTerminals.RestoreLayout = true;
            this.gridControlStandbyTerminals.ShowAddMenuItem = false;
            this.gridControlStandbyTerminals.ShowClipboardMenu = false;
            this.gridControlStandbyTerminals.ShowContextMenu = false;
            this.gridControlStandbyTerminals.ShowDeleteMenuItem = false;
            this.gridControlStandbyTerminals.ShowEditMenuItem = false;
            this.gridControlStandbyTerminals.UseMultyColumnSortHelper = false;
            this.gridControlStandbyTerminals.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewStandbyTerminals});
            // 
            // gridViewStandbyTerminals
            // 
            this.gridViewStandbyTerminals.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewStandbyTerminals.Appearance.FocusedCell.BackColor")));
            this.gridViewStandbyTerminals.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewStandbyTerminals.Appearance.FocusedCell.ForeColor")));
            this.gridViewStandbyTerminals.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewStandbyTerminals.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridViewStandbyTerminals.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewStandbyTerminals.Appearance.FocusedRow.BackColor")));
            this.gridViewStandbyTerminals.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewStandbyTerminals.Appearance.FocusedRow.ForeColor")));
            this.gridViewStandbyTerminals.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewStandbyTerminals.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewStandbyTerminals.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewStandbyTerminals.Appearance.HideSelectionRow.BackColor")));
            this.gridViewStandbyTerminals.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewStandbyTerminals.Appearance.HideSelectionRow.ForeColor")));
            this.gridViewStandbyTerminals.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewStandbyTerminals.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewStandbyTerminals.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewStandbyTerminals.Appearance.HorzLine.BackColor")));
            this.gridViewStandbyTerminals.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewStandbyTerminals.Appearance.HorzLine.ForeColor")));
            this.gridViewStandbyTerminals.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridViewStandbyTerminals.Appearance.HorzLine.Options.UseForeColor = true;
            this.gridViewStandbyTerminals.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewStandbyTerminals.Appearance.OddRow.BackColor")));
            this.gridViewStandbyTerminals.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewStandbyTerminals.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewStandbyTerminals.Appearance.SelectedRow.BackColor")));
            this.gridViewStandbyTerminals.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewStandbyTerminals.Appearance.SelectedRow.ForeColor")));
            this.gridViewStandbyTerminals.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewStandbyTerminals.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridViewStandbyTerminals.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.columnStandbyTerminalNum,
            this.columnStandbyTerminal});
            this.gridViewStandbyTerminals.GridControl = this.gridControlStandbyTerminals;
            this.gridViewStandbyTerminals.Name = "gridViewStandbyTerminals";
            this.gridViewStandbyTerminals.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewStandbyTerminals.OptionsCustomization.AllowGroup = false;
            this.gridViewStandbyTerminals.OptionsCustomization.AllowSort = false;
            this.gridViewStandbyTerminals.OptionsFind.AllowFindPanel = false;
            this.gridViewStandbyTerminals.OptionsMenu.EnableColumnMenu = false;
            this.gridViewStandbyTerminals.OptionsMenu.EnableFooterMenu = false;
            this.gridViewStandbyTerminals.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewStandbyTerminals.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewStandbyTerminals.OptionsView.ShowGroupPanel = false;
            // 
            // columnStandbyTerminalNum
            // 
            resources.ApplyResources(this.columnStandbyTerminalNum, "columnStandbyTerminalNum");
            this.columnStandbyTerminalNum.FieldName = "Num";
            this.columnStandbyTerminalNum.Name = "columnStandbyTerminalNum";
            this.columnStandbyTerminalNum.OptionsColumn.AllowEdit = false;
            this.columnStandbyTerminalNum.OptionsColumn.ReadOnly = true;
            // 
            // columnStandbyTerminal
            // 
            resources.ApplyResources(this.columnStandbyTerminal, "columnStandbyTerminal");
            this.columnStandbyTerminal.ColumnEdit = this.standbyTerminalComboBoxEdit;
            this.columnStandbyTerminal.FieldName = "TerminalItem";
            this.columnStandbyTerminal.Name = "columnStandbyTerminal";
            // 
            // standbyTerminalComboBoxEdit
            // 
            resources.ApplyResources(this.standbyTerminalComboBoxEdit, "standbyTerminalComboBoxEdit");
            this.standbyTerminalComboBoxEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("standbyTerminalComboBoxEdit.Buttons"))))});
            this.standbyTerminalComboBoxEdit.Name = "standbyTerminalComboBoxEdit";
            this.standbyTerminalComboBoxEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.standbyTerminalComboBoxEdit.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.standbyTerminalComboBoxEdit_QueryPopUp);
            this.standbyTerminalComboBoxEdit.EditValueChanged += new System.EventHandler(this.ControlValueChanged);
            // 
            // groupControl5
            // 
            resources.ApplyResources(this.groupControl5, "groupControl5");
            this.groupControl5.Controls.Add(this.gridOrderTypeMap);
            this.groupControl5.Name = "groupControl5";
            // 
            // panelControlGroupName
            // 
            resources.ApplyResources(this.panelControlGroupName, "panelControlGroupName");
            this.panelControlGroupName.Controls.Add(this.layoutControl1);
            this.panelControlGroupName.Name = "panelControlGroupName";
            // 
            // cbMainTerminal
            // 
            resources.ApplyResources(this.cbMainTerminal, "cbMainTerminal");
            this.cbMainTerminal.Name = "cbMainTerminal";
            this.cbMainTerminal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbMainTerminal.Properties.Buttons"))))});
            this.cbMainTerminal.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbMainTerminal.StyleController = this.layoutControlGeneral;
            this.cbMainTerminal.SelectedIndexChanged += new System.EventHandler(this.cbMainTerminal_SelectedIndexChanged);
            // 
            // layoutControlGroup5
            // 
            resources.ApplyResources(this.layoutControlGroup5, "layoutControlGroup5");
            this.layoutControlGroup5.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem8,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutControlItem12,
            this.layoutControlItem14,
            this.layoutControlItem15,
            this.layoutControlItem16,
            this.layoutControlItem17,
            this.layoutControlItemStandbyTerminals});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup5.Name = "Root";
            this.layoutControlGroup5.Size = new System.Drawing.Size(708, 870);
            this.layoutControlGroup5.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.panelControlGroupName;
            resources.ApplyResources(this.layoutControlItem8, "layoutControlItem8");
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem8.Size = new System.Drawing.Size(708, 30);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.groupControl4;
            resources.ApplyResources(this.layoutControlItem10, "layoutControlItem10");
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem10.Size = new System.Drawing.Size(708, 70);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.groupControl2;
            resources.ApplyResources(this.layoutControlItem11, "layoutControlItem11");
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 100);
            this.layoutControlItem11.MaxSize = new System.Drawing.Size(0, 120);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(381, 120);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem11.Size = new System.Drawing.Size(708, 120);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.groupControl3;
            resources.ApplyResources(this.layoutControlItem12, "layoutControlItem12");
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 401);
            this.layoutControlItem12.MaxSize = new System.Drawing.Size(708, 239);
            this.layoutControlItem12.MinSize = new System.Drawing.Size(708, 239);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem12.Size = new System.Drawing.Size(708, 239);
            this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.groupControl6;
            resources.ApplyResources(this.layoutControlItem14, "layoutControlItem14");
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 770);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem14.Size = new System.Drawing.Size(708, 30);
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.gcMenuSectionSettings;
            resources.ApplyResources(this.layoutControlItem15, "layoutControlItem15");
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 800);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem15.Size = new System.Drawing.Size(708, 70);
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.groupControl5;
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 640);
            this.layoutControlItem16.MaxSize = new System.Drawing.Size(0, 130);
            this.layoutControlItem16.MinSize = new System.Drawing.Size(1, 130);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem16.Size = new System.Drawing.Size(708, 130);
            this.layoutControlItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.cbMainTerminal;
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 220);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(708, 30);
            this.layoutControlItem17.Tag = "";
            resources.ApplyResources(this.layoutControlItem17, "layoutControlItem17");
            this.layoutControlItem17.TextSize = new System.Drawing.Size(99, 13);
            // 
            // layoutControlItemStandbyTerminals
            // 
            this.layoutControlItemStandbyTerminals.ExpandButtonVisible = true;
            this.layoutControlItemStandbyTerminals.ExpandOnDoubleClick = true;
            this.layoutControlItemStandbyTerminals.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem13,
            this.emptySpaceItem2,
            this.layoutControlItem18,
            this.layoutControlItem19});
            this.layoutControlItemStandbyTerminals.Location = new System.Drawing.Point(0, 250);
            this.layoutControlItemStandbyTerminals.Name = "layoutControlItemStandbyTerminals";
            this.layoutControlItemStandbyTerminals.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlItemStandbyTerminals.Size = new System.Drawing.Size(708, 151);
            resources.ApplyResources(this.layoutControlItemStandbyTerminals, "layoutControlItemStandbyTerminals");
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.gridControlStandbyTerminals;
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem13.MaxSize = new System.Drawing.Size(702, 95);
            this.layoutControlItem13.MinSize = new System.Drawing.Size(702, 95);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(702, 95);
            this.layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(337, 95);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(365, 32);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.buttonAddStandbyTerminal;
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 95);
            this.layoutControlItem18.MaxSize = new System.Drawing.Size(173, 32);
            this.layoutControlItem18.MinSize = new System.Drawing.Size(173, 32);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(173, 32);
            this.layoutControlItem18.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextVisible = false;
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.buttonDeleteStandbyTerminal;
            this.layoutControlItem19.Location = new System.Drawing.Point(173, 95);
            this.layoutControlItem19.MaxSize = new System.Drawing.Size(164, 32);
            this.layoutControlItem19.MinSize = new System.Drawing.Size(164, 32);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(164, 32);
            this.layoutControlItem19.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem19.TextVisible = false;
            // 
            // cookingPlaceMapTabPage
            // 
            this.cookingPlaceMapTabPage.Controls.Add(this.groupControl7);
            this.cookingPlaceMapTabPage.Controls.Add(this.groupControl1);
            resources.ApplyResources(this.cookingPlaceMapTabPage, "cookingPlaceMapTabPage");
            this.cookingPlaceMapTabPage.Name = "cookingPlaceMapTabPage";
            // 
            // groupControl7
            // 
            this.groupControl7.Controls.Add(this.productCookingPlaceOverrideControl);
            resources.ApplyResources(this.groupControl7, "groupControl7");
            this.groupControl7.Name = "groupControl7";
            // 
            // productCookingPlaceOverrideControl
            // 
            resources.ApplyResources(this.productCookingPlaceOverrideControl, "productCookingPlaceOverrideControl");
            this.productCookingPlaceOverrideControl.Name = "productCookingPlaceOverrideControl";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.buttonDeleteType);
            this.groupControl1.Controls.Add(this.buttonAddType);
            this.groupControl1.Controls.Add(this.cookingPlaceMap);
            resources.ApplyResources(this.groupControl1, "groupControl1");
            this.groupControl1.Name = "groupControl1";
            // 
            // buttonDeleteType
            // 
            resources.ApplyResources(this.buttonDeleteType, "buttonDeleteType");
            this.buttonDeleteType.Image = global::Brarovo.Configuration.Properties.Resources.Delete;
            this.buttonDeleteType.Name = "buttonDeleteType";
            this.buttonDeleteType.Click += new System.EventHandler(this.buttonDeleteType_Click);
            // 
            // buttonAddType
            // 
            resources.ApplyResources(this.buttonAddType, "buttonAddType");
            this.buttonAddType.Image = global::Brarovo.Configuration.Properties.Resources.Up;
            this.buttonAddType.Name = "buttonAddType";
            this.buttonAddType.Click += new System.EventHandler(this.buttonAddType_Click);
            // 
            // cookingPlaceMap
            // 
            resources.ApplyResources(this.cookingPlaceMap, "cookingPlaceMap");
            this.cookingPlaceMap.Name = "cookingPlaceMap";
            // 
            // paymentsTabPage
            // 
            resources.ApplyResources(this.paymentsTabPage, "paymentsTabPage");
            this.paymentsTabPage.Controls.Add(this.checkEditPrintArticleOnCheque);
            this.paymentsTabPage.Controls.Add(this.chkDefaultPaymentType);
            this.paymentsTabPage.Controls.Add(this.lstExcludedPaymentTypes);
            this.paymentsTabPage.Controls.Add(this.comboDefaultPaymentType);
            this.paymentsTabPage.Controls.Add(this.labelControl1);
            this.paymentsTabPage.Name = "paymentsTabPage";
            // 
            // checkEditPrintArticleOnCheque
            // 
            resources.ApplyResources(this.checkEditPrintArticleOnCheque, "checkEditPrintArticleOnCheque");
            this.checkEditPrintArticleOnCheque.Name = "checkEditPrintArticleOnCheque";
            this.checkEditPrintArticleOnCheque.Properties.Caption = resources.GetString("checkEditPrintArticleOnCheque.Properties.Caption");
            this.checkEditPrintArticleOnCheque.CheckedChanged += new System.EventHandler(this.ControlValueChanged);
            // 
            // chkDefaultPaymentType
            // 
            resources.ApplyResources(this.chkDefaultPaymentType, "chkDefaultPaymentType");
            this.chkDefaultPaymentType.Name = "chkDefaultPaymentType";
            this.chkDefaultPaymentType.Properties.Appearance.Options.UseTextOptions = true;
            this.chkDefaultPaymentType.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.chkDefaultPaymentType.Properties.Caption = resources.GetString("chkDefaultPaymentType.Properties.Caption");
            this.chkDefaultPaymentType.CheckedChanged += new System.EventHandler(this.chkDefaultPaymentType_CheckedChanged);
            // 
            // lstExcludedPaymentTypes
            // 
            this.lstExcludedPaymentTypes.CheckOnClick = true;
            this.lstExcludedPaymentTypes.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.lstExcludedPaymentTypes, "lstExcludedPaymentTypes");
            this.lstExcludedPaymentTypes.Name = "lstExcludedPaymentTypes";
            this.lstExcludedPaymentTypes.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.lstExcludedPaymentTypes_ItemCheck);
            // 
            // comboDefaultPaymentType
            // 
            resources.ApplyResources(this.comboDefaultPaymentType, "comboDefaultPaymentType");
            this.comboDefaultPaymentType.Name = "comboDefaultPaymentType";
            this.comboDefaultPaymentType.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.comboDefaultPaymentType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboDefaultPaymentType.Properties.Buttons"))))});
            this.comboDefaultPaymentType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboDefaultPaymentType.SelectedIndexChanged += new System.EventHandler(this.ControlValueChanged);
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // orderTypesTabPage
            // 
            this.orderTypesTabPage.Controls.Add(this.layoutControlOrderTypes);
            this.orderTypesTabPage.Name = "orderTypesTabPage";
            resources.ApplyResources(this.orderTypesTabPage, "orderTypesTabPage");
            // 
            // layoutControlOrderTypes
            // 
            this.layoutControlOrderTypes.AllowCustomization = false;
            this.layoutControlOrderTypes.Controls.Add(this.listExcludedOrderTypes);
            resources.ApplyResources(this.layoutControlOrderTypes, "layoutControlOrderTypes");
            this.layoutControlOrderTypes.Name = "layoutControlOrderTypes";
            this.layoutControlOrderTypes.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControlOrderTypes.Root = this.layoutControlGroupOrderTypes;
            // 
            // listExcludedOrderTypes
            // 
            this.listExcludedOrderTypes.CheckOnClick = true;
            this.listExcludedOrderTypes.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.listExcludedOrderTypes, "listExcludedOrderTypes");
            this.listExcludedOrderTypes.Name = "listExcludedOrderTypes";
            this.listExcludedOrderTypes.StyleController = this.layoutControlOrderTypes;
            this.listExcludedOrderTypes.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.listExcludedOrderTypes_ItemCheck);
            // 
            // layoutControlGroupOrderTypes
            // 
            this.layoutControlGroupOrderTypes.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupOrderTypes.GroupBordersVisible = false;
            this.layoutControlGroupOrderTypes.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemExcludedOrderTypes,
            this.emptySpaceItem4,
            this.emptySpaceItem3});
            this.layoutControlGroupOrderTypes.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupOrderTypes.Name = "layoutControlGroupOrderTypes";
            this.layoutControlGroupOrderTypes.Size = new System.Drawing.Size(708, 870);
            this.layoutControlGroupOrderTypes.TextVisible = false;
            // 
            // layoutControlItemExcludedOrderTypes
            // 
            this.layoutControlItemExcludedOrderTypes.Control = this.listExcludedOrderTypes;
            this.layoutControlItemExcludedOrderTypes.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemExcludedOrderTypes.Name = "layoutControlItemExcludedOrderTypes";
            this.layoutControlItemExcludedOrderTypes.Size = new System.Drawing.Size(344, 229);
            resources.ApplyResources(this.layoutControlItemExcludedOrderTypes, "layoutControlItemExcludedOrderTypes");
            this.layoutControlItemExcludedOrderTypes.TextSize = new System.Drawing.Size(145, 13);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 229);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(688, 621);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(344, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(344, 229);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // preliminaryCookedProductsTabPage
            // 
            this.preliminaryCookedProductsTabPage.Controls.Add(this.panelControlPreliminaryCookedProductsMasterGroup);
            this.preliminaryCookedProductsTabPage.Controls.Add(this.panelControlPreliminaryCookedProductsSettings);
            this.preliminaryCookedProductsTabPage.Controls.Add(this.checkEditIsPreliminaryCookedProductsMasterGroup);
            this.preliminaryCookedProductsTabPage.Name = "preliminaryCookedProductsTabPage";
            resources.ApplyResources(this.preliminaryCookedProductsTabPage, "preliminaryCookedProductsTabPage");
            // 
            // panelControlPreliminaryCookedProductsMasterGroup
            // 
            resources.ApplyResources(this.panelControlPreliminaryCookedProductsMasterGroup, "panelControlPreliminaryCookedProductsMasterGroup");
            this.panelControlPreliminaryCookedProductsMasterGroup.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlPreliminaryCookedProductsMasterGroup.Controls.Add(this.comboBoxPreliminaryCookedProductsMasterGroup);
            this.panelControlPreliminaryCookedProductsMasterGroup.Controls.Add(this.labelPreliminaryCookedProductsMasterGroup);
            this.panelControlPreliminaryCookedProductsMasterGroup.Name = "panelControlPreliminaryCookedProductsMasterGroup";
            // 
            // comboBoxPreliminaryCookedProductsMasterGroup
            // 
            resources.ApplyResources(this.comboBoxPreliminaryCookedProductsMasterGroup, "comboBoxPreliminaryCookedProductsMasterGroup");
            this.comboBoxPreliminaryCookedProductsMasterGroup.Name = "comboBoxPreliminaryCookedProductsMasterGroup";
            this.comboBoxPreliminaryCookedProductsMasterGroup.Properties.AutoComplete = false;
            this.comboBoxPreliminaryCookedProductsMasterGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxPreliminaryCookedProductsMasterGroup.Properties.Buttons"))))});
            this.comboBoxPreliminaryCookedProductsMasterGroup.Properties.DropDownRows = 4;
            this.comboBoxPreliminaryCookedProductsMasterGroup.Properties.Sorted = true;
            this.comboBoxPreliminaryCookedProductsMasterGroup.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxPreliminaryCookedProductsMasterGroup.EditValueChanged += new System.EventHandler(this.ControlValueChanged);
            // 
            // panelControlPreliminaryCookedProductsSettings
            // 
            resources.ApplyResources(this.panelControlPreliminaryCookedProductsSettings, "panelControlPreliminaryCookedProductsSettings");
            this.panelControlPreliminaryCookedProductsSettings.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlPreliminaryCookedProductsSettings.Controls.Add(this.brarovoCompletionAccountTo);
            this.panelControlPreliminaryCookedProductsSettings.Controls.Add(this.gdPreliminaryCookedProducts);
            this.panelControlPreliminaryCookedProductsSettings.Controls.Add(this.labelProductsGridColumnsCount);
            this.panelControlPreliminaryCookedProductsSettings.Controls.Add(this.spinProductsGridColumnsCount);
            this.panelControlPreliminaryCookedProductsSettings.Controls.Add(this.labelAccount);
            this.panelControlPreliminaryCookedProductsSettings.Controls.Add(this.checkEditShowCookedProductsCountForCashier);
            this.panelControlPreliminaryCookedProductsSettings.Name = "panelControlPreliminaryCookedProductsSettings";
            // 
            // brarovoCompletionAccountTo
            // 
            this.brarovoCompletionAccountTo.EnterMoveNextControl = true;
            resources.ApplyResources(this.brarovoCompletionAccountTo, "brarovoCompletionAccountTo");
            this.brarovoCompletionAccountTo.Name = "brarovoCompletionAccountTo";
            this.brarovoCompletionAccountTo.Properties.AddIfNotExists = false;
            this.brarovoCompletionAccountTo.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.brarovoCompletionAccountTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("brarovoCompletionAccountTo.Properties.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("brarovoCompletionAccountTo.Properties.Buttons1"))), resources.GetString("brarovoCompletionAccountTo.Properties.Buttons2"), ((int)(resources.GetObject("brarovoCompletionAccountTo.Properties.Buttons3"))), ((bool)(resources.GetObject("brarovoCompletionAccountTo.Properties.Buttons4"))), ((bool)(resources.GetObject("brarovoCompletionAccountTo.Properties.Buttons5"))), ((bool)(resources.GetObject("brarovoCompletionAccountTo.Properties.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("brarovoCompletionAccountTo.Properties.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("brarovoCompletionAccountTo.Properties.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, resources.GetString("brarovoCompletionAccountTo.Properties.Buttons9"), resources.GetObject("brarovoCompletionAccountTo.Properties.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("brarovoCompletionAccountTo.Properties.Buttons11"))), ((bool)(resources.GetObject("brarovoCompletionAccountTo.Properties.Buttons12"))))});
            this.brarovoCompletionAccountTo.Properties.CurrentObject = null;
            this.brarovoCompletionAccountTo.Properties.DataModel = null;
            this.brarovoCompletionAccountTo.Properties.DropDownRows = 13;
            this.brarovoCompletionAccountTo.Properties.ExactNameDeletedITemsShow = true;
            this.brarovoCompletionAccountTo.Properties.FirstColumnWidth = 20;
            this.brarovoCompletionAccountTo.Properties.HotTrackItems = false;
            this.brarovoCompletionAccountTo.Properties.ImmediatePopup = true;
            this.brarovoCompletionAccountTo.Properties.NullText = resources.GetString("brarovoCompletionAccountTo.Properties.NullText");
            this.brarovoCompletionAccountTo.Properties.ShowAddButton = true;
            this.brarovoCompletionAccountTo.Properties.ShowEditButton = true;
            this.brarovoCompletionAccountTo.Properties.ShowFooter = false;
            this.brarovoCompletionAccountTo.Properties.ShowHeader = false;
            this.brarovoCompletionAccountTo.Properties.ShowPopupShadow = false;
            this.brarovoCompletionAccountTo.Properties.SortData = false;
            this.brarovoCompletionAccountTo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.brarovoCompletionAccountTo.Properties.ValidateOnEnterKey = true;
            this.brarovoCompletionAccountTo.EditValueChanged += new System.EventHandler(this.ControlValueChanged);
            // 
            // gdPreliminaryCookedProducts
            // 
            resources.ApplyResources(this.gdPreliminaryCookedProducts, "gdPreliminaryCookedProducts");
            this.gdPreliminaryCookedProducts.ColumnsRemovingAvailable = true;
            this.gdPreliminaryCookedProducts.MainView = this.gvPreliminaryCookedProducts;
            this.gdPreliminaryCookedProducts.MenuItemsFactory = defaultMenuItemsFactory3;
            this.gdPreliminaryCookedProducts.Name = "gdPreliminaryCookedProducts";
            this.gdPreliminaryCookedProducts.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkEdit});
            this.gdPreliminaryCookedProducts.RestoreLayout = true;
            this.gdPreliminaryCookedProducts.ShowAddMenuItem = false;
            this.gdPreliminaryCookedProducts.ShowClipboardMenu = false;
            this.gdPreliminaryCookedProducts.ShowContextMenu = false;
            this.gdPreliminaryCookedProducts.ShowDeleteMenuItem = false;
            this.gdPreliminaryCookedProducts.ShowEditMenuItem = false;
            this.gdPreliminaryCookedProducts.UseMultyColumnSortHelper = false;
            this.gdPreliminaryCookedProducts.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPreliminaryCookedProducts});
            // 
            // gvPreliminaryCookedProducts
            // 
            this.gvPreliminaryCookedProducts.AllowCopy = false;
            this.gvPreliminaryCookedProducts.AllowCut = false;
            this.gvPreliminaryCookedProducts.AllowPaste = false;
            this.gvPreliminaryCookedProducts.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gvPreliminaryCookedProducts.Appearance.FocusedCell.BackColor")));
            this.gvPreliminaryCookedProducts.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gvPreliminaryCookedProducts.Appearance.FocusedCell.ForeColor")));
            this.gvPreliminaryCookedProducts.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gvPreliminaryCookedProducts.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gvPreliminaryCookedProducts.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gvPreliminaryCookedProducts.Appearance.FocusedRow.BackColor")));
            this.gvPreliminaryCookedProducts.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gvPreliminaryCookedProducts.Appearance.FocusedRow.ForeColor")));
            this.gvPreliminaryCookedProducts.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gvPreliminaryCookedProducts.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gvPreliminaryCookedProducts.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gvPreliminaryCookedProducts.Appearance.HideSelectionRow.BackColor")));
            this.gvPreliminaryCookedProducts.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gvPreliminaryCookedProducts.Appearance.HideSelectionRow.ForeColor")));
            this.gvPreliminaryCookedProducts.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gvPreliminaryCookedProducts.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gvPreliminaryCookedProducts.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gvPreliminaryCookedProducts.Appearance.HorzLine.BackColor")));
            this.gvPreliminaryCookedProducts.Appearance.HorzLine.BorderColor = ((System.Drawing.Color)(resources.GetObject("gvPreliminaryCookedProducts.Appearance.HorzLine.BorderColor")));
            this.gvPreliminaryCookedProducts.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("gvPreliminaryCookedProducts.Appearance.HorzLine.ForeColor")));
            this.gvPreliminaryCookedProducts.Appearance.HorzLine.Options.UseBackColor = true;
            this.gvPreliminaryCookedProducts.Appearance.HorzLine.Options.UseBorderColor = true;
            this.gvPreliminaryCookedProducts.Appearance.HorzLine.Options.UseForeColor = true;
            this.gvPreliminaryCookedProducts.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gvPreliminaryCookedProducts.Appearance.OddRow.BackColor")));
            this.gvPreliminaryCookedProducts.Appearance.OddRow.Options.UseBackColor = true;
            this.gvPreliminaryCookedProducts.Appearance.Row.BorderColor = ((System.Drawing.Color)(resources.GetObject("gvPreliminaryCookedProducts.Appearance.Row.BorderColor")));
            this.gvPreliminaryCookedProducts.Appearance.Row.Options.UseBorderColor = true;
            this.gvPreliminaryCookedProducts.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gvPreliminaryCookedProducts.Appearance.SelectedRow.BackColor")));
            this.gvPreliminaryCookedProducts.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gvPreliminaryCookedProducts.Appearance.SelectedRow.ForeColor")));
            this.gvPreliminaryCookedProducts.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gvPreliminaryCookedProducts.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gvPreliminaryCookedProducts.ExcelExportGridHeader = null;
            this.gvPreliminaryCookedProducts.GridControl = this.gdPreliminaryCookedProducts;
            this.gvPreliminaryCookedProducts.Name = "gvPreliminaryCookedProducts";
            this.gvPreliminaryCookedProducts.OptionsCustomization.AllowColumnMoving = false;
            this.gvPreliminaryCookedProducts.OptionsCustomization.AllowFilter = false;
            this.gvPreliminaryCookedProducts.OptionsCustomization.AllowGroup = false;
            this.gvPreliminaryCookedProducts.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gvPreliminaryCookedProducts.OptionsFilter.AllowFilterEditor = false;
            this.gvPreliminaryCookedProducts.OptionsFilter.AllowMRUFilterList = false;
            this.gvPreliminaryCookedProducts.OptionsMenu.EnableColumnMenu = false;
            this.gvPreliminaryCookedProducts.OptionsMenu.EnableFooterMenu = false;
            this.gvPreliminaryCookedProducts.OptionsMenu.EnableGroupPanelMenu = false;
            this.gvPreliminaryCookedProducts.OptionsView.EnableAppearanceOddRow = true;
            this.gvPreliminaryCookedProducts.OptionsView.ShowColumnHeaders = false;
            this.gvPreliminaryCookedProducts.OptionsView.ShowDetailButtons = false;
            this.gvPreliminaryCookedProducts.OptionsView.ShowGroupPanel = false;
            this.gvPreliminaryCookedProducts.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.True;
            this.gvPreliminaryCookedProducts.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.True;
            this.gvPreliminaryCookedProducts.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvPreliminaryCookedProducts_CellValueChanging);
            // 
            // chkEdit
            // 
            resources.ApplyResources(this.chkEdit, "chkEdit");
            this.chkEdit.Name = "chkEdit";
            this.chkEdit.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // spinProductsGridColumnsCount
            // 
            resources.ApplyResources(this.spinProductsGridColumnsCount, "spinProductsGridColumnsCount");
            this.spinProductsGridColumnsCount.Name = "spinProductsGridColumnsCount";
            this.spinProductsGridColumnsCount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinProductsGridColumnsCount.Properties.IsFloatValue = false;
            this.spinProductsGridColumnsCount.Properties.Mask.EditMask = resources.GetString("spinProductsGridColumnsCount.Properties.Mask.EditMask");
            this.spinProductsGridColumnsCount.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinProductsGridColumnsCount.Properties.Mask.MaskType")));
            this.spinProductsGridColumnsCount.Properties.MaxValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.spinProductsGridColumnsCount.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinProductsGridColumnsCount.EditValueChanged += new System.EventHandler(this.spinProductsGridColumnsCount_EditValueChanged);
            // 
            // checkEditShowCookedProductsCountForCashier
            // 
            resources.ApplyResources(this.checkEditShowCookedProductsCountForCashier, "checkEditShowCookedProductsCountForCashier");
            this.checkEditShowCookedProductsCountForCashier.Name = "checkEditShowCookedProductsCountForCashier";
            this.checkEditShowCookedProductsCountForCashier.Properties.Caption = resources.GetString("checkEditShowCookedProductsCountForCashier.Properties.Caption");
            this.checkEditShowCookedProductsCountForCashier.EditValueChanged += new System.EventHandler(this.ControlValueChanged);
            // 
            // checkEditIsPreliminaryCookedProductsMasterGroup
            // 
            resources.ApplyResources(this.checkEditIsPreliminaryCookedProductsMasterGroup, "checkEditIsPreliminaryCookedProductsMasterGroup");
            this.checkEditIsPreliminaryCookedProductsMasterGroup.Name = "checkEditIsPreliminaryCookedProductsMasterGroup";
            this.checkEditIsPreliminaryCookedProductsMasterGroup.Properties.Caption = resources.GetString("checkEditIsPreliminaryCookedProductsMasterGroup.Properties.Caption");
            this.checkEditIsPreliminaryCookedProductsMasterGroup.CheckedChanged += new System.EventHandler(this.checkEditIsPreliminaryCookedProductsMasterGroup_CheckedChanged);
            // 
            // taxationSystemTabPage
            // 
            this.taxationSystemTabPage.Controls.Add(this.splitContainerTaxationSystems);
            this.taxationSystemTabPage.Controls.Add(this.panelTaxSystemSettings);
            resources.ApplyResources(this.taxationSystemTabPage, "taxationSystemTabPage");
            this.taxationSystemTabPage.Name = "taxationSystemTabPage";
            // 
            // splitContainerTaxationSystems
            // 
            resources.ApplyResources(this.splitContainerTaxationSystems, "splitContainerTaxationSystems");
            this.splitContainerTaxationSystems.Name = "splitContainerTaxationSystems";
            // 
            // splitContainerTaxationSystems.Panel1
            // 
            this.splitContainerTaxationSystems.Panel1.Controls.Add(this.gridTaxationSystems);
            // 
            // splitContainerTaxationSystems.Panel2
            // 
            this.splitContainerTaxationSystems.Panel2.Controls.Add(this.gridTaxationSystemsForPrepay);
            // 
            // gridTaxationSystems
            // 
            this.gridTaxationSystems.ColumnsRemovingAvailable = true;
            this.gridTaxationSystems.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.gridTaxationSystems, "gridTaxationSystems");
            this.gridTaxationSystems.MainView = this.taxationSystemsGridView;
            this.gridTaxationSystems.MenuItemsFactory = defaultMenuItemsFactory4;
            this.gridTaxationSystems.Name = "gridTaxationSystems";
            this.gridTaxationSystems.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.LookUpEditTaxationSystems});
            this.gridTaxationSystems.RestoreLayout = true;
            this.gridTaxationSystems.SaveLayout = false;
            this.gridTaxationSystems.ShowAddMenuItem = false;
            this.gridTaxationSystems.ShowClipboardMenu = false;
            this.gridTaxationSystems.ShowContextMenu = false;
            this.gridTaxationSystems.ShowDeleteMenuItem = false;
            this.gridTaxationSystems.ShowEditMenuItem = false;
            this.gridTaxationSystems.UseMultyColumnSortHelper = false;
            this.gridTaxationSystems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.taxationSystemsGridView});
            // 
            // taxationSystemsGridView
            // 
            this.taxationSystemsGridView.AllowCopy = false;
            this.taxationSystemsGridView.AllowCut = false;
            this.taxationSystemsGridView.AllowPaste = false;
            this.taxationSystemsGridView.Appearance.Empty.BackColor = ((System.Drawing.Color)(resources.GetObject("taxationSystemsGridView.Appearance.Empty.BackColor")));
            this.taxationSystemsGridView.Appearance.Empty.Options.UseBackColor = true;
            this.taxationSystemsGridView.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("taxationSystemsGridView.Appearance.FocusedCell.BackColor")));
            this.taxationSystemsGridView.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("taxationSystemsGridView.Appearance.FocusedCell.ForeColor")));
            this.taxationSystemsGridView.Appearance.FocusedCell.Options.UseBackColor = true;
            this.taxationSystemsGridView.Appearance.FocusedCell.Options.UseForeColor = true;
            this.taxationSystemsGridView.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("taxationSystemsGridView.Appearance.FocusedRow.BackColor")));
            this.taxationSystemsGridView.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("taxationSystemsGridView.Appearance.FocusedRow.ForeColor")));
            this.taxationSystemsGridView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.taxationSystemsGridView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.taxationSystemsGridView.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("taxationSystemsGridView.Appearance.HideSelectionRow.BackColor")));
            this.taxationSystemsGridView.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("taxationSystemsGridView.Appearance.HideSelectionRow.ForeColor")));
            this.taxationSystemsGridView.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.taxationSystemsGridView.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.taxationSystemsGridView.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("taxationSystemsGridView.Appearance.HorzLine.BackColor")));
            this.taxationSystemsGridView.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("taxationSystemsGridView.Appearance.HorzLine.ForeColor")));
            this.taxationSystemsGridView.Appearance.HorzLine.Options.UseBackColor = true;
            this.taxationSystemsGridView.Appearance.HorzLine.Options.UseForeColor = true;
            this.taxationSystemsGridView.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("taxationSystemsGridView.Appearance.OddRow.BackColor")));
            this.taxationSystemsGridView.Appearance.OddRow.Options.UseBackColor = true;
            this.taxationSystemsGridView.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("taxationSystemsGridView.Appearance.SelectedRow.BackColor")));
            this.taxationSystemsGridView.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("taxationSystemsGridView.Appearance.SelectedRow.ForeColor")));
            this.taxationSystemsGridView.Appearance.SelectedRow.Options.UseBackColor = true;
            this.taxationSystemsGridView.Appearance.SelectedRow.Options.UseForeColor = true;
            this.taxationSystemsGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnTaxationSystemsMap_OrderType,
            this.gridColumnTaxationSystemsMap_CookingPlaceType,
            this.gridColumnTaxationSystemsMap_TaxationSystem});
            this.taxationSystemsGridView.ExcelExportGridHeader = null;
            this.taxationSystemsGridView.GridControl = this.gridTaxationSystems;
            this.taxationSystemsGridView.Name = "taxationSystemsGridView";
            this.taxationSystemsGridView.OptionsBehavior.AutoExpandAllGroups = true;
            this.taxationSystemsGridView.OptionsCustomization.AllowColumnMoving = false;
            this.taxationSystemsGridView.OptionsCustomization.AllowFilter = false;
            this.taxationSystemsGridView.OptionsCustomization.AllowGroup = false;
            this.taxationSystemsGridView.OptionsCustomization.AllowSort = false;
            this.taxationSystemsGridView.OptionsDetail.AllowZoomDetail = false;
            this.taxationSystemsGridView.OptionsDetail.EnableMasterViewMode = false;
            this.taxationSystemsGridView.OptionsDetail.ShowDetailTabs = false;
            this.taxationSystemsGridView.OptionsDetail.SmartDetailExpand = false;
            this.taxationSystemsGridView.OptionsFilter.AllowColumnMRUFilterList = false;
            this.taxationSystemsGridView.OptionsFilter.AllowMRUFilterList = false;
            this.taxationSystemsGridView.OptionsMenu.EnableColumnMenu = false;
            this.taxationSystemsGridView.OptionsMenu.EnableFooterMenu = false;
            this.taxationSystemsGridView.OptionsMenu.EnableGroupPanelMenu = false;
            this.taxationSystemsGridView.OptionsNavigation.EnterMoveNextColumn = true;
            this.taxationSystemsGridView.OptionsView.ColumnAutoWidth = false;
            this.taxationSystemsGridView.OptionsView.EnableAppearanceOddRow = true;
            this.taxationSystemsGridView.OptionsView.ShowDetailButtons = false;
            this.taxationSystemsGridView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.taxationSystemsGridView.OptionsView.ShowGroupPanel = false;
            this.taxationSystemsGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumnTaxationSystemsMap_CookingPlaceType, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumnTaxationSystemsMap_OrderType, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gridColumnTaxationSystemsMap_OrderType
            // 
            this.gridColumnTaxationSystemsMap_OrderType.BoundedDataId = null;
            resources.ApplyResources(this.gridColumnTaxationSystemsMap_OrderType, "gridColumnTaxationSystemsMap_OrderType");
            this.gridColumnTaxationSystemsMap_OrderType.FieldName = "OrderType";
            this.gridColumnTaxationSystemsMap_OrderType.Name = "gridColumnTaxationSystemsMap_OrderType";
            this.gridColumnTaxationSystemsMap_OrderType.OptionsColumn.AllowEdit = false;
            this.gridColumnTaxationSystemsMap_OrderType.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnTaxationSystemsMap_OrderType.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnTaxationSystemsMap_OrderType.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnTaxationSystemsMap_OrderType.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            // 
            // gridColumnTaxationSystemsMap_CookingPlaceType
            // 
            resources.ApplyResources(this.gridColumnTaxationSystemsMap_CookingPlaceType, "gridColumnTaxationSystemsMap_CookingPlaceType");
            this.gridColumnTaxationSystemsMap_CookingPlaceType.FieldName = "CookingPlaceType";
            this.gridColumnTaxationSystemsMap_CookingPlaceType.Name = "gridColumnTaxationSystemsMap_CookingPlaceType";
            this.gridColumnTaxationSystemsMap_CookingPlaceType.OptionsColumn.AllowEdit = false;
            this.gridColumnTaxationSystemsMap_CookingPlaceType.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnTaxationSystemsMap_CookingPlaceType.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnTaxationSystemsMap_CookingPlaceType.OptionsColumn.AllowMove = false;
            this.gridColumnTaxationSystemsMap_CookingPlaceType.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnTaxationSystemsMap_CookingPlaceType.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnTaxationSystemsMap_CookingPlaceType.OptionsFilter.AllowFilter = false;
            this.gridColumnTaxationSystemsMap_CookingPlaceType.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gridColumnTaxationSystemsMap_CookingPlaceType.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            // 
            // gridColumnTaxationSystemsMap_TaxationSystem
            // 
            resources.ApplyResources(this.gridColumnTaxationSystemsMap_TaxationSystem, "gridColumnTaxationSystemsMap_TaxationSystem");
            this.gridColumnTaxationSystemsMap_TaxationSystem.ColumnEdit = this.LookUpEditTaxationSystems;
            this.gridColumnTaxationSystemsMap_TaxationSystem.FieldName = "TaxationSystemRecord";
            this.gridColumnTaxationSystemsMap_TaxationSystem.Name = "gridColumnTaxationSystemsMap_TaxationSystem";
            this.gridColumnTaxationSystemsMap_TaxationSystem.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnTaxationSystemsMap_TaxationSystem.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnTaxationSystemsMap_TaxationSystem.OptionsColumn.AllowMove = false;
            this.gridColumnTaxationSystemsMap_TaxationSystem.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnTaxationSystemsMap_TaxationSystem.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnTaxationSystemsMap_TaxationSystem.OptionsFilter.AllowFilter = false;
            this.gridColumnTaxationSystemsMap_TaxationSystem.OptionsFilter.ImmediateUpdateAutoFilter = false;
            // 
            // LookUpEditTaxationSystems
            // 
            resources.ApplyResources(this.LookUpEditTaxationSystems, "LookUpEditTaxationSystems");
            this.LookUpEditTaxationSystems.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("LookUpEditTaxationSystems.Buttons"))))});
            this.LookUpEditTaxationSystems.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("LookUpEditTaxationSystems.Columns"), resources.GetString("LookUpEditTaxationSystems.Columns1"), ((int)(resources.GetObject("LookUpEditTaxationSystems.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("LookUpEditTaxationSystems.Columns3"))), resources.GetString("LookUpEditTaxationSystems.Columns4"), ((bool)(resources.GetObject("LookUpEditTaxationSystems.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("LookUpEditTaxationSystems.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("LookUpEditTaxationSystems.Columns7"))))});
            this.LookUpEditTaxationSystems.Name = "LookUpEditTaxationSystems";
            this.LookUpEditTaxationSystems.ShowFooter = false;
            this.LookUpEditTaxationSystems.ShowHeader = false;
            this.LookUpEditTaxationSystems.EditValueChanged += new System.EventHandler(this.LookUpEditTaxationSystems_EditValueChanged);
            // 
            // gridTaxationSystemsForPrepay
            // 
            this.gridTaxationSystemsForPrepay.ColumnsRemovingAvailable = true;
            this.gridTaxationSystemsForPrepay.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.gridTaxationSystemsForPrepay, "gridTaxationSystemsForPrepay");
            this.gridTaxationSystemsForPrepay.MainView = this.TaxationSystemsForPrepayGridView;
            this.gridTaxationSystemsForPrepay.MenuItemsFactory = defaultMenuItemsFactory5;
            this.gridTaxationSystemsForPrepay.Name = "gridTaxationSystemsForPrepay";
            this.gridTaxationSystemsForPrepay.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.LookUpEditTaxationSystemsForPrepay});
            this.gridTaxationSystemsForPrepay.RestoreLayout = true;
            this.gridTaxationSystemsForPrepay.SaveLayout = false;
            this.gridTaxationSystemsForPrepay.ShowAddMenuItem = false;
            this.gridTaxationSystemsForPrepay.ShowClipboardMenu = false;
            this.gridTaxationSystemsForPrepay.ShowContextMenu = false;
            this.gridTaxationSystemsForPrepay.ShowDeleteMenuItem = false;
            this.gridTaxationSystemsForPrepay.ShowEditMenuItem = false;
            this.gridTaxationSystemsForPrepay.UseMultyColumnSortHelper = false;
            this.gridTaxationSystemsForPrepay.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.TaxationSystemsForPrepayGridView});
            // 
            // TaxationSystemsForPrepayGridView
            // 
            this.TaxationSystemsForPrepayGridView.AllowCopy = false;
            this.TaxationSystemsForPrepayGridView.AllowCut = false;
            this.TaxationSystemsForPrepayGridView.AllowPaste = false;
            this.TaxationSystemsForPrepayGridView.Appearance.Empty.BackColor = ((System.Drawing.Color)(resources.GetObject("TaxationSystemsForPrepayGridView.Appearance.Empty.BackColor")));
            this.TaxationSystemsForPrepayGridView.Appearance.Empty.Options.UseBackColor = true;
            this.TaxationSystemsForPrepayGridView.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("TaxationSystemsForPrepayGridView.Appearance.FocusedCell.BackColor")));
            this.TaxationSystemsForPrepayGridView.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("TaxationSystemsForPrepayGridView.Appearance.FocusedCell.ForeColor")));
            this.TaxationSystemsForPrepayGridView.Appearance.FocusedCell.Options.UseBackColor = true;
            this.TaxationSystemsForPrepayGridView.Appearance.FocusedCell.Options.UseForeColor = true;
            this.TaxationSystemsForPrepayGridView.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("TaxationSystemsForPrepayGridView.Appearance.FocusedRow.BackColor")));
            this.TaxationSystemsForPrepayGridView.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("TaxationSystemsForPrepayGridView.Appearance.FocusedRow.ForeColor")));
            this.TaxationSystemsForPrepayGridView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.TaxationSystemsForPrepayGridView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.TaxationSystemsForPrepayGridView.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("TaxationSystemsForPrepayGridView.Appearance.HideSelectionRow.BackColor")));
            this.TaxationSystemsForPrepayGridView.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("TaxationSystemsForPrepayGridView.Appearance.HideSelectionRow.ForeColor")));
            this.TaxationSystemsForPrepayGridView.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.TaxationSystemsForPrepayGridView.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.TaxationSystemsForPrepayGridView.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("TaxationSystemsForPrepayGridView.Appearance.HorzLine.BackColor")));
            this.TaxationSystemsForPrepayGridView.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("TaxationSystemsForPrepayGridView.Appearance.HorzLine.ForeColor")));
            this.TaxationSystemsForPrepayGridView.Appearance.HorzLine.Options.UseBackColor = true;
            this.TaxationSystemsForPrepayGridView.Appearance.HorzLine.Options.UseForeColor = true;
            this.TaxationSystemsForPrepayGridView.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("TaxationSystemsForPrepayGridView.Appearance.OddRow.BackColor")));
            this.TaxationSystemsForPrepayGridView.Appearance.OddRow.Options.UseBackColor = true;
            this.TaxationSystemsForPrepayGridView.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("TaxationSystemsForPrepayGridView.Appearance.SelectedRow.BackColor")));
            this.TaxationSystemsForPrepayGridView.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("TaxationSystemsForPrepayGridView.Appearance.SelectedRow.ForeColor")));
            this.TaxationSystemsForPrepayGridView.Appearance.SelectedRow.Options.UseBackColor = true;
            this.TaxationSystemsForPrepayGridView.Appearance.SelectedRow.Options.UseForeColor = true;
            this.TaxationSystemsForPrepayGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnTaxationSystemsForPrepayMap_OrderType,
            this.gridColumnTaxationSystemsForPrepayMap_TaxationSystem});
            this.TaxationSystemsForPrepayGridView.ExcelExportGridHeader = null;
            this.TaxationSystemsForPrepayGridView.GridControl = this.gridTaxationSystemsForPrepay;
            this.TaxationSystemsForPrepayGridView.Name = "TaxationSystemsForPrepayGridView";
            this.TaxationSystemsForPrepayGridView.OptionsBehavior.AutoExpandAllGroups = true;
            this.TaxationSystemsForPrepayGridView.OptionsCustomization.AllowColumnMoving = false;
            this.TaxationSystemsForPrepayGridView.OptionsCustomization.AllowFilter = false;
            this.TaxationSystemsForPrepayGridView.OptionsCustomization.AllowGroup = false;
            this.TaxationSystemsForPrepayGridView.OptionsCustomization.AllowSort = false;
            this.TaxationSystemsForPrepayGridView.OptionsDetail.AllowZoomDetail = false;
            this.TaxationSystemsForPrepayGridView.OptionsDetail.EnableMasterViewMode = false;
            this.TaxationSystemsForPrepayGridView.OptionsDetail.ShowDetailTabs = false;
            this.TaxationSystemsForPrepayGridView.OptionsDetail.SmartDetailExpand = false;
            this.TaxationSystemsForPrepayGridView.OptionsFilter.AllowColumnMRUFilterList = false;
            this.TaxationSystemsForPrepayGridView.OptionsFilter.AllowMRUFilterList = false;
            this.TaxationSystemsForPrepayGridView.OptionsMenu.EnableColumnMenu = false;
            this.TaxationSystemsForPrepayGridView.OptionsMenu.EnableFooterMenu = false;
            this.TaxationSystemsForPrepayGridView.OptionsMenu.EnableGroupPanelMenu = false;
            this.TaxationSystemsForPrepayGridView.OptionsNavigation.EnterMoveNextColumn = true;
            this.TaxationSystemsForPrepayGridView.OptionsView.ColumnAutoWidth = false;
            this.TaxationSystemsForPrepayGridView.OptionsView.EnableAppearanceOddRow = true;
            this.TaxationSystemsForPrepayGridView.OptionsView.ShowDetailButtons = false;
            this.TaxationSystemsForPrepayGridView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.TaxationSystemsForPrepayGridView.OptionsView.ShowGroupPanel = false;
            this.TaxationSystemsForPrepayGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumnTaxationSystemsForPrepayMap_OrderType, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gridColumnTaxationSystemsForPrepayMap_OrderType
            // 
            this.gridColumnTaxationSystemsForPrepayMap_OrderType.BoundedDataId = null;
            resources.ApplyResources(this.gridColumnTaxationSystemsForPrepayMap_OrderType, "gridColumnTaxationSystemsForPrepayMap_OrderType");
            this.gridColumnTaxationSystemsForPrepayMap_OrderType.FieldName = "OrderType";
            this.gridColumnTaxationSystemsForPrepayMap_OrderType.Name = "gridColumnTaxationSystemsForPrepayMap_OrderType";
            this.gridColumnTaxationSystemsForPrepayMap_OrderType.OptionsColumn.AllowEdit = false;
            this.gridColumnTaxationSystemsForPrepayMap_OrderType.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnTaxationSystemsForPrepayMap_OrderType.OptionsColumn.AllowMove = false;
            this.gridColumnTaxationSystemsForPrepayMap_OrderType.OptionsColumn.AllowShowHide = false;
            this.gridColumnTaxationSystemsForPrepayMap_OrderType.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnTaxationSystemsForPrepayMap_OrderType.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnTaxationSystemsForPrepayMap_OrderType.OptionsFilter.AllowFilter = false;
            this.gridColumnTaxationSystemsForPrepayMap_OrderType.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gridColumnTaxationSystemsForPrepayMap_OrderType.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            // 
            // gridColumnTaxationSystemsForPrepayMap_TaxationSystem
            // 
            resources.ApplyResources(this.gridColumnTaxationSystemsForPrepayMap_TaxationSystem, "gridColumnTaxationSystemsForPrepayMap_TaxationSystem");
            this.gridColumnTaxationSystemsForPrepayMap_TaxationSystem.ColumnEdit = this.LookUpEditTaxationSystemsForPrepay;
            this.gridColumnTaxationSystemsForPrepayMap_TaxationSystem.FieldName = "TaxationSystemRecord";
            this.gridColumnTaxationSystemsForPrepayMap_TaxationSystem.Name = "gridColumnTaxationSystemsForPrepayMap_TaxationSystem";
            this.gridColumnTaxationSystemsForPrepayMap_TaxationSystem.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnTaxationSystemsForPrepayMap_TaxationSystem.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnTaxationSystemsForPrepayMap_TaxationSystem.OptionsColumn.AllowMove = false;
            this.gridColumnTaxationSystemsForPrepayMap_TaxationSystem.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnTaxationSystemsForPrepayMap_TaxationSystem.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnTaxationSystemsForPrepayMap_TaxationSystem.OptionsFilter.AllowFilter = false;
            this.gridColumnTaxationSystemsForPrepayMap_TaxationSystem.OptionsFilter.ImmediateUpdateAutoFilter = false;
            // 
            // LookUpEditTaxationSystemsForPrepay
            // 
            resources.ApplyResources(this.LookUpEditTaxationSystemsForPrepay, "LookUpEditTaxationSystemsForPrepay");
            this.LookUpEditTaxationSystemsForPrepay.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("LookUpEditTaxationSystemsForPrepay.Buttons"))))});
            this.LookUpEditTaxationSystemsForPrepay.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("LookUpEditTaxationSystemsForPrepay.Columns"), resources.GetString("LookUpEditTaxationSystemsForPrepay.Columns1"), ((int)(resources.GetObject("LookUpEditTaxationSystemsForPrepay.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("LookUpEditTaxationSystemsForPrepay.Columns3"))), resources.GetString("LookUpEditTaxationSystemsForPrepay.Columns4"), ((bool)(resources.GetObject("LookUpEditTaxationSystemsForPrepay.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("LookUpEditTaxationSystemsForPrepay.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("LookUpEditTaxationSystemsForPrepay.Columns7"))))});
            this.LookUpEditTaxationSystemsForPrepay.Name = "LookUpEditTaxationSystemsForPrepay";
            this.LookUpEditTaxationSystemsForPrepay.ShowFooter = false;
            this.LookUpEditTaxationSystemsForPrepay.ShowHeader = false;
            this.LookUpEditTaxationSystemsForPrepay.EditValueChanged += new System.EventHandler(this.LookUpEditTaxationSystemsForPrepay_EditValueChanged);
            // 
            // panelTaxSystemSettings
            // 
            this.panelTaxSystemSettings.Controls.Add(this.checkEditIsTaxationSystemByCookingPlaceType);
            this.panelTaxSystemSettings.Controls.Add(this.checkEditIsTaxationSystemByOrderType);
            this.panelTaxSystemSettings.Controls.Add(this.checkEditNeedToSelectTaxationSystemForPrepay);
            resources.ApplyResources(this.panelTaxSystemSettings, "panelTaxSystemSettings");
            this.panelTaxSystemSettings.Name = "panelTaxSystemSettings";
            // 
            // checkEditIsTaxationSystemByCookingPlaceType
            // 
            resources.ApplyResources(this.checkEditIsTaxationSystemByCookingPlaceType, "checkEditIsTaxationSystemByCookingPlaceType");
            this.checkEditIsTaxationSystemByCookingPlaceType.Name = "checkEditIsTaxationSystemByCookingPlaceType";
            this.checkEditIsTaxationSystemByCookingPlaceType.Properties.Caption = resources.GetString("checkEditIsTaxationSystemByCookingPlaceType.Properties.Caption");
            this.checkEditIsTaxationSystemByCookingPlaceType.CheckedChanged += new System.EventHandler(this.checkEditIsTaxationSystemByCookingPlaceType_CheckedChanged);
            // 
            // checkEditIsTaxationSystemByOrderType
            // 
            resources.ApplyResources(this.checkEditIsTaxationSystemByOrderType, "checkEditIsTaxationSystemByOrderType");
            this.checkEditIsTaxationSystemByOrderType.Name = "checkEditIsTaxationSystemByOrderType";
            this.checkEditIsTaxationSystemByOrderType.Properties.Caption = resources.GetString("checkEditIsTaxationSystemByOrderType.Properties.Caption");
            this.checkEditIsTaxationSystemByOrderType.CheckedChanged += new System.EventHandler(this.checkEditIsTaxationSystemByOrderType_CheckedChanged);
            // 
            // checkEditNeedToSelectTaxationSystemForPrepay
            // 
            resources.ApplyResources(this.checkEditNeedToSelectTaxationSystemForPrepay, "checkEditNeedToSelectTaxationSystemForPrepay");
            this.checkEditNeedToSelectTaxationSystemForPrepay.Name = "checkEditNeedToSelectTaxationSystemForPrepay";
            this.checkEditNeedToSelectTaxationSystemForPrepay.Properties.Caption = resources.GetString("checkEditNeedToSelectTaxationSystemForPrepay.Properties.Caption");
            this.checkEditNeedToSelectTaxationSystemForPrepay.CheckedChanged += new System.EventHandler(this.checkEditNeedToSelectTaxationSystemForPrepay_CheckedChanged);
            // 
            // infoProvider
            // 
            this.infoProvider.ContainerControl = this;
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemComboBox1.AutoComplete = false;
            resources.ApplyResources(this.repositoryItemComboBox1, "repositoryItemComboBox1");
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemComboBox1.Buttons"))))});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            this.repositoryItemComboBox1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // GroupPropertyPage
            // 
            this.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("GroupPropertyPage.Appearance.BackColor")));
            this.Appearance.Options.UseBackColor = true;
            this.Controls.Add(this.xtraTabControl);
            resources.ApplyResources(this, "$this");
            this.Name = "GroupPropertyPage";
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxCashRegisters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.brarovoCompletionConceptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionPrinter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridOrderTypeMap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridOrderTypeView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboPointsOfSale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkServicePrintOnOrderExit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAskCashierForMultiCashRegisterPayment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboAllowOverrideFiscalGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboDefaultPrinter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkShowDeletedPointsOfSale.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPointsOfSale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPointsOfSaleView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            this.groupControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkIsTabMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboLocation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboServiceMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).EndInit();
            this.groupControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbDefaultTable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcMenuSectionSettings)).EndInit();
            this.gcMenuSectionSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).EndInit();
            this.layoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rgMenuSection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editGroupName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).EndInit();
            this.xtraTabControl.ResumeLayout(false);
            this.mainTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGeneral)).EndInit();
            this.layoutControlGeneral.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlStandbyTerminals)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewStandbyTerminals)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.standbyTerminalComboBoxEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).EndInit();
            this.groupControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlGroupName)).EndInit();
            this.panelControlGroupName.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbMainTerminal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStandbyTerminals)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            this.cookingPlaceMapTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).EndInit();
            this.groupControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.paymentsTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPrintArticleOnCheque.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDefaultPaymentType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstExcludedPaymentTypes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboDefaultPaymentType.Properties)).EndInit();
            this.orderTypesTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlOrderTypes)).EndInit();
            this.layoutControlOrderTypes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listExcludedOrderTypes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupOrderTypes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExcludedOrderTypes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            this.preliminaryCookedProductsTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlPreliminaryCookedProductsMasterGroup)).EndInit();
            this.panelControlPreliminaryCookedProductsMasterGroup.ResumeLayout(false);
            this.panelControlPreliminaryCookedProductsMasterGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxPreliminaryCookedProductsMasterGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlPreliminaryCookedProductsSettings)).EndInit();
            this.panelControlPreliminaryCookedProductsSettings.ResumeLayout(false);
            this.panelControlPreliminaryCookedProductsSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.brarovoCompletionAccountTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdPreliminaryCookedProducts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPreliminaryCookedProducts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinProductsGridColumnsCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowCookedProductsCountForCashier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIsPreliminaryCookedProductsMasterGroup.Properties)).EndInit();
            this.taxationSystemTabPage.ResumeLayout(false);
            this.splitContainerTaxationSystems.Panel1.ResumeLayout(false);
            this.splitContainerTaxationSystems.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerTaxationSystems)).EndInit();
            this.splitContainerTaxationSystems.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTaxationSystems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.taxationSystemsGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditTaxationSystems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTaxationSystemsForPrepay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TaxationSystemsForPrepayGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditTaxationSystemsForPrepay)).EndInit();
            this.panelTaxSystemSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIsTaxationSystemByCookingPlaceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIsTaxationSystemByOrderType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditNeedToSelectTaxationSystemForPrepay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
