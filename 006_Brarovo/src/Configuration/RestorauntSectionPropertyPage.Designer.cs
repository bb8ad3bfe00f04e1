namespace Brarovo.Configuration {
    public sealed partial class RestorauntSectionPropertyPage {
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RestorauntSectionPropertyPage));
            DevExpress.XtraEditors.GroupControl restorauntPrintingDevicesGroup;
            DevExpress.XtraEditors.GroupControl servicePrintGroup;
            DevExpress.XtraEditors.GroupControl groupControlKitchen;
            DevExpress.XtraEditors.GroupControl groupControlKitchenCookingScenario;
            Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory defaultMenuItemsFactory21 = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            this.checkIncludeInSummaryServiceCheque = new DevExpress.XtraEditors.CheckEdit();
            this.checkSeparateDishesWhenPrinting = new DevExpress.XtraEditors.CheckEdit();
            this.comboBoxPrintKitchenBarcodeType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxSummaryServiceCheque = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.comboBillPrinter = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBarcodePrinter = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboReportPrinter = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboReservePrinter = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboDishPrinter = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboSecondDishPrinter = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkIsCookingAutoComplete = new DevExpress.XtraEditors.CheckEdit();
            this.labelAdjacentSections = new DevExpress.XtraEditors.LabelControl();
            this.adjacentSectionsControl = new Brarovo.UI.Common.Controls.BrarovoCheckedComboBoxEdit();
            this.labelColorKitchen = new DevExpress.XtraEditors.LabelControl();
            this.gdKitchenCookingScenario = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
            this.gvKitchenCookingScenario = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView();
            this.colStatusName = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.textEditStatusName = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colIsActive = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.colIsAutoComplete = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.colAutoCompleteTime = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.editTime = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            this.colPrintServiceCheque = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.colPrintSticker = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.checkEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.checkShowOnKitchenDisplay = new DevExpress.XtraEditors.CheckEdit();
            this.colorKitchen = new DevExpress.XtraEditors.ColorEdit();
            DevExpress.XtraEditors.GroupControl groupControlCooking;
            this.cookingPlaceMap = new Brarovo.Configuration.RestaurantSectionCookingPlaceMap();
            this.comboBoxPrintServiceCheque = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.checkFiscalChequeBeforeClosing = new DevExpress.XtraEditors.CheckEdit();
            this.checkPrintBillWithFiscalChequeBeforeClosing = new DevExpress.XtraEditors.CheckEdit();
            this.comboBoxChooseOrderItemsGroupingType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkShowGuestsInOrder = new DevExpress.XtraEditors.CheckEdit();
            this.checkEnterGuestNumber = new DevExpress.XtraEditors.CheckEdit();
            this.checkCommentInCheque = new DevExpress.XtraEditors.CheckEdit();
            this.checkKeepAdditionalOrder = new DevExpress.XtraEditors.CheckEdit();
            this.comboBoxCookingPlaceSource = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkEditShowCources = new DevExpress.XtraEditors.CheckEdit();
            this.checkOrderItemCommentEnabled = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditMixEnabled = new DevExpress.XtraEditors.CheckEdit();
            this.checkConfirmPrechequePrint = new DevExpress.XtraEditors.CheckEdit();
            this.checkPayWithoutPrechequeAllowed = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditCommodityDelayedScan = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.comboBoxChequeOptions = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.cbOrderType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.editName = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
            this.comboStore = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbPriceCategories = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chequeEmail = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.checkEditShowOrdersForAllTerminals = new DevExpress.XtraEditors.CheckEdit();
            this.listBoxTerminals = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.infoProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider();
            this.xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.mainTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControlGeneral = new DevExpress.XtraLayout.LayoutControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControlSectionPropName = new DevExpress.XtraEditors.PanelControl();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabCookingPlaceMap = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.productCookingPlaceOverrideControl = new Restaurant.ProductCookingPlaceOverride.ProductCookingPlaceOverrideControl();
            this.tablesTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.tabKDS = new DevExpress.XtraTab.XtraTabPage();
            this.tabAlerts = new DevExpress.XtraTab.XtraTabPage();
            this.groupControlAlerts = new DevExpress.XtraEditors.GroupControl();
            this.tableLayoutPanelAlerts = new System.Windows.Forms.TableLayoutPanel();
            this.checkEditAlertsTimeSinceOpening = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditAlertsLargeTotalSum = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditAlertsLongPrecheque = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditAlertsCookingDelay = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditAlertsServingDelay = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditAlertsUnattendedTime = new DevExpress.XtraEditors.CheckEdit();
            this.spinEditAlertsTimeSinceOpening = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditAlertsLongPrecheque = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditAlertsCookingDelay = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditAlertsServingDelay = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditAlertsUnattendedTime = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditAlertsLargeTotalSum = new DevExpress.XtraEditors.SpinEdit();
            restorauntPrintingDevicesGroup = new DevExpress.XtraEditors.GroupControl();
            servicePrintGroup = new DevExpress.XtraEditors.GroupControl();
            groupControlKitchen = new DevExpress.XtraEditors.GroupControl();
            groupControlKitchenCookingScenario = new DevExpress.XtraEditors.GroupControl();
            groupControlCooking = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(restorauntPrintingDevicesGroup)).BeginInit();
            restorauntPrintingDevicesGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(servicePrintGroup)).BeginInit();
            servicePrintGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).BeginInit();
            this.layoutControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkIncludeInSummaryServiceCheque.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkSeparateDishesWhenPrinting.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxPrintKitchenBarcodeType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxSummaryServiceCheque.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBillPrinter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBarcodePrinter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboReportPrinter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboReservePrinter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboDishPrinter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboSecondDishPrinter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(groupControlKitchen)).BeginInit();
            groupControlKitchen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkIsCookingAutoComplete.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.adjacentSectionsControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(groupControlKitchenCookingScenario)).BeginInit();
            groupControlKitchenCookingScenario.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdKitchenCookingScenario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvKitchenCookingScenario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditStatusName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkShowOnKitchenDisplay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorKitchen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(groupControlCooking)).BeginInit();
            groupControlCooking.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxPrintServiceCheque.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkFiscalChequeBeforeClosing.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkPrintBillWithFiscalChequeBeforeClosing.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxChooseOrderItemsGroupingType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkShowGuestsInOrder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEnterGuestNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCommentInCheque.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkKeepAdditionalOrder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxCookingPlaceSource.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowCources.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkOrderItemCommentEnabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMixEnabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkConfirmPrechequePrint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkPayWithoutPrechequeAllowed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCommodityDelayedScan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxChequeOptions.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbOrderType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboStore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPriceCategories.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chequeEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowOrdersForAllTerminals.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxTerminals)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).BeginInit();
            this.xtraTabControl.SuspendLayout();
            this.mainTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGeneral)).BeginInit();
            this.layoutControlGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlSectionPropName)).BeginInit();
            this.panelControlSectionPropName.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).BeginInit();
            this.tabCookingPlaceMap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.tabKDS.SuspendLayout();
            this.tabAlerts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlAlerts)).BeginInit();
            this.groupControlAlerts.SuspendLayout();
            this.tableLayoutPanelAlerts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAlertsTimeSinceOpening.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAlertsLargeTotalSum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAlertsLongPrecheque.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAlertsCookingDelay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAlertsServingDelay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAlertsUnattendedTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAlertsTimeSinceOpening.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAlertsLongPrecheque.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAlertsCookingDelay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAlertsServingDelay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAlertsUnattendedTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAlertsLargeTotalSum.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // restorauntPrintingDevicesGroup
            // 
            resources.ApplyResources(restorauntPrintingDevicesGroup, "groupControlPrint");
            restorauntPrintingDevicesGroup.Controls.Add(this.layoutControl3);
            restorauntPrintingDevicesGroup.Name = "groupControlPrint";
            // 
            // layoutControl3
            // 
            this.layoutControl3.BackColor = System.Drawing.Color.Transparent;
            this.layoutControl3.Controls.Add(servicePrintGroup);
            this.layoutControl3.Controls.Add(this.comboBillPrinter);
            this.layoutControl3.Controls.Add(this.comboBarcodePrinter);
            this.layoutControl3.Controls.Add(this.comboReportPrinter);
            this.layoutControl3.Controls.Add(this.comboReservePrinter);
            this.layoutControl3.Controls.Add(this.comboDishPrinter);
            this.layoutControl3.Controls.Add(this.comboSecondDishPrinter);
            resources.ApplyResources(this.layoutControl3, "layoutControl3");
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(727, 22, 452, 498);
            this.layoutControl3.Root = this.layoutControlGroup4;
            // 
            // servicePrintGroup
            // 
            servicePrintGroup.Controls.Add(this.layoutControl4);
            resources.ApplyResources(servicePrintGroup, "groupServicePrint");
            servicePrintGroup.Name = "groupServicePrint";
            servicePrintGroup.ShowCaption = false;
            // 
            // layoutControl4
            // 
            this.layoutControl4.BackColor = System.Drawing.Color.Transparent;
            this.layoutControl4.Controls.Add(this.checkIncludeInSummaryServiceCheque);
            this.layoutControl4.Controls.Add(this.checkSeparateDishesWhenPrinting);
            this.layoutControl4.Controls.Add(this.comboBoxPrintKitchenBarcodeType);
            this.layoutControl4.Controls.Add(this.comboBoxSummaryServiceCheque);
            resources.ApplyResources(this.layoutControl4, "layoutControl4");
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(658, 42, 250, 350);
            this.layoutControl4.Root = this.layoutControlGroup7;
            // 
            // checkIncludeInSummaryServiceCheque
            // 
            resources.ApplyResources(this.checkIncludeInSummaryServiceCheque, "checkIncludeInSummaryServiceCheque");
            this.checkIncludeInSummaryServiceCheque.Name = "checkIncludeInSummaryServiceCheque";
            this.checkIncludeInSummaryServiceCheque.Properties.Caption = resources.GetString("checkIncludeInSummaryServiceCheque.Properties.Caption");
            this.checkIncludeInSummaryServiceCheque.StyleController = this.layoutControl4;
            this.checkIncludeInSummaryServiceCheque.CheckedChanged += new System.EventHandler(this.checkIncludeInSummaryServiceCheque_CheckedChanged);
            // 
            // checkSeparateDishesWhenPrinting
            // 
            resources.ApplyResources(this.checkSeparateDishesWhenPrinting, "checkSeparateDishesWhenPrinting");
            this.checkSeparateDishesWhenPrinting.Name = "checkSeparateDishesWhenPrinting";
            this.checkSeparateDishesWhenPrinting.Properties.Caption = resources.GetString("checkSeparateDishesWhenPrinting.Properties.Caption");
            this.checkSeparateDishesWhenPrinting.StyleController = this.layoutControl4;
            this.checkSeparateDishesWhenPrinting.CheckedChanged += new System.EventHandler(this.checkSeparateDishesWhenPrinting_CheckedChanged);
            // 
            // comboBoxPrintKitchenBarcodeType
            // 
            resources.ApplyResources(this.comboBoxPrintKitchenBarcodeType, "comboBoxPrintKitchenBarcodeType");
            this.comboBoxPrintKitchenBarcodeType.Name = "comboBoxPrintKitchenBarcodeType";
            this.comboBoxPrintKitchenBarcodeType.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.comboBoxPrintKitchenBarcodeType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxPrintKitchenBarcodeType.Properties.Buttons"))))});
            this.comboBoxPrintKitchenBarcodeType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxPrintKitchenBarcodeType.StyleController = this.layoutControl4;
            this.comboBoxPrintKitchenBarcodeType.EditValueChanged += new System.EventHandler(this.comboBoxPrintKitchenBarcodeType_EditValueChanged);
            // 
            // comboBoxSummaryServiceCheque
            // 
            resources.ApplyResources(this.comboBoxSummaryServiceCheque, "comboBoxSummaryServiceCheque");
            this.comboBoxSummaryServiceCheque.Name = "comboBoxSummaryServiceCheque";
            this.comboBoxSummaryServiceCheque.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.comboBoxSummaryServiceCheque.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxSummaryServiceCheque.Properties.Buttons"))))});
            this.comboBoxSummaryServiceCheque.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxSummaryServiceCheque.StyleController = this.layoutControl4;
            this.comboBoxSummaryServiceCheque.EditValueChanged += new System.EventHandler(this.comboBoxSummaryServiceCheque_EditValueChanged);
            // 
            // layoutControlGroup7
            // 
            this.layoutControlGroup7.AppearanceGroup.BackColor = ((System.Drawing.Color)(resources.GetObject("layoutControlGroup7.AppearanceGroup.BackColor")));
            this.layoutControlGroup7.AppearanceGroup.Options.UseBackColor = true;
            resources.ApplyResources(this.layoutControlGroup7, "layoutControlGroup7");
            this.layoutControlGroup7.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup7.GroupBordersVisible = false;
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem27,
            this.layoutControlItem18,
            this.layoutControlItem32,
            this.layoutControlItem24});
            this.layoutControlGroup7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup7.Name = "layoutControlGroup7";
            this.layoutControlGroup7.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup7.Size = new System.Drawing.Size(412, 158);
            this.layoutControlGroup7.TextVisible = false;
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.checkIncludeInSummaryServiceCheque;
            resources.ApplyResources(this.layoutControlItem27, "layoutControlItem27");
            this.layoutControlItem27.Location = new System.Drawing.Point(0, 82);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(412, 76);
            this.layoutControlItem27.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem27.TextVisible = false;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.checkSeparateDishesWhenPrinting;
            resources.ApplyResources(this.layoutControlItem18, "layoutControlItem18");
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(412, 26);
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextVisible = false;
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.Control = this.comboBoxPrintKitchenBarcodeType;
            this.layoutControlItem32.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new System.Drawing.Size(412, 28);
            resources.ApplyResources(this.layoutControlItem32, "layoutControlItem32");
            this.layoutControlItem32.TextSize = new System.Drawing.Size(240, 16);
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.comboBoxSummaryServiceCheque;
            this.layoutControlItem24.Location = new System.Drawing.Point(0, 54);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(412, 28);
            resources.ApplyResources(this.layoutControlItem24, "layoutControlItem24");
            this.layoutControlItem24.TextSize = new System.Drawing.Size(240, 16);
            // 
            // comboBillPrinter
            // 
            resources.ApplyResources(this.comboBillPrinter, "comboBillPrinter");
            this.comboBillPrinter.Name = "comboBillPrinter";
            this.comboBillPrinter.Properties.AutoComplete = false;
            this.comboBillPrinter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBillPrinter.Properties.Buttons"))))});
            this.comboBillPrinter.Properties.DropDownRows = 4;
            this.comboBillPrinter.Properties.Sorted = true;
            this.comboBillPrinter.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBillPrinter.StyleController = this.layoutControl3;
            this.comboBillPrinter.SelectedIndexChanged += new System.EventHandler(this.comboBillPrinter_SelectedIndexChanged);
            // 
            // comboBarcodePrinter
            // 
            resources.ApplyResources(this.comboBarcodePrinter, "comboBarcodePrinter");
            this.comboBarcodePrinter.Name = "comboBarcodePrinter";
            this.comboBarcodePrinter.Properties.AutoComplete = false;
            this.comboBarcodePrinter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBarcodePrinter.Properties.Buttons"))))});
            this.comboBarcodePrinter.Properties.DropDownRows = 4;
            this.comboBarcodePrinter.Properties.Sorted = true;
            this.comboBarcodePrinter.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBarcodePrinter.StyleController = this.layoutControl3;
            this.comboBarcodePrinter.SelectedIndexChanged += new System.EventHandler(this.comboBarcodePrinter_SelectedIndexChanged);
            // 
            // comboReportPrinter
            // 
            resources.ApplyResources(this.comboReportPrinter, "comboReportPrinter");
            this.comboReportPrinter.Name = "comboReportPrinter";
            this.comboReportPrinter.Properties.AutoComplete = false;
            this.comboReportPrinter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboReportPrinter.Properties.Buttons"))))});
            this.comboReportPrinter.Properties.DropDownRows = 4;
            this.comboReportPrinter.Properties.Sorted = true;
            this.comboReportPrinter.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboReportPrinter.StyleController = this.layoutControl3;
            this.comboReportPrinter.SelectedIndexChanged += new System.EventHandler(this.comboBillPrinter_SelectedIndexChanged);
            // 
            // comboReservePrinter
            // 
            resources.ApplyResources(this.comboReservePrinter, "comboReservePrinter");
            this.comboReservePrinter.Name = "comboReservePrinter";
            this.comboReservePrinter.Properties.AutoComplete = false;
            this.comboReservePrinter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboReservePrinter.Properties.Buttons"))))});
            this.comboReservePrinter.Properties.DropDownRows = 4;
            this.comboReservePrinter.Properties.Sorted = true;
            this.comboReservePrinter.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboReservePrinter.StyleController = this.layoutControl3;
            this.comboReservePrinter.SelectedIndexChanged += new System.EventHandler(this.comboReservePrinter_SelectedIndexChanged);
            // 
            // comboDishPrinter
            // 
            resources.ApplyResources(this.comboDishPrinter, "comboDishPrinter");
            this.comboDishPrinter.Name = "comboDishPrinter";
            this.comboDishPrinter.Properties.AutoComplete = false;
            this.comboDishPrinter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboDishPrinter.Properties.Buttons"))))});
            this.comboDishPrinter.Properties.DropDownRows = 4;
            this.comboDishPrinter.Properties.Sorted = true;
            this.comboDishPrinter.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboDishPrinter.StyleController = this.layoutControl3;
            this.comboDishPrinter.SelectedIndexChanged += new System.EventHandler(this.comboDishPrinter_SelectedIndexChanged);
            this.comboDishPrinter.EditValueChanged += new System.EventHandler(this.comboDishPrinter_EditValueChanged);
            // 
            // comboSecondDishPrinter
            // 
            resources.ApplyResources(this.comboSecondDishPrinter, "comboSecondDishPrinter");
            this.comboSecondDishPrinter.Name = "comboSecondDishPrinter";
            this.comboSecondDishPrinter.Properties.AutoComplete = false;
            this.comboSecondDishPrinter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboSecondDishPrinter.Properties.Buttons"))))});
            this.comboSecondDishPrinter.Properties.DropDownRows = 4;
            this.comboSecondDishPrinter.Properties.Sorted = true;
            this.comboSecondDishPrinter.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboSecondDishPrinter.StyleController = this.layoutControl3;
            this.comboSecondDishPrinter.SelectedIndexChanged += new System.EventHandler(this.comboSecondDishPrinter_SelectedIndexChanged);
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.AppearanceGroup.BackColor = ((System.Drawing.Color)(resources.GetObject("layoutControlGroup4.AppearanceGroup.BackColor")));
            this.layoutControlGroup4.AppearanceGroup.Options.UseBackColor = true;
            resources.ApplyResources(this.layoutControlGroup4, "layoutControlGroup4");
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup6});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup4.Size = new System.Drawing.Size(836, 170);
            this.layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlGroup6
            // 
            resources.ApplyResources(this.layoutControlGroup6, "layoutControlGroup6");
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4,
            this.layoutControlItem11,
            this.layoutControlItem17,
            this.layoutControlItem21,
            this.layoutControlItem22,
            this.layoutControlItem5,
            this.layoutControlItem28});
            this.layoutControlGroup6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.layoutControlGroup6.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup6.Size = new System.Drawing.Size(836, 170);
            this.layoutControlGroup6.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup6.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.comboBillPrinter;
            resources.ApplyResources(this.layoutControlItem4, "layoutControlItem4");
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(412, 28);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(176, 16);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.comboReservePrinter;
            resources.ApplyResources(this.layoutControlItem11, "layoutControlItem11");
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 112);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(412, 28);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(176, 16);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.comboBarcodePrinter;
            resources.ApplyResources(this.layoutControlItem17, "layoutControlItem17");
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 140);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(412, 28);
            this.layoutControlItem17.TextSize = new System.Drawing.Size(176, 16);
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.comboDishPrinter;
            resources.ApplyResources(this.layoutControlItem21, "layoutControlItem21");
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 28);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(412, 28);
            this.layoutControlItem21.TextSize = new System.Drawing.Size(176, 16);
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.comboSecondDishPrinter;
            resources.ApplyResources(this.layoutControlItem22, "layoutControlItem22");
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 56);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(412, 28);
            this.layoutControlItem22.TextSize = new System.Drawing.Size(176, 16);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.comboReportPrinter;
            resources.ApplyResources(this.layoutControlItem5, "layoutControlItem5");
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 84);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(412, 28);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(176, 16);
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = servicePrintGroup;
            resources.ApplyResources(this.layoutControlItem28, "layoutControlItem28");
            this.layoutControlItem28.Location = new System.Drawing.Point(412, 0);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(422, 168);
            this.layoutControlItem28.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem28.TextVisible = false;
            // 
            // groupControlKitchen
            // 
            resources.ApplyResources(groupControlKitchen, "groupControlKitchen");
            groupControlKitchen.Controls.Add(this.checkIsCookingAutoComplete);
            groupControlKitchen.Controls.Add(this.labelAdjacentSections);
            groupControlKitchen.Controls.Add(this.adjacentSectionsControl);
            groupControlKitchen.Controls.Add(this.labelColorKitchen);
            groupControlKitchen.Controls.Add(groupControlKitchenCookingScenario);
            groupControlKitchen.Controls.Add(this.checkShowOnKitchenDisplay);
            groupControlKitchen.Controls.Add(this.colorKitchen);
            groupControlKitchen.Name = "groupControlKitchen";
            groupControlKitchen.ShowCaption = false;
            // 
            // checkIsCookingAutoComplete
            // 
            resources.ApplyResources(this.checkIsCookingAutoComplete, "checkIsCookingAutoComplete");
            this.checkIsCookingAutoComplete.Name = "checkIsCookingAutoComplete";
            this.checkIsCookingAutoComplete.Properties.Caption = resources.GetString("checkIsCookingAutoComplete.Properties.Caption");
            this.checkIsCookingAutoComplete.CheckedChanged += new System.EventHandler(this.checkIsAutoCookingComplete_CheckedChanged);
            // 
            // labelAdjacentSections
            // 
            resources.ApplyResources(this.labelAdjacentSections, "labelAdjacentSections");
            this.labelAdjacentSections.Name = "labelAdjacentSections";
            // 
            // adjacentSectionsControl
            // 
            resources.ApplyResources(this.adjacentSectionsControl, "adjacentSectionsControl");
            this.adjacentSectionsControl.Name = "adjacentSectionsControl";
            this.adjacentSectionsControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("adjacentSectionsControl.Properties.Buttons"))))});
            this.adjacentSectionsControl.Properties.SelectAllItemVisible = false;
            this.adjacentSectionsControl.EditValueChanged += new System.EventHandler(this.AdjacentItemCheckedChanged);
            // 
            // labelColorKitchen
            // 
            resources.ApplyResources(this.labelColorKitchen, "labelColorKitchen");
            this.labelColorKitchen.Name = "labelColorKitchen";
            // 
            // groupControlKitchenCookingScenario
            // 
            groupControlKitchenCookingScenario.Controls.Add(this.gdKitchenCookingScenario);
            resources.ApplyResources(groupControlKitchenCookingScenario, "groupControlKitchenCookingScenario");
            groupControlKitchenCookingScenario.Name = "groupControlKitchenCookingScenario";
            // 
            // *gdKitchenCookingScenario
            // 
            this.gdKitchenCookingScenario.ColumnsRemovingAvailable = true;
            resources.ApplyResources(this.gdKitchenCookingScenario, "gdKitchenCookingScenario");
            this.gdKitchenCookingScenario.MainView = this.gvKitchenCookingScenario;
            this.gdKitchenCookingScenario.MenuItemsFactory = defaultMenuItemsFactory21;
            this.gdKitchenCookingScenario.Name = "gdKitchenCookingScenario";
            this.gdKitchenCookingScenario.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.editTime,
            this.textEditStatusName,
            this.checkEdit});
            this.gdKitchenCookingScenario.RestoreLayout = true;
            this.gdKitchenCookingScenario.ShowAddMenuItem = false;
            this.gdKitchenCookingScenario.ShowClipboardMenu = false;
            this.gdKitchenCookingScenario.ShowContextMenu = false;
            this.gdKitchenCookingScenario.ShowDeleteMenuItem = false;
            this.gdKitchenCookingScenario.ShowEditMenuItem = false;
            this.gdKitchenCookingScenario.UseMultyColumnSortHelper = false;
            this.gdKitchenCookingScenario.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvKitchenCookingScenario});
            this.gdKitchenCookingScenario.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gdKitchenCookingScenario_MouseMove);
            // 
            // *gvKitchenCookingScenario
            // 
            this.gvKitchenCookingScenario.AllowCopy = false;
            this.gvKitchenCookingScenario.AllowCut = false;
            this.gvKitchenCookingScenario.AllowPaste = false;
            this.gvKitchenCookingScenario.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gvKitchenCookingScenario.Appearance.FocusedCell.BackColor")));
            this.gvKitchenCookingScenario.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gvKitchenCookingScenario.Appearance.FocusedCell.ForeColor")));
            this.gvKitchenCookingScenario.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gvKitchenCookingScenario.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gvKitchenCookingScenario.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gvKitchenCookingScenario.Appearance.FocusedRow.BackColor")));
            this.gvKitchenCookingScenario.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gvKitchenCookingScenario.Appearance.FocusedRow.ForeColor")));
            this.gvKitchenCookingScenario.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gvKitchenCookingScenario.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gvKitchenCookingScenario.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gvKitchenCookingScenario.Appearance.HideSelectionRow.BackColor")));
            this.gvKitchenCookingScenario.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gvKitchenCookingScenario.Appearance.HideSelectionRow.ForeColor")));
            this.gvKitchenCookingScenario.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gvKitchenCookingScenario.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gvKitchenCookingScenario.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gvKitchenCookingScenario.Appearance.HorzLine.BackColor")));
            this.gvKitchenCookingScenario.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("gvKitchenCookingScenario.Appearance.HorzLine.ForeColor")));
            this.gvKitchenCookingScenario.Appearance.HorzLine.Options.UseBackColor = true;
            this.gvKitchenCookingScenario.Appearance.HorzLine.Options.UseForeColor = true;
            this.gvKitchenCookingScenario.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gvKitchenCookingScenario.Appearance.OddRow.BackColor")));
            this.gvKitchenCookingScenario.Appearance.OddRow.Options.UseBackColor = true;
            this.gvKitchenCookingScenario.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gvKitchenCookingScenario.Appearance.SelectedRow.BackColor")));
            this.gvKitchenCookingScenario.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gvKitchenCookingScenario.Appearance.SelectedRow.ForeColor")));
            this.gvKitchenCookingScenario.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gvKitchenCookingScenario.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gvKitchenCookingScenario.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colStatusName,
            this.colIsActive,
            this.colIsAutoComplete,
            this.colAutoCompleteTime,
            this.colPrintServiceCheque,
            this.colPrintSticker});
            this.gvKitchenCookingScenario.ExcelExportGridHeader = null;
            this.gvKitchenCookingScenario.GridControl = this.gdKitchenCookingScenario;
            this.gvKitchenCookingScenario.Name = "gvKitchenCookingScenario";
            this.gvKitchenCookingScenario.OptionsCustomization.AllowColumnMoving = false;
            this.gvKitchenCookingScenario.OptionsCustomization.AllowFilter = false;
            this.gvKitchenCookingScenario.OptionsCustomization.AllowGroup = false;
            this.gvKitchenCookingScenario.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gvKitchenCookingScenario.OptionsFilter.AllowFilterEditor = false;
            this.gvKitchenCookingScenario.OptionsFilter.AllowMRUFilterList = false;
            this.gvKitchenCookingScenario.OptionsMenu.EnableColumnMenu = false;
            this.gvKitchenCookingScenario.OptionsMenu.EnableFooterMenu = false;
            this.gvKitchenCookingScenario.OptionsMenu.EnableGroupPanelMenu = false;
            this.gvKitchenCookingScenario.OptionsView.EnableAppearanceOddRow = true;
            this.gvKitchenCookingScenario.OptionsView.ShowDetailButtons = false;
            this.gvKitchenCookingScenario.OptionsView.ShowGroupPanel = false;
            this.gvKitchenCookingScenario.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gvKitchenCookingScenario_CustomDrawCell);
            this.gvKitchenCookingScenario.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gvKitchenCookingScenario_ShowingEditor);
            this.gvKitchenCookingScenario.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvKitchenCookingScenario_CellValueChanging);
            // 
            // *colStatusName
            // 
            this.colStatusName.AllowPaste = false;
            this.colStatusName.AppearanceHeader.Options.UseTextOptions = true;
            this.colStatusName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colStatusName.BoundedDataId = null;
            resources.ApplyResources(this.colStatusName, "colStatusName");
            this.colStatusName.ColumnEdit = this.textEditStatusName;
            this.colStatusName.FieldName = "Name";
            this.colStatusName.Name = "colStatusName";
            this.colStatusName.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colStatusName.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colStatusName.OptionsColumn.AllowMove = false;
            this.colStatusName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colStatusName.OptionsFilter.AllowAutoFilter = false;
            this.colStatusName.OptionsFilter.AllowFilter = false;
            this.colStatusName.OptionsFilter.ImmediateUpdateAutoFilter = false;
            // 
            // textEditStatusName
            // 
            resources.ApplyResources(this.textEditStatusName, "textEditStatusName");
            this.textEditStatusName.MaxLength = 30;
            this.textEditStatusName.Name = "textEditStatusName";
            this.textEditStatusName.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.textEditStatusName_EditValueChanging);
            // 
            // *colIsActive
            // 
            this.colIsActive.AllowPaste = false;
            this.colIsActive.AppearanceHeader.Options.UseTextOptions = true;
            this.colIsActive.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colIsActive.BoundedDataId = null;
            resources.ApplyResources(this.colIsActive, "colIsActive");
            this.colIsActive.FieldName = "IsActive";
            this.colIsActive.Name = "colIsActive";
            this.colIsActive.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // *colIsAutoComplete
            // 
            this.colIsAutoComplete.AllowPaste = false;
            this.colIsAutoComplete.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject("colIsAutoComplete.AppearanceCell.Font")));
            this.colIsAutoComplete.AppearanceCell.Options.UseFont = true;
            this.colIsAutoComplete.AppearanceHeader.Options.UseTextOptions = true;
            this.colIsAutoComplete.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colIsAutoComplete.BoundedDataId = null;
            resources.ApplyResources(this.colIsAutoComplete, "colIsAutoComplete");
            this.colIsAutoComplete.FieldName = "IsAutoComplete";
            this.colIsAutoComplete.Name = "colIsAutoComplete";
            this.colIsAutoComplete.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colIsAutoComplete.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colIsAutoComplete.OptionsColumn.AllowMove = false;
            this.colIsAutoComplete.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colIsAutoComplete.OptionsFilter.AllowAutoFilter = false;
            this.colIsAutoComplete.OptionsFilter.AllowFilter = false;
            // 
            // *colAutoCompleteTime
            // 
            this.colAutoCompleteTime.AllowPaste = false;
            this.colAutoCompleteTime.AppearanceCell.Options.UseTextOptions = true;
            this.colAutoCompleteTime.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAutoCompleteTime.AppearanceHeader.Options.UseTextOptions = true;
            this.colAutoCompleteTime.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAutoCompleteTime.BoundedDataId = null;
            resources.ApplyResources(this.colAutoCompleteTime, "colAutoCompleteTime");
            this.colAutoCompleteTime.ColumnEdit = this.editTime;
            this.colAutoCompleteTime.FieldName = "AutoCompleteInterval";
            this.colAutoCompleteTime.Name = "colAutoCompleteTime";
            this.colAutoCompleteTime.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // editTime
            // 
            this.editTime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.editTime.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.editTime.Mask.EditMask = resources.GetString("editTime.Mask.EditMask");
            this.editTime.Name = "editTime";
            this.editTime.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.editTime_EditValueChanging);
            // 
            // *colPrintServiceCheque
            // 
            this.colPrintServiceCheque.AllowPaste = false;
            this.colPrintServiceCheque.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject("colPrintServiceCheque.AppearanceCell.Font")));
            this.colPrintServiceCheque.AppearanceCell.Options.UseFont = true;
            this.colPrintServiceCheque.AppearanceHeader.Options.UseTextOptions = true;
            this.colPrintServiceCheque.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPrintServiceCheque.BoundedDataId = null;
            resources.ApplyResources(this.colPrintServiceCheque, "colPrintServiceCheque");
            this.colPrintServiceCheque.FieldName = "NeedPrintServiceCheque";
            this.colPrintServiceCheque.Name = "colPrintServiceCheque";
            this.colPrintServiceCheque.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // *colPrintSticker
            // 
            this.colPrintSticker.AllowPaste = false;
            this.colPrintSticker.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject("colPrintSticker.AppearanceCell.Font")));
            this.colPrintSticker.AppearanceCell.Options.UseFont = true;
            this.colPrintSticker.AppearanceHeader.Options.UseTextOptions = true;
            this.colPrintSticker.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPrintSticker.BoundedDataId = null;
            resources.ApplyResources(this.colPrintSticker, "colPrintSticker");
            this.colPrintSticker.FieldName = "NeedPrintDeliverySticker";
            this.colPrintSticker.Name = "colPrintSticker";
            this.colPrintSticker.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // checkEdit
            // 
            resources.ApplyResources(this.checkEdit, "checkEdit");
            this.checkEdit.Name = "checkEdit";
            // 
            // checkShowOnKitchenDisplay
            // 
            resources.ApplyResources(this.checkShowOnKitchenDisplay, "checkShowOnKitchenDisplay");
            this.checkShowOnKitchenDisplay.Name = "checkShowOnKitchenDisplay";
            this.checkShowOnKitchenDisplay.Properties.Caption = resources.GetString("checkShowOnKitchenDisplay.Properties.Caption");
            this.checkShowOnKitchenDisplay.CheckedChanged += new System.EventHandler(this.checkShowOnKitchenDisplay_CheckedChanged);
            // 
            // colorKitchen
            // 
            resources.ApplyResources(this.colorKitchen, "colorKitchen");
            this.colorKitchen.Name = "colorKitchen";
            this.colorKitchen.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("colorKitchen.Properties.Buttons"))))});
            this.colorKitchen.ColorChanged += new System.EventHandler(this.colorKitchen_ColorChanged);
            // 
            // groupControlCooking
            // 
            groupControlCooking.Controls.Add(this.cookingPlaceMap);
            resources.ApplyResources(groupControlCooking, "groupControlCooking");
            groupControlCooking.Name = "groupControlCooking";
            // 
            // cookingPlaceMap
            // 
            resources.ApplyResources(this.cookingPlaceMap, "cookingPlaceMap");
            this.cookingPlaceMap.Name = "cookingPlaceMap";
            // 
            // comboBoxPrintServiceCheque
            // 
            resources.ApplyResources(this.comboBoxPrintServiceCheque, "comboBoxPrintServiceCheque");
            this.comboBoxPrintServiceCheque.Name = "comboBoxPrintServiceCheque";
            this.comboBoxPrintServiceCheque.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.comboBoxPrintServiceCheque.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxPrintServiceCheque.Properties.Buttons"))))});
            this.comboBoxPrintServiceCheque.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxPrintServiceCheque.StyleController = this.layoutControl2;
            this.comboBoxPrintServiceCheque.EditValueChanged += new System.EventHandler(this.comboPrintServiceCheque_OnEditValueChanged);
            // 
            // layoutControl2
            // 
            this.layoutControl2.BackColor = System.Drawing.Color.Transparent;
            this.layoutControl2.Controls.Add(this.checkFiscalChequeBeforeClosing);
            this.layoutControl2.Controls.Add(this.checkPrintBillWithFiscalChequeBeforeClosing);
            this.layoutControl2.Controls.Add(this.comboBoxChooseOrderItemsGroupingType);
            this.layoutControl2.Controls.Add(this.checkShowGuestsInOrder);
            this.layoutControl2.Controls.Add(this.checkEnterGuestNumber);
            this.layoutControl2.Controls.Add(this.checkCommentInCheque);
            this.layoutControl2.Controls.Add(this.checkKeepAdditionalOrder);
            this.layoutControl2.Controls.Add(this.comboBoxCookingPlaceSource);
            this.layoutControl2.Controls.Add(this.checkEditShowCources);
            this.layoutControl2.Controls.Add(this.checkOrderItemCommentEnabled);
            this.layoutControl2.Controls.Add(this.checkEditMixEnabled);
            this.layoutControl2.Controls.Add(this.checkConfirmPrechequePrint);
            this.layoutControl2.Controls.Add(this.checkPayWithoutPrechequeAllowed);
            this.layoutControl2.Controls.Add(this.comboBoxPrintServiceCheque);
            this.layoutControl2.Controls.Add(this.checkEditCommodityDelayedScan);
            resources.ApplyResources(this.layoutControl2, "layoutControl2");
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(755, 225, 250, 350);
            this.layoutControl2.Root = this.layoutControlGroup2;
            // 
            // checkFiscalChequeBeforeClosing
            // 
            resources.ApplyResources(this.checkFiscalChequeBeforeClosing, "checkFiscalChequeBeforeClosing");
            this.checkFiscalChequeBeforeClosing.Name = "checkFiscalChequeBeforeClosing";
            this.checkFiscalChequeBeforeClosing.Properties.Caption = resources.GetString("checkFiscalChequeBeforeClosing.Properties.Caption");
            this.checkFiscalChequeBeforeClosing.StyleController = this.layoutControl2;
            this.checkFiscalChequeBeforeClosing.CheckedChanged += new System.EventHandler(this.checkFiscalChequeBeforeClosing_CheckedChanged);
            // 
            // checkPrintBillWithFiscalChequeBeforeClosing
            // 
            resources.ApplyResources(this.checkPrintBillWithFiscalChequeBeforeClosing, "checkPrintBillWithFiscalChequeBeforeClosing");
            this.checkPrintBillWithFiscalChequeBeforeClosing.Name = "checkPrintBillWithFiscalChequeBeforeClosing";
            this.checkPrintBillWithFiscalChequeBeforeClosing.Properties.Caption = resources.GetString("checkPrintBillWithFiscalChequeBeforeClosing.Properties.Caption");
            this.checkPrintBillWithFiscalChequeBeforeClosing.StyleController = this.layoutControl2;
            this.checkPrintBillWithFiscalChequeBeforeClosing.CheckedChanged += new System.EventHandler(this.checkPrintBillWithFiscalChequeBeforeClosing_CheckedChanged);
            // 
            // comboBoxChooseOrderItemsGroupingType
            // 
            resources.ApplyResources(this.comboBoxChooseOrderItemsGroupingType, "comboBoxChooseOrderItemsGroupingType");
            this.comboBoxChooseOrderItemsGroupingType.Name = "comboBoxChooseOrderItemsGroupingType";
            this.comboBoxChooseOrderItemsGroupingType.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.comboBoxChooseOrderItemsGroupingType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxChooseOrderItemsGroupingType.Properties.Buttons"))))});
            this.comboBoxChooseOrderItemsGroupingType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxChooseOrderItemsGroupingType.StyleController = this.layoutControl2;
            this.comboBoxChooseOrderItemsGroupingType.SelectedIndexChanged += new System.EventHandler(this.comboBoxChooseOrderItemsGroupingType_OnEditValueChanged);
            // 
            // checkShowGuestsInOrder
            // 
            resources.ApplyResources(this.checkShowGuestsInOrder, "checkShowGuestsInOrder");
            this.checkShowGuestsInOrder.Name = "checkShowGuestsInOrder";
            this.checkShowGuestsInOrder.Properties.Caption = resources.GetString("checkShowGuestsInOrder.Properties.Caption");
            this.checkShowGuestsInOrder.StyleController = this.layoutControl2;
            this.checkShowGuestsInOrder.CheckedChanged += new System.EventHandler(this.checkShowGuestsInOrder_CheckedChanged);
            // 
            // checkEnterGuestNumber
            // 
            resources.ApplyResources(this.checkEnterGuestNumber, "checkEnterGuestNumber");
            this.checkEnterGuestNumber.Name = "checkEnterGuestNumber";
            this.checkEnterGuestNumber.Properties.Caption = resources.GetString("checkEnterGuestNumber.Properties.Caption");
            this.checkEnterGuestNumber.StyleController = this.layoutControl2;
            this.checkEnterGuestNumber.CheckedChanged += new System.EventHandler(this.checkEnterGuestNumber_CheckedChanged);
            // 
            // checkCommentInCheque
            // 
            this.infoProvider.SetError(this.checkCommentInCheque, "HelperMessageStub");
            this.infoProvider.SetErrorType(this.checkCommentInCheque, DevExpress.XtraEditors.DXErrorProvider.ErrorType.Information);
            resources.ApplyResources(this.checkCommentInCheque, "checkCommentInCheque");
            this.checkCommentInCheque.Name = "checkCommentInCheque";
            this.checkCommentInCheque.Properties.Caption = resources.GetString("checkCommentInCheque.Properties.Caption");
            this.checkCommentInCheque.StyleController = this.layoutControl2;
            this.checkCommentInCheque.CheckedChanged += new System.EventHandler(this.checkCommentInCheque_CheckedChanged);
            // 
            // checkKeepAdditionalOrder
            // 
            resources.ApplyResources(this.checkKeepAdditionalOrder, "checkKeepAdditionalOrder");
            this.checkKeepAdditionalOrder.Name = "checkKeepAdditionalOrder";
            this.checkKeepAdditionalOrder.Properties.Caption = resources.GetString("checkKeepAdditionalOrder.Properties.Caption");
            this.checkKeepAdditionalOrder.StyleController = this.layoutControl2;
            this.checkKeepAdditionalOrder.CheckedChanged += new System.EventHandler(this.checkKeepAdditionalOrder_CheckedChanged);
            // 
            // comboBoxCookingPlaceSource
            // 
            resources.ApplyResources(this.comboBoxCookingPlaceSource, "comboBoxCookingPlaceSource");
            this.comboBoxCookingPlaceSource.Name = "comboBoxCookingPlaceSource";
            this.comboBoxCookingPlaceSource.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxCookingPlaceSource.Properties.Buttons"))))});
            this.comboBoxCookingPlaceSource.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxCookingPlaceSource.StyleController = this.layoutControl2;
            this.comboBoxCookingPlaceSource.EditValueChanged += new System.EventHandler(this.comboBoxCookingPlaceSource_EditValueChanged);
            // 
            // checkEditShowCources
            // 
            resources.ApplyResources(this.checkEditShowCources, "checkEditShowCources");
            this.checkEditShowCources.Name = "checkEditShowCources";
            this.checkEditShowCources.Properties.Caption = resources.GetString("checkEditShowCources.Properties.Caption");
            this.checkEditShowCources.StyleController = this.layoutControl2;
            this.checkEditShowCources.CheckedChanged += new System.EventHandler(this.checkEditShowCources_CheckedChanged);
            // 
            // checkOrderItemCommentEnabled
            // 
            resources.ApplyResources(this.checkOrderItemCommentEnabled, "checkOrderItemCommentEnabled");
            this.checkOrderItemCommentEnabled.Name = "checkOrderItemCommentEnabled";
            this.checkOrderItemCommentEnabled.Properties.Caption = resources.GetString("checkOrderItemCommentEnabled.Properties.Caption");
            this.checkOrderItemCommentEnabled.StyleController = this.layoutControl2;
            this.checkOrderItemCommentEnabled.CheckedChanged += new System.EventHandler(this.checkOrderItemCommentEnabled_CheckedChanged);
            // 
            // checkEditMixEnabled
            // 
            resources.ApplyResources(this.checkEditMixEnabled, "checkEditMixEnabled");
            this.checkEditMixEnabled.Name = "checkEditMixEnabled";
            this.checkEditMixEnabled.Properties.Caption = resources.GetString("checkEditMixEnabled.Properties.Caption");
            this.checkEditMixEnabled.StyleController = this.layoutControl2;
            this.checkEditMixEnabled.CheckedChanged += new System.EventHandler(this.checkEditMixEnabled_CheckedChanged);
            // 
            // checkConfirmPrechequePrint
            // 
            resources.ApplyResources(this.checkConfirmPrechequePrint, "checkConfirmPrechequePrint");
            this.checkConfirmPrechequePrint.Name = "checkConfirmPrechequePrint";
            this.checkConfirmPrechequePrint.Properties.Caption = resources.GetString("checkConfirmPrechequePrint.Properties.Caption");
            this.checkConfirmPrechequePrint.StyleController = this.layoutControl2;
            this.checkConfirmPrechequePrint.CheckedChanged += new System.EventHandler(this.checkConfirmPrechequePrint_CheckedChanged);
            // 
            // checkPayWithoutPrechequeAllowed
            // 
            this.infoProvider.SetError(this.checkPayWithoutPrechequeAllowed, "HelperMessageStub");
            this.infoProvider.SetErrorType(this.checkPayWithoutPrechequeAllowed, DevExpress.XtraEditors.DXErrorProvider.ErrorType.Warning);
            resources.ApplyResources(this.checkPayWithoutPrechequeAllowed, "checkPayWithoutPrechequeAllowed");
            this.checkPayWithoutPrechequeAllowed.Name = "checkPayWithoutPrechequeAllowed";
            this.checkPayWithoutPrechequeAllowed.Properties.Caption = resources.GetString("checkPayWithoutPrechequeAllowed.Properties.Caption");
            this.checkPayWithoutPrechequeAllowed.StyleController = this.layoutControl2;
            this.checkPayWithoutPrechequeAllowed.CheckedChanged += new System.EventHandler(this.checkEditPayWithoutPrechequeAllowed_CheckedChanged);
            // 
            // checkEditCommodityDelayedScan
            // 
            resources.ApplyResources(this.checkEditCommodityDelayedScan, "checkEditCommodityDelayedScan");
            this.checkEditCommodityDelayedScan.Name = "checkEditCommodityDelayedScan";
            this.checkEditCommodityDelayedScan.Properties.Caption = resources.GetString("checkEditCommodityDelayedScan.Properties.Caption");
            this.checkEditCommodityDelayedScan.StyleController = this.layoutControl2;
            this.checkEditCommodityDelayedScan.CheckedChanged += new System.EventHandler(this.checkEditCommodityDelayedScan_CheckedChanged);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AppearanceGroup.BackColor = ((System.Drawing.Color)(resources.GetObject("layoutControlGroup2.AppearanceGroup.BackColor")));
            this.layoutControlGroup2.AppearanceGroup.Options.UseBackColor = true;
            resources.ApplyResources(this.layoutControlGroup2, "layoutControlGroup2");
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem12,
            this.layoutControlItem15,
            this.layoutControlItem13,
            this.layoutControlItem14,
            this.emptySpaceItem3,
            this.simpleSeparator1,
            this.layoutControlItem10,
            this.layoutControlGroup3,
            this.layoutControlItem16,
            this.layoutControlItem26,
            this.layoutControlItem25,
            this.layoutControlItem35,
            this.layoutControlItem36,
            this.layoutControlItem23});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, -14);
            this.layoutControlGroup2.Name = "Root";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new System.Drawing.Size(836, 210);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.checkEditShowCources;
            resources.ApplyResources(this.layoutControlItem6, "layoutControlItem6");
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 1, 1);
            this.layoutControlItem6.Size = new System.Drawing.Size(448, 22);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.checkEditMixEnabled;
            resources.ApplyResources(this.layoutControlItem7, "layoutControlItem7");
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 50);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 1, 1);
            this.layoutControlItem7.Size = new System.Drawing.Size(448, 22);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.checkConfirmPrechequePrint;
            resources.ApplyResources(this.layoutControlItem12, "layoutControlItem12");
            this.layoutControlItem12.Location = new System.Drawing.Point(451, 22);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 1, 1);
            this.layoutControlItem12.Size = new System.Drawing.Size(385, 22);
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.checkKeepAdditionalOrder;
            resources.ApplyResources(this.layoutControlItem15, "layoutControlItem15");
            this.layoutControlItem15.Location = new System.Drawing.Point(451, 44);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 1, 1);
            this.layoutControlItem15.Size = new System.Drawing.Size(385, 22);
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.comboBoxCookingPlaceSource;
            resources.ApplyResources(this.layoutControlItem13, "layoutControlItem13");
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 154);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 1, 1);
            this.layoutControlItem13.Size = new System.Drawing.Size(836, 24);
            this.layoutControlItem13.TextSize = new System.Drawing.Size(211, 16);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.comboBoxPrintServiceCheque;
            resources.ApplyResources(this.layoutControlItem14, "layoutControlItem14");
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 1, 1);
            this.layoutControlItem14.Size = new System.Drawing.Size(448, 24);
            this.layoutControlItem14.TextSize = new System.Drawing.Size(211, 16);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            resources.ApplyResources(this.emptySpaceItem3, "emptySpaceItem3");
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 178);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 1, 1);
            this.emptySpaceItem3.Size = new System.Drawing.Size(836, 10);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            resources.ApplyResources(this.simpleSeparator1, "simpleSeparator1");
            this.simpleSeparator1.Location = new System.Drawing.Point(448, 0);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(3, 154);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.checkPayWithoutPrechequeAllowed;
            resources.ApplyResources(this.layoutControlItem10, "layoutControlItem10");
            this.layoutControlItem10.Location = new System.Drawing.Point(451, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 1, 1);
            this.layoutControlItem10.Size = new System.Drawing.Size(385, 22);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.AppearanceGroup.BorderColor = ((System.Drawing.Color)(resources.GetObject("layoutControlGroup3.AppearanceGroup.BorderColor")));
            this.layoutControlGroup3.AppearanceGroup.Options.UseBorderColor = true;
            resources.ApplyResources(this.layoutControlGroup3, "layoutControlGroup3");
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem8,
            this.layoutControlItem9});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 96);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup3.Size = new System.Drawing.Size(448, 58);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.checkOrderItemCommentEnabled;
            resources.ApplyResources(this.layoutControlItem8, "layoutControlItem8");
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 1, 1);
            this.layoutControlItem8.Size = new System.Drawing.Size(436, 22);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.checkCommentInCheque;
            resources.ApplyResources(this.layoutControlItem9, "layoutControlItem9");
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 22);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 1, 1);
            this.layoutControlItem9.Size = new System.Drawing.Size(436, 24);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.checkEnterGuestNumber;
            resources.ApplyResources(this.layoutControlItem16, "layoutControlItem16");
            this.layoutControlItem16.Location = new System.Drawing.Point(451, 66);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 1, 1);
            this.layoutControlItem16.Size = new System.Drawing.Size(385, 22);
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.checkShowGuestsInOrder;
            resources.ApplyResources(this.layoutControlItem26, "layoutControlItem26");
            this.layoutControlItem26.Location = new System.Drawing.Point(451, 88);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 1, 1);
            this.layoutControlItem26.Size = new System.Drawing.Size(385, 22);
            this.layoutControlItem26.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem26.TextVisible = false;
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.comboBoxChooseOrderItemsGroupingType;
            this.layoutControlItem25.Location = new System.Drawing.Point(0, 22);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(448, 28);
            resources.ApplyResources(this.layoutControlItem25, "layoutControlItem25");
            this.layoutControlItem25.TextSize = new System.Drawing.Size(211, 16);
            // 
            // layoutControlItem35
            // 
            this.layoutControlItem35.Control = this.checkEditCommodityDelayedScan;
            this.layoutControlItem35.Location = new System.Drawing.Point(451, 110);
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 1, 1);
            this.layoutControlItem35.Size = new System.Drawing.Size(385, 22);
            this.layoutControlItem35.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem35.TextVisible = false;
            // 
            // layoutControlItem36
            // 
            this.layoutControlItem36.Control = this.checkPrintBillWithFiscalChequeBeforeClosing;
            this.layoutControlItem36.Location = new System.Drawing.Point(0, 188);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 1, 1);
            this.layoutControlItem36.Size = new System.Drawing.Size(836, 22);
            this.layoutControlItem36.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem36.TextVisible = false;
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.checkFiscalChequeBeforeClosing;
            this.layoutControlItem23.Location = new System.Drawing.Point(451, 132);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 1, 1);
            this.layoutControlItem23.Size = new System.Drawing.Size(385, 22);
            this.layoutControlItem23.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem23.TextVisible = false;
            // 
            // comboBoxChequeOptions
            // 
            resources.ApplyResources(this.comboBoxChequeOptions, "comboBoxChequeOptions");
            this.comboBoxChequeOptions.Name = "comboBoxChequeOptions";
            this.comboBoxChequeOptions.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxChequeOptions.Properties.Buttons"))))});
            this.comboBoxChequeOptions.Properties.DropDownRows = 3;
            this.comboBoxChequeOptions.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxChequeOptions.StyleController = this.layoutControl1;
            this.comboBoxChequeOptions.EditValueChanged += new System.EventHandler(this.comboBoxChequeOptions_EditValueChanged);
            // 
            // layoutControl1
            // 
            this.layoutControl1.BackColor = System.Drawing.Color.Transparent;
            this.layoutControl1.Controls.Add(this.cbOrderType);
            this.layoutControl1.Controls.Add(this.editName);
            this.layoutControl1.Controls.Add(this.comboStore);
            this.layoutControl1.Controls.Add(this.cbPriceCategories);
            this.layoutControl1.Controls.Add(this.comboBoxChequeOptions);
            this.layoutControl1.Controls.Add(this.chequeEmail);
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(54, 175, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // cbOrderType
            // 
            resources.ApplyResources(this.cbOrderType, "cbOrderType");
            this.cbOrderType.Name = "cbOrderType";
            this.cbOrderType.Properties.AutoComplete = false;
            this.cbOrderType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbOrderType.Properties.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbOrderType.Properties.DropDownRows = 4;
            this.cbOrderType.Properties.Sorted = true;
            this.cbOrderType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbOrderType.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cbOrderType_Properties_ButtonClick);
            this.cbOrderType.StyleController = this.layoutControl1;
            this.cbOrderType.SelectedIndexChanged += new System.EventHandler(this.cbOrderType_SelectedIndexChanged);
            // 
            // editName
            // 
            this.editName.DisableValidationOnLostFocus = false;
            resources.ApplyResources(this.editName, "editName");
            this.editName.Name = "editName";
            this.editName.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.editName.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("editName.Properties.Appearance.BackColor")));
            this.editName.Properties.Appearance.Options.UseBackColor = true;
            this.editName.StyleController = this.layoutControl1;
            this.editName.EditValueChanged += new System.EventHandler(this.editName_EditValueChanged);
            // 
            // comboStore
            // 
            resources.ApplyResources(this.comboStore, "comboStore");
            this.comboStore.Name = "comboStore";
            this.comboStore.Properties.AutoComplete = false;
            this.comboStore.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboStore.Properties.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.comboStore.Properties.DropDownRows = 4;
            this.comboStore.Properties.Sorted = true;
            this.comboStore.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboStore.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.comboStore_Properties_ButtonClick);
            this.comboStore.StyleController = this.layoutControl1;
            this.comboStore.SelectedIndexChanged += new System.EventHandler(this.comboStore_SelectedIndexChanged);
            // 
            // cbPriceCategories
            // 
            resources.ApplyResources(this.cbPriceCategories, "cbPriceCategories");
            this.cbPriceCategories.Name = "cbPriceCategories";
            this.cbPriceCategories.Properties.AutoComplete = false;
            this.cbPriceCategories.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbPriceCategories.Properties.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbPriceCategories.Properties.DropDownRows = 4;
            this.cbPriceCategories.Properties.Sorted = true;
            this.cbPriceCategories.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbPriceCategories.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cbPriceCategories_Properties_ButtonClick);
            this.cbPriceCategories.StyleController = this.layoutControl1;
            this.cbPriceCategories.SelectedIndexChanged += new System.EventHandler(this.cbPriceCategories_SelectedIndexChanged);
            // 
            // chequeEmail
            // 
            this.chequeEmail.DisableValidationOnLostFocus = false;
            resources.ApplyResources(this.chequeEmail, "chequeEmail");
            this.chequeEmail.Name = "chequeEmail";
            this.chequeEmail.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.chequeEmail.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("chequeEmail.Properties.Appearance.BackColor")));
            this.chequeEmail.Properties.Appearance.Options.UseBackColor = true;
            this.chequeEmail.StyleController = this.layoutControl1;
            this.chequeEmail.EditValueChanged += new System.EventHandler(this.chequeEmail_EditValueChanged);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceGroup.BackColor = ((System.Drawing.Color)(resources.GetObject("layoutControlGroup1.AppearanceGroup.BackColor")));
            this.layoutControlGroup1.AppearanceGroup.Options.UseBackColor = true;
            resources.ApplyResources(this.layoutControlGroup1, "layoutControlGroup1");
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem29,
            this.layoutControlItem33,
            this.layoutControlItem34,
            this.emptySpaceItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(836, 168);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.editName;
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(508, 28);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(207, 16);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.comboStore;
            resources.ApplyResources(this.layoutControlItem2, "layoutControlItem2");
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 28);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(508, 28);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(207, 16);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.cbPriceCategories;
            resources.ApplyResources(this.layoutControlItem3, "layoutControlItem3");
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 56);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(508, 28);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(207, 16);
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.cbOrderType;
            resources.ApplyResources(this.layoutControlItem29, "layoutControlItem29");
            this.layoutControlItem29.Location = new System.Drawing.Point(0, 84);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(508, 28);
            this.layoutControlItem29.TextSize = new System.Drawing.Size(207, 16);
            // 
            // layoutControlItem33
            // 
            this.layoutControlItem33.Control = this.comboBoxChequeOptions;
            resources.ApplyResources(this.layoutControlItem33, "layoutControlItem33");
            this.layoutControlItem33.Location = new System.Drawing.Point(0, 112);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Size = new System.Drawing.Size(508, 28);
            this.layoutControlItem33.TextSize = new System.Drawing.Size(207, 16);
            // 
            // layoutControlItem34
            // 
            this.layoutControlItem34.Control = this.chequeEmail;
            resources.ApplyResources(this.layoutControlItem34, "layoutControlItem34");
            this.layoutControlItem34.Location = new System.Drawing.Point(0, 140);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new System.Drawing.Size(508, 28);
            this.layoutControlItem34.TextSize = new System.Drawing.Size(207, 16);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            resources.ApplyResources(this.emptySpaceItem1, "emptySpaceItem1");
            this.emptySpaceItem1.Location = new System.Drawing.Point(508, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(328, 168);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // groupControl2
            // 
            resources.ApplyResources(this.groupControl2, "groupControl2");
            this.groupControl2.Controls.Add(this.checkEditShowOrdersForAllTerminals);
            this.groupControl2.Controls.Add(this.listBoxTerminals);
            this.groupControl2.Name = "groupControl2";
            // 
            // checkEditShowOrdersForAllTerminals
            // 
            resources.ApplyResources(this.checkEditShowOrdersForAllTerminals, "checkEditShowOrdersForAllTerminals");
            this.checkEditShowOrdersForAllTerminals.Name = "checkEditShowOrdersForAllTerminals";
            this.checkEditShowOrdersForAllTerminals.Properties.Caption = resources.GetString("checkEditShowOrdersForAllTerminals.Properties.Caption");
            this.checkEditShowOrdersForAllTerminals.CheckedChanged += new System.EventHandler(this.checkEditShowOrdersForAllTerminals_CheckedChanged);
            // 
            // listBoxTerminals
            // 
            this.listBoxTerminals.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.listBoxTerminals.CheckOnClick = true;
            this.listBoxTerminals.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.listBoxTerminals, "listBoxTerminals");
            this.listBoxTerminals.MultiColumn = true;
            this.listBoxTerminals.Name = "listBoxTerminals";
            this.listBoxTerminals.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.listBoxTerminals_ItemCheck);
            // 
            // infoProvider
            // 
            this.infoProvider.ContainerControl = this;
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
            this.tabCookingPlaceMap,
            this.tablesTabPage,
            this.tabKDS,
            this.tabAlerts});
            // 
            // mainTabPage
            // 
            this.mainTabPage.Controls.Add(this.layoutControlGeneral);
            this.mainTabPage.Name = "mainTabPage";
            resources.ApplyResources(this.mainTabPage, "mainTabPage");
            // 
            // layoutControlGeneral
            // 
            this.layoutControlGeneral.Controls.Add(this.panelControl1);
            this.layoutControlGeneral.Controls.Add(this.groupControl2);
            this.layoutControlGeneral.Controls.Add(this.panelControlSectionPropName);
            this.layoutControlGeneral.Controls.Add(restorauntPrintingDevicesGroup);
            resources.ApplyResources(this.layoutControlGeneral, "layoutControlGeneral");
            this.layoutControlGeneral.Name = "layoutControlGeneral";
            this.layoutControlGeneral.OptionsView.UseSkinIndents = false;
            this.layoutControlGeneral.Root = this.layoutControlGroup5;
            // 
            // panelControl1
            // 
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Controls.Add(this.layoutControl2);
            this.panelControl1.Name = "panelControl1";
            // 
            // panelControlSectionPropName
            // 
            resources.ApplyResources(this.panelControlSectionPropName, "panelControlSectionPropName");
            this.panelControlSectionPropName.Controls.Add(this.layoutControl1);
            this.panelControlSectionPropName.Name = "panelControlSectionPropName";
            // 
            // layoutControlGroup5
            // 
            resources.ApplyResources(this.layoutControlGroup5, "layoutControlGroup5");
            this.layoutControlGroup5.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem19,
            this.layoutControlItem20,
            this.layoutControlItem30,
            this.layoutControlItem31});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, -32);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(861, 753);
            this.layoutControlGroup5.TextVisible = false;
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.panelControlSectionPropName;
            resources.ApplyResources(this.layoutControlItem19, "layoutControlItem19");
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem19.Size = new System.Drawing.Size(861, 172);
            this.layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem19.TextVisible = false;
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = restorauntPrintingDevicesGroup;
            resources.ApplyResources(this.layoutControlItem20, "layoutControlItem20");
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 172);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem20.Size = new System.Drawing.Size(861, 197);
            this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem20.TextVisible = false;
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Control = this.groupControl2;
            resources.ApplyResources(this.layoutControlItem30, "layoutControlItem30");
            this.layoutControlItem30.Location = new System.Drawing.Point(0, 369);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem30.Size = new System.Drawing.Size(861, 150);
            this.layoutControlItem30.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem30.TextVisible = false;
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.Control = this.panelControl1;
            resources.ApplyResources(this.layoutControlItem31, "layoutControlItem31");
            this.layoutControlItem31.Location = new System.Drawing.Point(0, 519);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem31.Size = new System.Drawing.Size(861, 234);
            this.layoutControlItem31.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem31.TextVisible = false;
            // 
            // tabCookingPlaceMap
            // 
            this.tabCookingPlaceMap.Controls.Add(this.groupControl1);
            this.tabCookingPlaceMap.Controls.Add(groupControlCooking);
            this.tabCookingPlaceMap.Name = "tabCookingPlaceMap";
            resources.ApplyResources(this.tabCookingPlaceMap, "tabCookingPlaceMap");
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.productCookingPlaceOverrideControl);
            resources.ApplyResources(this.groupControl1, "groupControl1");
            this.groupControl1.Name = "groupControl1";
            // 
            // productCookingPlaceOverrideControl
            // 
            resources.ApplyResources(this.productCookingPlaceOverrideControl, "productCookingPlaceOverrideControl");
            this.productCookingPlaceOverrideControl.Name = "productCookingPlaceOverrideControl";
            // 
            // tablesTabPage
            // 
            resources.ApplyResources(this.tablesTabPage, "tablesTabPage");
            this.tablesTabPage.Name = "tablesTabPage";
            // 
            // tabKDS
            // 
            this.tabKDS.Controls.Add(groupControlKitchen);
            this.tabKDS.Name = "tabKDS";
            resources.ApplyResources(this.tabKDS, "tabKDS");
            // 
            // tabAlerts
            // 
            this.tabAlerts.Controls.Add(this.groupControlAlerts);
            this.tabAlerts.Name = "tabAlerts";
            resources.ApplyResources(this.tabAlerts, "tabAlerts");
            // 
            // groupControlAlerts
            // 
            this.groupControlAlerts.Controls.Add(this.tableLayoutPanelAlerts);
            resources.ApplyResources(this.groupControlAlerts, "groupControlAlerts");
            this.groupControlAlerts.Name = "groupControlAlerts";
            // 
            // tableLayoutPanelAlerts
            // 
            resources.ApplyResources(this.tableLayoutPanelAlerts, "tableLayoutPanelAlerts");
            this.tableLayoutPanelAlerts.Controls.Add(this.checkEditAlertsTimeSinceOpening, 0, 0);
            this.tableLayoutPanelAlerts.Controls.Add(this.checkEditAlertsLargeTotalSum, 0, 1);
            this.tableLayoutPanelAlerts.Controls.Add(this.checkEditAlertsLongPrecheque, 0, 2);
            this.tableLayoutPanelAlerts.Controls.Add(this.checkEditAlertsCookingDelay, 0, 3);
            this.tableLayoutPanelAlerts.Controls.Add(this.checkEditAlertsServingDelay, 0, 4);
            this.tableLayoutPanelAlerts.Controls.Add(this.checkEditAlertsUnattendedTime, 0, 5);
            this.tableLayoutPanelAlerts.Controls.Add(this.spinEditAlertsTimeSinceOpening, 1, 0);
            this.tableLayoutPanelAlerts.Controls.Add(this.spinEditAlertsLongPrecheque, 1, 2);
            this.tableLayoutPanelAlerts.Controls.Add(this.spinEditAlertsCookingDelay, 1, 3);
            this.tableLayoutPanelAlerts.Controls.Add(this.spinEditAlertsServingDelay, 1, 4);
            this.tableLayoutPanelAlerts.Controls.Add(this.spinEditAlertsUnattendedTime, 1, 5);
            this.tableLayoutPanelAlerts.Controls.Add(this.spinEditAlertsLargeTotalSum, 1, 1);
            this.tableLayoutPanelAlerts.Name = "tableLayoutPanelAlerts";
            // 
            // checkEditAlertsTimeSinceOpening
            // 
            resources.ApplyResources(this.checkEditAlertsTimeSinceOpening, "checkEditAlertsTimeSinceOpening");
            this.checkEditAlertsTimeSinceOpening.Name = "checkEditAlertsTimeSinceOpening";
            this.checkEditAlertsTimeSinceOpening.Properties.Caption = resources.GetString("checkEditAlertsTimeSinceOpening.Properties.Caption");
            this.checkEditAlertsTimeSinceOpening.CheckedChanged += new System.EventHandler(this.CheckEditAlertsTimeSinceOpening_CheckedChanged);
            // 
            // checkEditAlertsLargeTotalSum
            // 
            resources.ApplyResources(this.checkEditAlertsLargeTotalSum, "checkEditAlertsLargeTotalSum");
            this.checkEditAlertsLargeTotalSum.Name = "checkEditAlertsLargeTotalSum";
            this.checkEditAlertsLargeTotalSum.Properties.Caption = resources.GetString("checkEditAlertsLargeTotalSum.Properties.Caption");
            this.checkEditAlertsLargeTotalSum.CheckedChanged += new System.EventHandler(this.CheckEditAlertsLargeTotalSum_CheckedChanged);
            // 
            // checkEditAlertsLongPrecheque
            // 
            resources.ApplyResources(this.checkEditAlertsLongPrecheque, "checkEditAlertsLongPrecheque");
            this.checkEditAlertsLongPrecheque.Name = "checkEditAlertsLongPrecheque";
            this.checkEditAlertsLongPrecheque.Properties.Caption = resources.GetString("checkEditAlertsLongPrecheque.Properties.Caption");
            this.checkEditAlertsLongPrecheque.CheckedChanged += new System.EventHandler(this.CheckEditAlertsLongPrecheque_CheckedChanged);
            // 
            // checkEditAlertsCookingDelay
            // 
            resources.ApplyResources(this.checkEditAlertsCookingDelay, "checkEditAlertsCookingDelay");
            this.checkEditAlertsCookingDelay.Name = "checkEditAlertsCookingDelay";
            this.checkEditAlertsCookingDelay.Properties.Caption = resources.GetString("checkEditAlertsCookingDelay.Properties.Caption");
            this.checkEditAlertsCookingDelay.CheckedChanged += new System.EventHandler(this.CheckEditAlertsCookingDelay_CheckedChanged);
            // 
            // checkEditAlertsServingDelay
            // 
            resources.ApplyResources(this.checkEditAlertsServingDelay, "checkEditAlertsServingDelay");
            this.checkEditAlertsServingDelay.Name = "checkEditAlertsServingDelay";
            this.checkEditAlertsServingDelay.Properties.Caption = resources.GetString("checkEditAlertsServingDelay.Properties.Caption");
            this.checkEditAlertsServingDelay.CheckedChanged += new System.EventHandler(this.CheckEditAlertsServingDelay_CheckedChanged);
            // 
            // checkEditAlertsUnattendedTime
            // 
            resources.ApplyResources(this.checkEditAlertsUnattendedTime, "checkEditAlertsUnattendedTime");
            this.checkEditAlertsUnattendedTime.Name = "checkEditAlertsUnattendedTime";
            this.checkEditAlertsUnattendedTime.Properties.Caption = resources.GetString("checkEditAlertsUnattendedTime.Properties.Caption");
            this.checkEditAlertsUnattendedTime.CheckedChanged += new System.EventHandler(this.CheckEditAlertsUnattendedTime_CheckedChanged);
            // 
            // spinEditAlertsTimeSinceOpening
            // 
            resources.ApplyResources(this.spinEditAlertsTimeSinceOpening, "spinEditAlertsTimeSinceOpening");
            this.spinEditAlertsTimeSinceOpening.Name = "spinEditAlertsTimeSinceOpening";
            this.spinEditAlertsTimeSinceOpening.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditAlertsTimeSinceOpening.Properties.Buttons"))))});
            this.spinEditAlertsTimeSinceOpening.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditAlertsTimeSinceOpening.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditAlertsTimeSinceOpening.Properties.Mask.EditMask = resources.GetString("spinEditAlertsTimeSinceOpening.Properties.Mask.EditMask");
            this.spinEditAlertsTimeSinceOpening.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.spinEditAlertsTimeSinceOpening.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditAlertsTimeSinceOpening.ValueChanged += new System.EventHandler(this.SpinEditAlerts_ValueChanged);
            // 
            // spinEditAlertsLongPrecheque
            // 
            resources.ApplyResources(this.spinEditAlertsLongPrecheque, "spinEditAlertsLongPrecheque");
            this.spinEditAlertsLongPrecheque.Name = "spinEditAlertsLongPrecheque";
            this.spinEditAlertsLongPrecheque.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditAlertsLongPrecheque.Properties.Buttons"))))});
            this.spinEditAlertsLongPrecheque.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditAlertsLongPrecheque.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditAlertsLongPrecheque.Properties.Mask.EditMask = resources.GetString("spinEditAlertsLongPrecheque.Properties.Mask.EditMask");
            this.spinEditAlertsLongPrecheque.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.spinEditAlertsLongPrecheque.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditAlertsLongPrecheque.ValueChanged += new System.EventHandler(this.SpinEditAlerts_ValueChanged);
            // 
            // spinEditAlertsCookingDelay
            // 
            resources.ApplyResources(this.spinEditAlertsCookingDelay, "spinEditAlertsCookingDelay");
            this.spinEditAlertsCookingDelay.Name = "spinEditAlertsCookingDelay";
            this.spinEditAlertsCookingDelay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditAlertsCookingDelay.Properties.Buttons"))))});
            this.spinEditAlertsCookingDelay.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditAlertsCookingDelay.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditAlertsCookingDelay.Properties.Mask.EditMask = resources.GetString("spinEditAlertsCookingDelay.Properties.Mask.EditMask");
            this.spinEditAlertsCookingDelay.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.spinEditAlertsCookingDelay.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditAlertsCookingDelay.ValueChanged += new System.EventHandler(this.SpinEditAlerts_ValueChanged);
            // 
            // spinEditAlertsServingDelay
            // 
            resources.ApplyResources(this.spinEditAlertsServingDelay, "spinEditAlertsServingDelay");
            this.spinEditAlertsServingDelay.Name = "spinEditAlertsServingDelay";
            this.spinEditAlertsServingDelay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditAlertsServingDelay.Properties.Buttons"))))});
            this.spinEditAlertsServingDelay.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditAlertsServingDelay.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditAlertsServingDelay.Properties.Mask.EditMask = resources.GetString("spinEditAlertsServingDelay.Properties.Mask.EditMask");
            this.spinEditAlertsServingDelay.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.spinEditAlertsServingDelay.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditAlertsServingDelay.ValueChanged += new System.EventHandler(this.SpinEditAlerts_ValueChanged);
            // 
            // spinEditAlertsUnattendedTime
            // 
            resources.ApplyResources(this.spinEditAlertsUnattendedTime, "spinEditAlertsUnattendedTime");
            this.spinEditAlertsUnattendedTime.Name = "spinEditAlertsUnattendedTime";
            this.spinEditAlertsUnattendedTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditAlertsUnattendedTime.Properties.Buttons"))))});
            this.spinEditAlertsUnattendedTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditAlertsUnattendedTime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditAlertsUnattendedTime.Properties.Mask.EditMask = resources.GetString("spinEditAlertsUnattendedTime.Properties.Mask.EditMask");
            this.spinEditAlertsUnattendedTime.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.spinEditAlertsUnattendedTime.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditAlertsUnattendedTime.ValueChanged += new System.EventHandler(this.SpinEditAlerts_ValueChanged);
            // 
            // spinEditAlertsLargeTotalSum
            // 
            resources.ApplyResources(this.spinEditAlertsLargeTotalSum, "spinEditAlertsLargeTotalSum");
            this.spinEditAlertsLargeTotalSum.Name = "spinEditAlertsLargeTotalSum";
            this.spinEditAlertsLargeTotalSum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditAlertsLargeTotalSum.Properties.Buttons"))))});
            this.spinEditAlertsLargeTotalSum.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditAlertsLargeTotalSum.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditAlertsLargeTotalSum.Properties.Mask.EditMask = resources.GetString("spinEditAlertsLargeTotalSum.Properties.Mask.EditMask");
            this.spinEditAlertsLargeTotalSum.Properties.MaxValue = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.spinEditAlertsLargeTotalSum.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditAlertsLargeTotalSum.ValueChanged += new System.EventHandler(this.SpinEditAlerts_ValueChanged);
            // 
            // RestorauntSectionPropertyPage
            // 
            this.Appearance.Options.UseBackColor = true;
            this.Controls.Add(this.xtraTabControl);
            resources.ApplyResources(this, "$this");
            this.Name = "RestorauntSectionPropertyPage";
            ((System.ComponentModel.ISupportInitialize)(restorauntPrintingDevicesGroup)).EndInit();
            restorauntPrintingDevicesGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(servicePrintGroup)).EndInit();
            servicePrintGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).EndInit();
            this.layoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkIncludeInSummaryServiceCheque.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkSeparateDishesWhenPrinting.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxPrintKitchenBarcodeType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxSummaryServiceCheque.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBillPrinter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBarcodePrinter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboReportPrinter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboReservePrinter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboDishPrinter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboSecondDishPrinter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(groupControlKitchen)).EndInit();
            groupControlKitchen.ResumeLayout(false);
            groupControlKitchen.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkIsCookingAutoComplete.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.adjacentSectionsControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(groupControlKitchenCookingScenario)).EndInit();
            groupControlKitchenCookingScenario.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gdKitchenCookingScenario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvKitchenCookingScenario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditStatusName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkShowOnKitchenDisplay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorKitchen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(groupControlCooking)).EndInit();
            groupControlCooking.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxPrintServiceCheque.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkFiscalChequeBeforeClosing.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkPrintBillWithFiscalChequeBeforeClosing.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxChooseOrderItemsGroupingType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkShowGuestsInOrder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEnterGuestNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCommentInCheque.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkKeepAdditionalOrder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxCookingPlaceSource.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowCources.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkOrderItemCommentEnabled.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMixEnabled.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkConfirmPrechequePrint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkPayWithoutPrechequeAllowed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCommodityDelayedScan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxChequeOptions.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbOrderType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboStore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPriceCategories.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chequeEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowOrdersForAllTerminals.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxTerminals)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).EndInit();
            this.xtraTabControl.ResumeLayout(false);
            this.mainTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGeneral)).EndInit();
            this.layoutControlGeneral.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlSectionPropName)).EndInit();
            this.panelControlSectionPropName.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).EndInit();
            this.tabCookingPlaceMap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.tabKDS.ResumeLayout(false);
            this.tabAlerts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlAlerts)).EndInit();
            this.groupControlAlerts.ResumeLayout(false);
            this.tableLayoutPanelAlerts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAlertsTimeSinceOpening.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAlertsLargeTotalSum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAlertsLongPrecheque.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAlertsCookingDelay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAlertsServingDelay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAlertsUnattendedTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAlertsTimeSinceOpening.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAlertsLongPrecheque.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAlertsCookingDelay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAlertsServingDelay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAlertsUnattendedTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAlertsLargeTotalSum.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
