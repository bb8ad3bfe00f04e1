namespace Brarovo.Configuration
{
    public sealed partial class FRSheet
    {
        private void InitializeComponent()
        {
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(global::Brarovo.Configuration.FRSheet));
            this.checkCutNonFiscal = new global::DevExpress.XtraEditors.CheckEdit();
            this.checkPrintFooter = new global::DevExpress.XtraEditors.CheckEdit();
            this.labelPrepayRegister = new global::DevExpress.XtraEditors.LabelControl();
            this.labelUploadScheme = new global::DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new global::DevExpress.XtraEditors.LabelControl();
            this.radioConnectionInterface = new global::DevExpress.XtraEditors.RadioGroup();
            this.labelPort = new global::DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanelComPort = new global::System.Windows.Forms.TableLayoutPanel();
            this.spinPortNumber = new global::DevExpress.XtraEditors.SpinEdit();
            this.comboBaud = new global::Brarovo.UI.Common.BrarovoCompletion();
            this.labelBaud = new global::DevExpress.XtraEditors.LabelControl();
            this.labelHostAddress = new global::DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanelTcp = new global::System.Windows.Forms.TableLayoutPanel();
            this.spinHostPortNumber = new global::DevExpress.XtraEditors.SpinEdit();
            this.editHostAddress = new global::Brarovo.Framework.UI.Common.BrarovoTextEdit();
            this.labelHostPortNumber = new global::DevExpress.XtraEditors.LabelControl();
            this.labelOposName = new global::DevExpress.XtraEditors.LabelControl();
            this.comboOposNames = new global::DevExpress.XtraEditors.ComboBoxEdit();
            this.buttonRefreshOposNames = new global::DevExpress.XtraEditors.SimpleButton();
            this.labelCashNumber = new global::DevExpress.XtraEditors.LabelControl();
            this.tableCashProperties = new global::System.Windows.Forms.TableLayoutPanel();
            this.labelOfdVersion = new global::DevExpress.XtraEditors.LabelControl();
            this.comboOfdVersion = new global::Brarovo.UI.Common.BrarovoCompletion();
            this.spinCashNumber = new global::DevExpress.XtraEditors.SpinEdit();
            this.tableLayoutPanel2 = new global::System.Windows.Forms.TableLayoutPanel();
            this.checkSlipDoc = new global::DevExpress.XtraEditors.CheckEdit();
            this.checkPrintOrderNumber = new global::DevExpress.XtraEditors.CheckEdit();
            this.checkNDS = new global::DevExpress.XtraEditors.CheckEdit();
            this.checkFullCheque = new global::DevExpress.XtraEditors.CheckEdit();
            this.labelPassword = new global::DevExpress.XtraEditors.LabelControl();
            this.editPassword = new global::Brarovo.Framework.UI.Common.BrarovoTextEdit();
            this.labelModel = new global::DevExpress.XtraEditors.LabelControl();
            this.comboModel = new global::Brarovo.UI.Common.BrarovoCompletion();
            this.labelDrawer = new global::DevExpress.XtraEditors.LabelControl();
            this.comboDrawer = new global::Brarovo.UI.Common.BrarovoCompletion();
            this.checkUseCustomerDisplay = new global::DevExpress.XtraEditors.CheckEdit();
            this.tableLayoutPanelCustomerDisplay = new global::System.Windows.Forms.TableLayoutPanel();
            this.editCustomerDisplayIdleText = new global::Brarovo.Framework.UI.Common.BrarovoTextEdit();
            this.labelCustomerDisplayIdleText = new global::DevExpress.XtraEditors.LabelControl();
            this.spinCustomerDislpayRows = new global::DevExpress.XtraEditors.SpinEdit();
            this.spinCustomerDislpayChars = new global::DevExpress.XtraEditors.SpinEdit();
            this.labelCustomerDisplayChars = new global::DevExpress.XtraEditors.LabelControl();
            this.labelCustomerDisplayRows = new global::DevExpress.XtraEditors.LabelControl();
            this.labelTextInCheque = new global::DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel3 = new global::System.Windows.Forms.TableLayoutPanel();
            this.labelCharCount = new global::DevExpress.XtraEditors.LabelControl();
            this.spinFont0Attribute = new global::DevExpress.XtraEditors.SpinEdit();
            this.labelFont0Attribute = new global::DevExpress.XtraEditors.LabelControl();
            this.spinCharCount = new global::DevExpress.XtraEditors.SpinEdit();
            this.tableLayoutPanel4 = new global::System.Windows.Forms.TableLayoutPanel();
            this.cmbCloseEncashment = new global::DevExpress.XtraEditors.ComboBoxEdit();
            this.checkEditChange = new global::DevExpress.XtraEditors.CheckEdit();
            this.labelRestaurantPrintOption = new global::DevExpress.XtraEditors.LabelControl();
            this.comboRestaurantPrintOption = new global::Brarovo.UI.Common.BrarovoCompletion();
            this.labelCdCRPort = new global::DevExpress.XtraEditors.LabelControl();
            this.comboCdCRPort = new global::Brarovo.UI.Common.BrarovoCompletion();
            this.labelCdCOMPort = new global::DevExpress.XtraEditors.LabelControl();
            this.spinCdCOMPort = new global::DevExpress.XtraEditors.SpinEdit();
            this.cashDrawerChoosingControl = new global::Brarovo.UI.Common.CashDrawerChoosingControl();
            this.checkCashDrawer = new global::DevExpress.XtraEditors.CheckEdit();
            this.labelCodepage = new global::DevExpress.XtraEditors.LabelControl();
            this.editCodepage = new global::Brarovo.Framework.UI.Common.BrarovoTextEdit();
            this.labelTaxationSystem = new global::DevExpress.XtraEditors.LabelControl();
            this.comboTaxationSystem = new global::Brarovo.UI.Common.BrarovoCompletion();
            this.comboUploadScheme = new global::Brarovo.UI.Common.BrarovoCompletion();
            this.comboBoxPrepayRegister = new global::DevExpress.XtraEditors.ComboBoxEdit();
            this.lblCloseEncashment = new global::DevExpress.XtraEditors.LabelControl();
            this.comboBoxTaxItem = new global::DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.labelPortType = new global::DevExpress.XtraEditors.LabelControl();
            this.tabControl = new global::DevExpress.XtraTab.XtraTabControl();
            this.TabPageGeneral = new global::DevExpress.XtraTab.XtraTabPage();
            this.radioType = new global::DevExpress.XtraEditors.RadioGroup();
            this.tabPagePaymentType = new global::DevExpress.XtraTab.XtraTabPage();
            this.gridPaymentType = new global::Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
            this.gridMapView = new global::Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView();
            this.gridColumnPaymentRegisterId = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.comboBoxPaymentRegisterId = new global::DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gridColumnRegisterName = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.tabPageTaxItem = new global::DevExpress.XtraTab.XtraTabPage();
            this.gridTaxItem = new global::Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
            this.gridTaxItemView = new global::Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView();
            this.tabPageAdditional = new global::DevExpress.XtraTab.XtraTabPage();
            this.lblDocumentationLink = new global::DevExpress.XtraEditors.HyperlinkLabelControl();
            this.lblDeliveryByCourierHelpIcon = new global::DevExpress.XtraEditors.LabelControl();
            this.comboDeliveryByCourierSettlementPlace = new global::Brarovo.UI.Common.BrarovoCompletion();
            this.comboDeliveryByCourierSettlementAddress = new global::Brarovo.UI.Common.BrarovoCompletion();
            this.lblDeliveryByCourierSettlementPlace = new global::DevExpress.XtraEditors.LabelControl();
            this.lblDeliveryByCourierSettlementAddress = new global::DevExpress.XtraEditors.LabelControl();
            this.lblDeliveryByCourier = new global::DevExpress.XtraEditors.LabelControl();
            this.txtEditCommonSettlementPlace = new global::Brarovo.Framework.UI.Common.BrarovoTextEdit();
            this.txtEditCommonSettlementAddress = new global::Brarovo.Framework.UI.Common.BrarovoTextEdit();
            this.lblDeliveryPickupSettlementPlace = new global::DevExpress.XtraEditors.LabelControl();
            this.lblDeliveryPickupSettlementAddress = new global::DevExpress.XtraEditors.LabelControl();
            this.lblDeliveryPickup = new global::DevExpress.XtraEditors.LabelControl();
            this.additionalPanel = new global::System.Windows.Forms.Panel();

            global::DevExpress.XtraGrid.Columns.GridColumn gridColumnPaymentType = new global::DevExpress.XtraGrid.Columns.GridColumn();
            global::DevExpress.XtraGrid.Columns.GridColumn gridColumnTaxCategory = new global::DevExpress.XtraGrid.Columns.GridColumn();
            global::DevExpress.XtraGrid.Columns.GridColumn gridColumnTaxItem = new global::DevExpress.XtraGrid.Columns.GridColumn();
            global::System.Windows.Forms.TableLayoutPanel tableLayoutPanel1 = new global::System.Windows.Forms.TableLayoutPanel();
            Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory menuItemsFactory = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
            Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory menuItemsFactory1 = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
            tableLayoutPanel1.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.checkCutNonFiscal.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.checkPrintFooter.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.radioConnectionInterface.Properties)).BeginInit();
            this.tableLayoutPanelComPort.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.spinPortNumber.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.comboBaud.Properties)).BeginInit();
            this.tableLayoutPanelTcp.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.spinHostPortNumber.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.editHostAddress.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.comboOposNames.Properties)).BeginInit();
            this.tableCashProperties.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.comboOfdVersion.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.spinCashNumber.Properties)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.checkSlipDoc.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.checkPrintOrderNumber.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.checkNDS.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.checkFullCheque.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.editPassword.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.comboModel.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.comboDrawer.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.checkUseCustomerDisplay.Properties)).BeginInit();
            this.tableLayoutPanelCustomerDisplay.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.editCustomerDisplayIdleText.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.spinCustomerDislpayRows.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.spinCustomerDislpayChars.Properties)).BeginInit();
            this.tableLayoutPanel3.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.spinFont0Attribute.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.spinCharCount.Properties)).BeginInit();
            this.tableLayoutPanel4.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.cmbCloseEncashment.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.checkEditChange.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.comboRestaurantPrintOption.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.comboCdCRPort.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.spinCdCOMPort.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.checkCashDrawer.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.editCodepage.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.comboTaxationSystem.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.comboUploadScheme.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.comboBoxPrepayRegister.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.comboBoxTaxItem)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.TabPageGeneral.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.radioType.Properties)).BeginInit();
            this.tabPagePaymentType.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.gridPaymentType)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gridMapView)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.comboBoxPaymentRegisterId)).BeginInit();
            this.tabPageTaxItem.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.gridTaxItem)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gridTaxItemView)).BeginInit();
            this.tabPageAdditional.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.comboDeliveryByCourierSettlementPlace.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.comboDeliveryByCourierSettlementAddress.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtEditCommonSettlementPlace.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtEditCommonSettlementAddress.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridColumnPaymentType
            // 
            resources.ApplyResources(gridColumnPaymentType, "gridColumnPaymentType");
            gridColumnPaymentType.FieldName = "PaymentType";
            gridColumnPaymentType.MinWidth = 40;
            gridColumnPaymentType.Name = "gridColumnPaymentType";
            gridColumnPaymentType.OptionsColumn.AllowGroup = global::DevExpress.Utils.DefaultBoolean.False;
            gridColumnPaymentType.OptionsColumn.AllowMerge = global::DevExpress.Utils.DefaultBoolean.False;
            gridColumnPaymentType.OptionsColumn.AllowMove = false;
            gridColumnPaymentType.OptionsColumn.AllowSort = global::DevExpress.Utils.DefaultBoolean.True;
            gridColumnPaymentType.OptionsColumn.ReadOnly = true;
            gridColumnPaymentType.OptionsFilter.AllowAutoFilter = false;
            gridColumnPaymentType.OptionsFilter.AllowFilter = false;
            gridColumnPaymentType.OptionsFilter.ImmediateUpdateAutoFilter = false;
            // 
            // gridColumnTaxCategory
            // 
            resources.ApplyResources(gridColumnTaxCategory, "gridColumnTaxCategory");
            gridColumnTaxCategory.FieldName = "TaxCategory";
            gridColumnTaxCategory.MinWidth = 40;
            gridColumnTaxCategory.Name = "gridColumnTaxCategory";
            gridColumnTaxCategory.OptionsColumn.AllowGroup = global::DevExpress.Utils.DefaultBoolean.False;
            gridColumnTaxCategory.OptionsColumn.AllowMerge = global::DevExpress.Utils.DefaultBoolean.False;
            gridColumnTaxCategory.OptionsColumn.AllowMove = false;
            gridColumnTaxCategory.OptionsColumn.AllowSort = global::DevExpress.Utils.DefaultBoolean.False;
            gridColumnTaxCategory.OptionsColumn.ReadOnly = true;
            gridColumnTaxCategory.OptionsFilter.AllowAutoFilter = false;
            gridColumnTaxCategory.OptionsFilter.AllowFilter = false;
            gridColumnTaxCategory.OptionsFilter.ImmediateUpdateAutoFilter = false;
            // 
            // gridColumnTaxItem
            // 
            resources.ApplyResources(gridColumnTaxItem, "gridColumnTaxItem");
            gridColumnTaxItem.ColumnEdit = this.comboBoxTaxItem;
            gridColumnTaxItem.FieldName = "TaxItem";
            gridColumnTaxItem.MinWidth = 80;
            gridColumnTaxItem.Name = "gridColumnTaxItem";
            gridColumnTaxItem.OptionsColumn.AllowGroup = global::DevExpress.Utils.DefaultBoolean.False;
            gridColumnTaxItem.OptionsColumn.AllowMerge = global::DevExpress.Utils.DefaultBoolean.False;
            gridColumnTaxItem.OptionsColumn.AllowMove = false;
            gridColumnTaxItem.OptionsColumn.AllowSort = global::DevExpress.Utils.DefaultBoolean.False;
            gridColumnTaxItem.OptionsFilter.AllowAutoFilter = false;
            gridColumnTaxItem.OptionsFilter.AllowFilter = false;
            gridColumnTaxItem.OptionsFilter.ImmediateUpdateAutoFilter = false;
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(tableLayoutPanel1, "tableLayoutPanel1");
            tableLayoutPanel1.Controls.Add(this.checkCutNonFiscal, 1, 14);
            tableLayoutPanel1.Controls.Add(this.checkPrintFooter, 1, 13);
            tableLayoutPanel1.Controls.Add(this.labelPrepayRegister, 0, 23);
            tableLayoutPanel1.Controls.Add(this.labelUploadScheme, 0, 22);
            tableLayoutPanel1.Controls.Add(this.labelControl1, 0, 0);
            tableLayoutPanel1.Controls.Add(this.radioConnectionInterface, 1, 0);
            tableLayoutPanel1.Controls.Add(this.labelPort, 0, 1);
            tableLayoutPanel1.Controls.Add(this.tableLayoutPanelComPort, 1, 1);
            tableLayoutPanel1.Controls.Add(this.labelHostAddress, 0, 2);
            tableLayoutPanel1.Controls.Add(this.tableLayoutPanelTcp, 1, 2);
            tableLayoutPanel1.Controls.Add(this.labelOposName, 0, 3);
            tableLayoutPanel1.Controls.Add(this.comboOposNames, 1, 3);
            tableLayoutPanel1.Controls.Add(this.buttonRefreshOposNames, 1, 4);
            tableLayoutPanel1.Controls.Add(this.labelCashNumber, 0, 5);
            tableLayoutPanel1.Controls.Add(this.tableCashProperties, 1, 5);
            tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 1, 6);
            tableLayoutPanel1.Controls.Add(this.labelPassword, 0, 7);
            tableLayoutPanel1.Controls.Add(this.editPassword, 1, 7);
            tableLayoutPanel1.Controls.Add(this.labelModel, 0, 8);
            tableLayoutPanel1.Controls.Add(this.comboModel, 1, 8);
            tableLayoutPanel1.Controls.Add(this.labelDrawer, 0, 9);
            tableLayoutPanel1.Controls.Add(this.comboDrawer, 1, 9);
            tableLayoutPanel1.Controls.Add(this.checkUseCustomerDisplay, 0, 10);
            tableLayoutPanel1.Controls.Add(this.tableLayoutPanelCustomerDisplay, 1, 10);
            tableLayoutPanel1.Controls.Add(this.labelTextInCheque, 0, 11);
            tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 1, 11);
            tableLayoutPanel1.Controls.Add(this.tableLayoutPanel4, 1, 12);
            tableLayoutPanel1.Controls.Add(this.labelRestaurantPrintOption, 0, 15);
            tableLayoutPanel1.Controls.Add(this.comboRestaurantPrintOption, 1, 15);
            tableLayoutPanel1.Controls.Add(this.labelCdCRPort, 0, 16);
            tableLayoutPanel1.Controls.Add(this.comboCdCRPort, 1, 16);
            tableLayoutPanel1.Controls.Add(this.labelCdCOMPort, 0, 17);
            tableLayoutPanel1.Controls.Add(this.spinCdCOMPort, 1, 17);
            tableLayoutPanel1.Controls.Add(this.cashDrawerChoosingControl, 0, 18);
            tableLayoutPanel1.Controls.Add(this.checkCashDrawer, 0, 19);
            tableLayoutPanel1.Controls.Add(this.labelCodepage, 0, 20);
            tableLayoutPanel1.Controls.Add(this.editCodepage, 1, 20);
            tableLayoutPanel1.Controls.Add(this.labelTaxationSystem, 0, 21);
            tableLayoutPanel1.Controls.Add(this.comboTaxationSystem, 1, 21);
            tableLayoutPanel1.Controls.Add(this.comboUploadScheme, 1, 22);
            tableLayoutPanel1.Controls.Add(this.comboBoxPrepayRegister, 1, 23);
            tableLayoutPanel1.Controls.Add(this.lblCloseEncashment, 0, 12);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // checkCutNonFiscal
            // 
            resources.ApplyResources(this.checkCutNonFiscal, "checkCutNonFiscal");
            this.checkCutNonFiscal.Name = "checkCutNonFiscal";
            this.checkCutNonFiscal.Properties.Caption = resources.GetString("checkCutNonFiscal.Properties.Caption");
            // 
            // checkPrintFooter
            // 
            resources.ApplyResources(this.checkPrintFooter, "checkPrintFooter");
            this.checkPrintFooter.Name = "checkPrintFooter";
            this.checkPrintFooter.Properties.Caption = resources.GetString("checkPrintFooter.Properties.Caption");
            // 
            // labelPrepayRegister
            // 
            resources.ApplyResources(this.labelPrepayRegister, "labelPrepayRegister");
            this.labelPrepayRegister.Name = "labelPrepayRegister";
            // 
            // labelUploadScheme
            // 
            resources.ApplyResources(this.labelUploadScheme, "labelUploadScheme");
            this.labelUploadScheme.Name = "labelUploadScheme";
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // radioConnectionInterface
            // 
            resources.ApplyResources(this.radioConnectionInterface, "radioConnectionInterface");
            this.radioConnectionInterface.Name = "radioConnectionInterface";
            this.radioConnectionInterface.Properties.Appearance.BackColor = ((global::System.Drawing.Color)(resources.GetObject("radioConnectionInterface.Properties.Appearance.BackColor")));
            this.radioConnectionInterface.Properties.Appearance.Font = ((global::System.Drawing.Font)(resources.GetObject("radioConnectionInterface.Properties.Appearance.Font")));
            this.radioConnectionInterface.Properties.Appearance.Options.UseBackColor = true;
            this.radioConnectionInterface.Properties.Appearance.Options.UseFont = true;
            this.radioConnectionInterface.Properties.AppearanceDisabled.BackColor = ((global::System.Drawing.Color)(resources.GetObject("radioConnectionInterface.Properties.AppearanceDisabled.BackColor")));
            this.radioConnectionInterface.Properties.AppearanceDisabled.Font = ((global::System.Drawing.Font)(resources.GetObject("radioConnectionInterface.Properties.AppearanceDisabled.Font")));
            this.radioConnectionInterface.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.radioConnectionInterface.Properties.AppearanceDisabled.Options.UseFont = true;
            this.radioConnectionInterface.Properties.BorderStyle = global::DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioConnectionInterface.Properties.Columns = 3;
            this.radioConnectionInterface.Properties.GlyphAlignment = global::DevExpress.Utils.HorzAlignment.Default;
            this.radioConnectionInterface.Properties.Items.AddRange(new global::DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new global::DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetString("radioConnectionInterface.Properties.Items"), resources.GetString("radioConnectionInterface.Properties.Items1")),
            new global::DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetString("radioConnectionInterface.Properties.Items2"), resources.GetString("radioConnectionInterface.Properties.Items3"))});
            this.radioConnectionInterface.SelectedIndexChanged += new global::System.EventHandler(this.radioConnectionInterface_SelectedIndexChanged);
            // 
            // labelPort
            // 
            resources.ApplyResources(this.labelPort, "labelPort");
            this.labelPort.Name = "labelPort";
            // 
            // tableLayoutPanelComPort
            // 
            resources.ApplyResources(this.tableLayoutPanelComPort, "tableLayoutPanelComPort");
            this.tableLayoutPanelComPort.Controls.Add(this.spinPortNumber, 0, 0);
            this.tableLayoutPanelComPort.Controls.Add(this.comboBaud, 2, 0);
            this.tableLayoutPanelComPort.Controls.Add(this.labelBaud, 1, 0);
            this.tableLayoutPanelComPort.Name = "tableLayoutPanelComPort";
            // 
            // spinPortNumber
            // 
            resources.ApplyResources(this.spinPortNumber, "spinPortNumber");
            this.spinPortNumber.Name = "spinPortNumber";
            this.spinPortNumber.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinPortNumber.Properties.DisplayFormat.FormatString = "d0";
            this.spinPortNumber.Properties.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.spinPortNumber.Properties.EditFormat.FormatString = "d0";
            this.spinPortNumber.Properties.EditFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.spinPortNumber.Properties.IsFloatValue = false;
            this.spinPortNumber.Properties.Mask.EditMask = resources.GetString("spinPortNumber.Properties.Mask.EditMask");
            this.spinPortNumber.Properties.MaxValue = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.spinPortNumber.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinPortNumber.EditValueChanged += new global::System.EventHandler(this.spinPortNumber_EditValueChanged);
            // 
            // comboBaud
            // 
            resources.ApplyResources(this.comboBaud, "comboBaud");
            this.comboBaud.EnterMoveNextControl = true;
            this.comboBaud.Name = "comboBaud";
            this.comboBaud.Properties.AddIfNotExists = false;
            this.comboBaud.Properties.AllowNullInput = global::DevExpress.Utils.DefaultBoolean.False;
            this.comboBaud.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(((global::DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBaud.Properties.Buttons"))))});
            this.comboBaud.Properties.CurrentObject = null;
            this.comboBaud.Properties.DataModel = null;
            this.comboBaud.Properties.DropDownRows = 8;
            this.comboBaud.Properties.ExactNameDeletedITemsShow = true;
            this.comboBaud.Properties.FirstColumnWidth = 20;
            this.comboBaud.Properties.HotTrackItems = false;
            this.comboBaud.Properties.ImmediatePopup = true;
            this.comboBaud.Properties.NullText = resources.GetString("comboBaud.Properties.NullText");
            this.comboBaud.Properties.ShowAddButton = false;
            this.comboBaud.Properties.ShowEditButton = false;
            this.comboBaud.Properties.ShowFooter = false;
            this.comboBaud.Properties.ShowHeader = false;
            this.comboBaud.Properties.ShowPopupShadow = false;
            this.comboBaud.Properties.SortData = false;
            this.comboBaud.Properties.TextEditStyle = global::DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.comboBaud.Properties.ValidateOnEnterKey = true;
            this.comboBaud.EditValueChanged += new global::System.EventHandler(this.comboBaud_EditValueChanged);
            // 
            // labelBaud
            // 
            resources.ApplyResources(this.labelBaud, "labelBaud");
            this.labelBaud.Name = "labelBaud";
            // 
            // labelHostAddress
            // 
            resources.ApplyResources(this.labelHostAddress, "labelHostAddress");
            this.labelHostAddress.Name = "labelHostAddress";
            // 
            // tableLayoutPanelTcp
            // 
            resources.ApplyResources(this.tableLayoutPanelTcp, "tableLayoutPanelTcp");
            this.tableLayoutPanelTcp.Controls.Add(this.spinHostPortNumber, 2, 0);
            this.tableLayoutPanelTcp.Controls.Add(this.editHostAddress, 0, 0);
            this.tableLayoutPanelTcp.Controls.Add(this.labelHostPortNumber, 1, 0);
            this.tableLayoutPanelTcp.Name = "tableLayoutPanelTcp";
            // 
            // spinHostPortNumber
            // 
            resources.ApplyResources(this.spinHostPortNumber, "spinHostPortNumber");
            this.spinHostPortNumber.Name = "spinHostPortNumber";
            this.spinHostPortNumber.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinHostPortNumber.Properties.DisplayFormat.FormatString = "d0";
            this.spinHostPortNumber.Properties.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.spinHostPortNumber.Properties.EditFormat.FormatString = "d0";
            this.spinHostPortNumber.Properties.EditFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.spinHostPortNumber.Properties.IsFloatValue = false;
            this.spinHostPortNumber.Properties.Mask.EditMask = resources.GetString("spinHostPortNumber.Properties.Mask.EditMask");
            this.spinHostPortNumber.Properties.MaxValue = new decimal(new int[] {
            MAX_CASH_NUMBER,
            0,
            0,
            0});
            // 
            // editHostAddress
            // 
            resources.ApplyResources(this.editHostAddress, "editHostAddress");
            this.editHostAddress.DisableValidationOnLostFocus = false;
            this.editHostAddress.Name = "editHostAddress";
            this.editHostAddress.Properties.AllowNullInput = global::DevExpress.Utils.DefaultBoolean.True;
            this.editHostAddress.Properties.Appearance.BackColor = ((global::System.Drawing.Color)(resources.GetObject("editHostAddress.Properties.Appearance.BackColor")));
            this.editHostAddress.Properties.Appearance.Options.UseBackColor = true;
            // 
            // labelHostPortNumber
            // 
            resources.ApplyResources(this.labelHostPortNumber, "labelHostPortNumber");
            this.labelHostPortNumber.Name = "labelHostPortNumber";
            // 
            // labelOposName
            // 
            resources.ApplyResources(this.labelOposName, "labelOposName");
            this.labelOposName.Name = "labelOposName";
            // 
            // comboOposNames
            // 
            resources.ApplyResources(this.comboOposNames, "comboOposNames");
            this.comboOposNames.Name = "comboOposNames";
            this.comboOposNames.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(((global::DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboOposNames.Properties.Buttons"))))});
            this.comboOposNames.Properties.Sorted = true;
            this.comboOposNames.Properties.TextEditStyle = global::DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboOposNames.EditValueChanged += new global::System.EventHandler(this.comboOposNames_EditValueChanged);
            // 
            // buttonRefreshOposNames
            // 
            resources.ApplyResources(this.buttonRefreshOposNames, "buttonRefreshOposNames");
            this.buttonRefreshOposNames.Name = "buttonRefreshOposNames";
            this.buttonRefreshOposNames.Click += new global::System.EventHandler(this.buttonRefreshOposNames_Click);
            // 
            // labelCashNumber
            // 
            resources.ApplyResources(this.labelCashNumber, "labelCashNumber");
            this.labelCashNumber.Name = "labelCashNumber";
            // 
            // tableCashProperties
            // 
            resources.ApplyResources(this.tableCashProperties, "tableCashProperties");
            this.tableCashProperties.Controls.Add(this.labelOfdVersion, 1, 0);
            this.tableCashProperties.Controls.Add(this.comboOfdVersion, 2, 0);
            this.tableCashProperties.Controls.Add(this.spinCashNumber, 0, 0);
            this.tableCashProperties.Name = "tableCashProperties";
            // 
            // labelOfdVersion
            // 
            resources.ApplyResources(this.labelOfdVersion, "labelOfdVersion");
            this.labelOfdVersion.Name = "labelOfdVersion";
            // 
            // comboOfdVersion
            // 
            resources.ApplyResources(this.comboOfdVersion, "comboOfdVersion");
            this.comboOfdVersion.EnterMoveNextControl = true;
            this.comboOfdVersion.Name = "comboOfdVersion";
            this.comboOfdVersion.Properties.AddIfNotExists = false;
            this.comboOfdVersion.Properties.AllowNullInput = global::DevExpress.Utils.DefaultBoolean.False;
            this.comboOfdVersion.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(((global::DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboOfdVersion.Properties.Buttons"))))});
            this.comboOfdVersion.Properties.CurrentObject = null;
            this.comboOfdVersion.Properties.DataModel = null;
            this.comboOfdVersion.Properties.DropDownRows = 8;
            this.comboOfdVersion.Properties.ExactNameDeletedITemsShow = true;
            this.comboOfdVersion.Properties.FirstColumnWidth = 20;
            this.comboOfdVersion.Properties.HotTrackItems = false;
            this.comboOfdVersion.Properties.ImmediatePopup = true;
            this.comboOfdVersion.Properties.NullText = resources.GetString("comboOfdVersion.Properties.NullText");
            this.comboOfdVersion.Properties.ShowAddButton = false;
            this.comboOfdVersion.Properties.ShowEditButton = false;
            this.comboOfdVersion.Properties.ShowFooter = false;
            this.comboOfdVersion.Properties.ShowHeader = false;
            this.comboOfdVersion.Properties.ShowPopupShadow = false;
            this.comboOfdVersion.Properties.SortData = false;
            this.comboOfdVersion.Properties.TextEditStyle = global::DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.comboOfdVersion.Properties.ValidateOnEnterKey = true;
            this.comboOfdVersion.EditValueChanged += new global::System.EventHandler(this.comboOfdVersion_EditValueChanged);
            // 
            // spinCashNumber
            // 
            resources.ApplyResources(this.spinCashNumber, "spinCashNumber");
            this.spinCashNumber.Name = "spinCashNumber";
            this.spinCashNumber.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinCashNumber.Properties.DisplayFormat.FormatString = "d0";
            this.spinCashNumber.Properties.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.spinCashNumber.Properties.EditFormat.FormatString = "d0";
            this.spinCashNumber.Properties.EditFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.spinCashNumber.Properties.IsFloatValue = false;
            this.spinCashNumber.Properties.Mask.EditMask = resources.GetString("spinCashNumber.Properties.Mask.EditMask");
            this.spinCashNumber.Properties.MaxValue = new decimal(new int[] {
            MAX_CASH_NUMBER,
            0,
            0,
            0});
            this.spinCashNumber.EditValueChanged += new global::System.EventHandler(this.spinCashNumber_EditValueChanged);
            this.spinCashNumber.EditValueChanging += new global::DevExpress.XtraEditors.Controls.ChangingEventHandler(this.spinCashNumber_EditValueChanging);
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.checkSlipDoc, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.checkPrintOrderNumber, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.checkNDS, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.checkFullCheque, 0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // checkSlipDoc
            // 
            resources.ApplyResources(this.checkSlipDoc, "checkSlipDoc");
            this.checkSlipDoc.Name = "checkSlipDoc";
            this.checkSlipDoc.Properties.Caption = resources.GetString("checkSlipDoc.Properties.Caption");
            this.checkSlipDoc.CheckedChanged += new global::System.EventHandler(this.checkSlipDoc_CheckedChanged);
            // 
            // checkPrintOrderNumber
            // 
            resources.ApplyResources(this.checkPrintOrderNumber, "checkPrintOrderNumber");
            this.checkPrintOrderNumber.Name = "checkPrintOrderNumber";
            this.checkPrintOrderNumber.Properties.Caption = resources.GetString("checkPrintOrderNumber.Properties.Caption");
            this.checkPrintOrderNumber.CheckedChanged += new global::System.EventHandler(this.checkPrintOrderNumber_CheckedChanged);
            // 
            // checkNDS
            // 
            resources.ApplyResources(this.checkNDS, "checkNDS");
            this.checkNDS.Name = "checkNDS";
            this.checkNDS.Properties.Caption = resources.GetString("checkNDS.Properties.Caption");
            this.checkNDS.CheckedChanged += new global::System.EventHandler(this.checkNDS_CheckedChanged);
            // 
            // checkFullCheque
            // 
            resources.ApplyResources(this.checkFullCheque, "checkFullCheque");
            this.checkFullCheque.Name = "checkFullCheque";
            this.checkFullCheque.Properties.Caption = resources.GetString("checkFullCheque.Properties.Caption");
            this.checkFullCheque.CheckedChanged += new global::System.EventHandler(this.checkFullCheque_CheckedChanged);
            // 
            // labelPassword
            // 
            resources.ApplyResources(this.labelPassword, "labelPassword");
            this.labelPassword.Name = "labelPassword";
            // 
            // editPassword
            // 
            resources.ApplyResources(this.editPassword, "editPassword");
            this.editPassword.DisableValidationOnLostFocus = false;
            this.editPassword.Name = "editPassword";
            this.editPassword.Properties.AllowNullInput = global::DevExpress.Utils.DefaultBoolean.True;
            this.editPassword.Properties.Appearance.BackColor = ((global::System.Drawing.Color)(resources.GetObject("editPassword.Properties.Appearance.BackColor")));
            this.editPassword.Properties.Appearance.Options.UseBackColor = true;
            this.editPassword.EditValueChanged += new global::System.EventHandler(this.editPassword_EditValueChanged);
            // 
            // labelModel
            // 
            resources.ApplyResources(this.labelModel, "labelModel");
            this.labelModel.Name = "labelModel";
            // 
            // comboModel
            // 
            resources.ApplyResources(this.comboModel, "comboModel");
            this.comboModel.EnterMoveNextControl = true;
            this.comboModel.Name = "comboModel";
            this.comboModel.Properties.AddIfNotExists = false;
            this.comboModel.Properties.AllowNullInput = global::DevExpress.Utils.DefaultBoolean.False;
            this.comboModel.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(((global::DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboModel.Properties.Buttons"))))});
            this.comboModel.Properties.CurrentObject = null;
            this.comboModel.Properties.DataModel = null;
            this.comboModel.Properties.DropDownRows = 2;
            this.comboModel.Properties.ExactNameDeletedITemsShow = true;
            this.comboModel.Properties.FirstColumnWidth = 20;
            this.comboModel.Properties.HotTrackItems = false;
            this.comboModel.Properties.ImmediatePopup = true;
            this.comboModel.Properties.NullText = resources.GetString("comboModel.Properties.NullText");
            this.comboModel.Properties.ShowAddButton = false;
            this.comboModel.Properties.ShowEditButton = false;
            this.comboModel.Properties.ShowFooter = false;
            this.comboModel.Properties.ShowHeader = false;
            this.comboModel.Properties.ShowPopupShadow = false;
            this.comboModel.Properties.SortData = false;
            this.comboModel.Properties.TextEditStyle = global::DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.comboModel.Properties.ValidateOnEnterKey = true;
            this.comboModel.EditValueChanged += new global::System.EventHandler(this.comboModel_EditValueChanged);
            // 
            // labelDrawer
            // 
            resources.ApplyResources(this.labelDrawer, "labelDrawer");
            this.labelDrawer.Name = "labelDrawer";
            // 
            // comboDrawer
            // 
            resources.ApplyResources(this.comboDrawer, "comboDrawer");
            this.comboDrawer.EnterMoveNextControl = true;
            this.comboDrawer.Name = "comboDrawer";
            this.comboDrawer.Properties.AddIfNotExists = false;
            this.comboDrawer.Properties.AllowNullInput = global::DevExpress.Utils.DefaultBoolean.False;
            this.comboDrawer.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(((global::DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboDrawer.Properties.Buttons"))))});
            this.comboDrawer.Properties.CurrentObject = null;
            this.comboDrawer.Properties.DataModel = null;
            this.comboDrawer.Properties.DropDownRows = 2;
            this.comboDrawer.Properties.ExactNameDeletedITemsShow = true;
            this.comboDrawer.Properties.FirstColumnWidth = 20;
            this.comboDrawer.Properties.HotTrackItems = false;
            this.comboDrawer.Properties.ImmediatePopup = true;
            this.comboDrawer.Properties.NullText = resources.GetString("comboDrawer.Properties.NullText");
            this.comboDrawer.Properties.ShowAddButton = false;
            this.comboDrawer.Properties.ShowEditButton = false;
            this.comboDrawer.Properties.ShowFooter = false;
            this.comboDrawer.Properties.ShowHeader = false;
            this.comboDrawer.Properties.ShowPopupShadow = false;
            this.comboDrawer.Properties.SortData = false;
            this.comboDrawer.Properties.TextEditStyle = global::DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.comboDrawer.Properties.ValidateOnEnterKey = true;
            this.comboDrawer.EditValueChanged += new global::System.EventHandler(this.comboDrawer_EditValueChanged);
            // 
            // checkUseCustomerDisplay
            // 
            resources.ApplyResources(this.checkUseCustomerDisplay, "checkUseCustomerDisplay");
            this.checkUseCustomerDisplay.Name = "checkUseCustomerDisplay";
            this.checkUseCustomerDisplay.Properties.Appearance.Options.UseTextOptions = true;
            this.checkUseCustomerDisplay.Properties.Appearance.TextOptions.WordWrap = global::DevExpress.Utils.WordWrap.NoWrap;
            this.checkUseCustomerDisplay.Properties.Caption = resources.GetString("checkUseCustomerDisplay.Properties.Caption");
            this.checkUseCustomerDisplay.CheckedChanged += new global::System.EventHandler(this.checkUseCustomerDisplay_CheckedChanged);
            // 
            // tableLayoutPanelCustomerDisplay
            // 
            resources.ApplyResources(this.tableLayoutPanelCustomerDisplay, "tableLayoutPanelCustomerDisplay");
            this.tableLayoutPanelCustomerDisplay.Controls.Add(this.editCustomerDisplayIdleText, 1, 0);
            this.tableLayoutPanelCustomerDisplay.Controls.Add(this.labelCustomerDisplayIdleText, 0, 0);
            this.tableLayoutPanelCustomerDisplay.Controls.Add(this.spinCustomerDislpayRows, 3, 1);
            this.tableLayoutPanelCustomerDisplay.Controls.Add(this.spinCustomerDislpayChars, 1, 1);
            this.tableLayoutPanelCustomerDisplay.Controls.Add(this.labelCustomerDisplayChars, 0, 1);
            this.tableLayoutPanelCustomerDisplay.Controls.Add(this.labelCustomerDisplayRows, 2, 1);
            this.tableLayoutPanelCustomerDisplay.Name = "tableLayoutPanelCustomerDisplay";
            // 
            // editCustomerDisplayIdleText
            // 
            resources.ApplyResources(this.editCustomerDisplayIdleText, "editCustomerDisplayIdleText");
            this.tableLayoutPanelCustomerDisplay.SetColumnSpan(this.editCustomerDisplayIdleText, 3);
            this.editCustomerDisplayIdleText.DisableValidationOnLostFocus = false;
            this.editCustomerDisplayIdleText.Name = "editCustomerDisplayIdleText";
            this.editCustomerDisplayIdleText.Properties.AllowNullInput = global::DevExpress.Utils.DefaultBoolean.True;
            this.editCustomerDisplayIdleText.Properties.Appearance.BackColor = ((global::System.Drawing.Color)(resources.GetObject("editCustomerDisplayIdleText.Properties.Appearance.BackColor")));
            this.editCustomerDisplayIdleText.Properties.Appearance.Options.UseBackColor = true;
            // 
            // labelCustomerDisplayIdleText
            // 
            resources.ApplyResources(this.labelCustomerDisplayIdleText, "labelCustomerDisplayIdleText");
            this.labelCustomerDisplayIdleText.Name = "labelCustomerDisplayIdleText";
            // 
            // spinCustomerDislpayRows
            // 
            resources.ApplyResources(this.spinCustomerDislpayRows, "spinCustomerDislpayRows");
            this.spinCustomerDislpayRows.Name = "spinCustomerDislpayRows";
            this.spinCustomerDislpayRows.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinCustomerDislpayRows.Properties.DisplayFormat.FormatString = "d0";
            this.spinCustomerDislpayRows.Properties.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.spinCustomerDislpayRows.Properties.EditFormat.FormatString = "d0";
            this.spinCustomerDislpayRows.Properties.EditFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.spinCustomerDislpayRows.Properties.IsFloatValue = false;
            this.spinCustomerDislpayRows.Properties.Mask.EditMask = resources.GetString("spinCustomerDislpayRows.Properties.Mask.EditMask");
            this.spinCustomerDislpayRows.Properties.MaxValue = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.spinCustomerDislpayRows.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // spinCustomerDislpayChars
            // 
            resources.ApplyResources(this.spinCustomerDislpayChars, "spinCustomerDislpayChars");
            this.spinCustomerDislpayChars.Name = "spinCustomerDislpayChars";
            this.spinCustomerDislpayChars.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinCustomerDislpayChars.Properties.DisplayFormat.FormatString = "d0";
            this.spinCustomerDislpayChars.Properties.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.spinCustomerDislpayChars.Properties.EditFormat.FormatString = "d0";
            this.spinCustomerDislpayChars.Properties.EditFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.spinCustomerDislpayChars.Properties.IsFloatValue = false;
            this.spinCustomerDislpayChars.Properties.Mask.EditMask = resources.GetString("spinCustomerDislpayChars.Properties.Mask.EditMask");
            this.spinCustomerDislpayChars.Properties.MaxValue = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.spinCustomerDislpayChars.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labelCustomerDisplayChars
            // 
            resources.ApplyResources(this.labelCustomerDisplayChars, "labelCustomerDisplayChars");
            this.labelCustomerDisplayChars.Name = "labelCustomerDisplayChars";
            // 
            // labelCustomerDisplayRows
            // 
            resources.ApplyResources(this.labelCustomerDisplayRows, "labelCustomerDisplayRows");
            this.labelCustomerDisplayRows.Name = "labelCustomerDisplayRows";
            // 
            // labelTextInCheque
            // 
            resources.ApplyResources(this.labelTextInCheque, "labelTextInCheque");
            this.labelTextInCheque.Name = "labelTextInCheque";
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
            this.tableLayoutPanel3.Controls.Add(this.labelCharCount, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.spinFont0Attribute, 3, 0);
            this.tableLayoutPanel3.Controls.Add(this.labelFont0Attribute, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.spinCharCount, 1, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // labelCharCount
            // 
            resources.ApplyResources(this.labelCharCount, "labelCharCount");
            this.labelCharCount.Name = "labelCharCount";
            // 
            // spinFont0Attribute
            // 
            resources.ApplyResources(this.spinFont0Attribute, "spinFont0Attribute");
            this.spinFont0Attribute.Name = "spinFont0Attribute";
            this.spinFont0Attribute.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinFont0Attribute.Properties.DisplayFormat.FormatString = "d0";
            this.spinFont0Attribute.Properties.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.spinFont0Attribute.Properties.EditFormat.FormatString = "d0";
            this.spinFont0Attribute.Properties.EditFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.spinFont0Attribute.Properties.IsFloatValue = false;
            this.spinFont0Attribute.Properties.Mask.EditMask = resources.GetString("spinFont0Attribute.Properties.Mask.EditMask");
            this.spinFont0Attribute.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinFont0Attribute.Properties.MinValue = new decimal(new int[] {
            19,
            0,
            0,
            0});
            // 
            // labelFont0Attribute
            // 
            resources.ApplyResources(this.labelFont0Attribute, "labelFont0Attribute");
            this.labelFont0Attribute.Name = "labelFont0Attribute";
            // 
            // spinCharCount
            // 
            resources.ApplyResources(this.spinCharCount, "spinCharCount");
            this.spinCharCount.Name = "spinCharCount";
            this.spinCharCount.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinCharCount.Properties.DisplayFormat.FormatString = "d0";
            this.spinCharCount.Properties.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.spinCharCount.Properties.EditFormat.FormatString = "d0";
            this.spinCharCount.Properties.EditFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.spinCharCount.Properties.IsFloatValue = false;
            this.spinCharCount.Properties.Mask.EditMask = resources.GetString("spinCharCount.Properties.Mask.EditMask");
            this.spinCharCount.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinCharCount.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinCharCount.EditValueChanged += new global::System.EventHandler(this.spinCharCount_EditValueChanged);
            // 
            // tableLayoutPanel4
            // 
            resources.ApplyResources(this.tableLayoutPanel4, "tableLayoutPanel4");
            this.tableLayoutPanel4.Controls.Add(this.cmbCloseEncashment, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.checkEditChange, 1, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            // 
            // cmbCloseEncashment
            // 
            resources.ApplyResources(this.cmbCloseEncashment, "cmbCloseEncashment");
            this.cmbCloseEncashment.Name = "cmbCloseEncashment";
            this.cmbCloseEncashment.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(((global::DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbCloseEncashment.Properties.Buttons"))))});
            this.cmbCloseEncashment.Properties.TextEditStyle = global::DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbCloseEncashment.EditValueChanged += new global::System.EventHandler(this.cmbCloseEncashment_EditValueChanged);
            // 
            // checkEditChange
            // 
            resources.ApplyResources(this.checkEditChange, "checkEditChange");
            this.checkEditChange.Name = "checkEditChange";
            this.checkEditChange.Properties.Caption = resources.GetString("checkEditChange.Properties.Caption");
            this.checkEditChange.CheckedChanged += new global::System.EventHandler(this.checkEditChange_CheckedChanged);
            // 
            // labelRestaurantPrintOption
            // 
            resources.ApplyResources(this.labelRestaurantPrintOption, "labelRestaurantPrintOption");
            this.labelRestaurantPrintOption.Name = "labelRestaurantPrintOption";
            // 
            // comboRestaurantPrintOption
            // 
            resources.ApplyResources(this.comboRestaurantPrintOption, "comboRestaurantPrintOption");
            this.comboRestaurantPrintOption.EnterMoveNextControl = true;
            this.comboRestaurantPrintOption.Name = "comboRestaurantPrintOption";
            this.comboRestaurantPrintOption.Properties.AddIfNotExists = false;
            this.comboRestaurantPrintOption.Properties.AllowNullInput = global::DevExpress.Utils.DefaultBoolean.False;
            this.comboRestaurantPrintOption.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(((global::DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboRestaurantPrintOption.Properties.Buttons"))))});
            this.comboRestaurantPrintOption.Properties.CurrentObject = null;
            this.comboRestaurantPrintOption.Properties.DataModel = null;
            this.comboRestaurantPrintOption.Properties.DropDownRows = 8;
            this.comboRestaurantPrintOption.Properties.ExactNameDeletedITemsShow = true;
            this.comboRestaurantPrintOption.Properties.FirstColumnWidth = 20;
            this.comboRestaurantPrintOption.Properties.HotTrackItems = false;
            this.comboRestaurantPrintOption.Properties.ImmediatePopup = true;
            this.comboRestaurantPrintOption.Properties.NullText = resources.GetString("comboRestaurantPrintOption.Properties.NullText");
            this.comboRestaurantPrintOption.Properties.ShowAddButton = false;
            this.comboRestaurantPrintOption.Properties.ShowEditButton = false;
            this.comboRestaurantPrintOption.Properties.ShowFooter = false;
            this.comboRestaurantPrintOption.Properties.ShowHeader = false;
            this.comboRestaurantPrintOption.Properties.ShowPopupShadow = false;
            this.comboRestaurantPrintOption.Properties.SortData = false;
            this.comboRestaurantPrintOption.Properties.TextEditStyle = global::DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.comboRestaurantPrintOption.Properties.ValidateOnEnterKey = true;
            this.comboRestaurantPrintOption.EditValueChanged += new global::System.EventHandler(this.comboRestaurantPrintOption_EditValueChanged);
            // 
            // labelCdCRPort
            // 
            resources.ApplyResources(this.labelCdCRPort, "labelCdCRPort");
            this.labelCdCRPort.Name = "labelCdCRPort";
            // 
            // comboCdCRPort
            // 
            resources.ApplyResources(this.comboCdCRPort, "comboCdCRPort");
            this.comboCdCRPort.EnterMoveNextControl = true;
            this.comboCdCRPort.Name = "comboCdCRPort";
            this.comboCdCRPort.Properties.AddIfNotExists = false;
            this.comboCdCRPort.Properties.AllowNullInput = global::DevExpress.Utils.DefaultBoolean.False;
            this.comboCdCRPort.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(((global::DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboCdCRPort.Properties.Buttons"))))});
            this.comboCdCRPort.Properties.CurrentObject = null;
            this.comboCdCRPort.Properties.DataModel = null;
            this.comboCdCRPort.Properties.DropDownRows = 2;
            this.comboCdCRPort.Properties.ExactNameDeletedITemsShow = true;
            this.comboCdCRPort.Properties.FirstColumnWidth = 20;
            this.comboCdCRPort.Properties.HotTrackItems = false;
            this.comboCdCRPort.Properties.ImmediatePopup = true;
            this.comboCdCRPort.Properties.NullText = resources.GetString("comboCdCRPort.Properties.NullText");
            this.comboCdCRPort.Properties.ShowAddButton = false;
            this.comboCdCRPort.Properties.ShowEditButton = false;
            this.comboCdCRPort.Properties.ShowFooter = false;
            this.comboCdCRPort.Properties.ShowHeader = false;
            this.comboCdCRPort.Properties.ShowPopupShadow = false;
            this.comboCdCRPort.Properties.SortData = false;
            this.comboCdCRPort.Properties.TextEditStyle = global::DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.comboCdCRPort.Properties.ValidateOnEnterKey = true;
            this.comboCdCRPort.EditValueChanged += new global::System.EventHandler(this.comboCdCRPort_EditValueChanged);
            // 
            // labelCdCOMPort
            // 
            resources.ApplyResources(this.labelCdCOMPort, "labelCdCOMPort");
            this.labelCdCOMPort.Name = "labelCdCOMPort";
            // 
            // spinCdCOMPort
            // 
            resources.ApplyResources(this.spinCdCOMPort, "spinCdCOMPort");
            this.spinCdCOMPort.Name = "spinCdCOMPort";
            this.spinCdCOMPort.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinCdCOMPort.Properties.DisplayFormat.FormatString = "d0";
            this.spinCdCOMPort.Properties.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.spinCdCOMPort.Properties.EditFormat.FormatString = "d0";
            this.spinCdCOMPort.Properties.EditFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.spinCdCOMPort.Properties.IsFloatValue = false;
            this.spinCdCOMPort.Properties.Mask.EditMask = resources.GetString("spinCdCOMPort.Properties.Mask.EditMask");
            this.spinCdCOMPort.Properties.MaxValue = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.spinCdCOMPort.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinCdCOMPort.EditValueChanged += new global::System.EventHandler(this.spinCdCOMPort_EditValueChanged);
            // 
            // cashDrawerChoosingControl
            // 
            resources.ApplyResources(this.cashDrawerChoosingControl, "cashDrawerChoosingControl");
            this.cashDrawerChoosingControl.Appearance.BackColor = ((global::System.Drawing.Color)(resources.GetObject("cashDrawerChoosingControl.Appearance.BackColor")));
            this.cashDrawerChoosingControl.Appearance.Options.UseBackColor = true;
            this.cashDrawerChoosingControl.CashDrawerHolders = null;
            tableLayoutPanel1.SetColumnSpan(this.cashDrawerChoosingControl, 2);
            this.cashDrawerChoosingControl.Name = "cashDrawerChoosingControl";
            // 
            // checkCashDrawer
            // 
            resources.ApplyResources(this.checkCashDrawer, "checkCashDrawer");
            tableLayoutPanel1.SetColumnSpan(this.checkCashDrawer, 2);
            this.checkCashDrawer.Name = "checkCashDrawer";
            this.checkCashDrawer.Properties.Caption = resources.GetString("checkCashDrawer.Properties.Caption");
            this.checkCashDrawer.CheckedChanged += new global::System.EventHandler(this.checkCashDrawer_CheckedChanged);
            // 
            // labelCodepage
            // 
            resources.ApplyResources(this.labelCodepage, "labelCodepage");
            this.labelCodepage.Name = "labelCodepage";
            // 
            // editCodepage
            // 
            resources.ApplyResources(this.editCodepage, "editCodepage");
            this.editCodepage.DisableValidationOnLostFocus = false;
            this.editCodepage.Name = "editCodepage";
            this.editCodepage.Properties.AllowNullInput = global::DevExpress.Utils.DefaultBoolean.True;
            this.editCodepage.EditValueChanged += new global::System.EventHandler(this.editCodepage_EditValueChanged);
            // 
            // labelTaxationSystem
            // 
            resources.ApplyResources(this.labelTaxationSystem, "labelTaxationSystem");
            this.labelTaxationSystem.Name = "labelTaxationSystem";
            // 
            // comboTaxationSystem
            // 
            resources.ApplyResources(this.comboTaxationSystem, "comboTaxationSystem");
            this.comboTaxationSystem.EnterMoveNextControl = true;
            this.comboTaxationSystem.Name = "comboTaxationSystem";
            this.comboTaxationSystem.Properties.AddIfNotExists = false;
            this.comboTaxationSystem.Properties.AllowNullInput = global::DevExpress.Utils.DefaultBoolean.False;
            this.comboTaxationSystem.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(((global::DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboTaxationSystem.Properties.Buttons"))))});
            this.comboTaxationSystem.Properties.CurrentObject = null;
            this.comboTaxationSystem.Properties.DataModel = null;
            this.comboTaxationSystem.Properties.DropDownRows = 8;
            this.comboTaxationSystem.Properties.ExactNameDeletedITemsShow = true;
            this.comboTaxationSystem.Properties.FirstColumnWidth = 20;
            this.comboTaxationSystem.Properties.HotTrackItems = false;
            this.comboTaxationSystem.Properties.ImmediatePopup = true;
            this.comboTaxationSystem.Properties.NullText = resources.GetString("comboTaxationSystem.Properties.NullText");
            this.comboTaxationSystem.Properties.ShowAddButton = false;
            this.comboTaxationSystem.Properties.ShowEditButton = false;
            this.comboTaxationSystem.Properties.ShowFooter = false;
            this.comboTaxationSystem.Properties.ShowHeader = false;
            this.comboTaxationSystem.Properties.ShowPopupShadow = false;
            this.comboTaxationSystem.Properties.SortData = false;
            this.comboTaxationSystem.Properties.TextEditStyle = global::DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.comboTaxationSystem.Properties.ValidateOnEnterKey = true;
            this.comboTaxationSystem.EditValueChanged += new global::System.EventHandler(this.comboTaxationSystem_EditValueChanged);
            // 
            // comboUploadScheme
            // 
            resources.ApplyResources(this.comboUploadScheme, "comboUploadScheme");
            this.comboUploadScheme.EnterMoveNextControl = true;
            this.comboUploadScheme.Name = "comboUploadScheme";
            this.comboUploadScheme.Properties.AddIfNotExists = false;
            this.comboUploadScheme.Properties.AllowNullInput = global::DevExpress.Utils.DefaultBoolean.False;
            this.comboUploadScheme.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(((global::DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboUploadScheme.Properties.Buttons"))))});
            this.comboUploadScheme.Properties.CurrentObject = null;
            this.comboUploadScheme.Properties.DataModel = null;
            this.comboUploadScheme.Properties.DropDownRows = 8;
            this.comboUploadScheme.Properties.ExactNameDeletedITemsShow = true;
            this.comboUploadScheme.Properties.FirstColumnWidth = 20;
            this.comboUploadScheme.Properties.ImmediatePopup = true;
            this.comboUploadScheme.Properties.NullText = resources.GetString("comboUploadScheme.Properties.NullText");
            this.comboUploadScheme.Properties.ShowAddButton = false;
            this.comboUploadScheme.Properties.ShowEditButton = false;
            this.comboUploadScheme.Properties.ShowFooter = false;
            this.comboUploadScheme.Properties.ShowHeader = false;
            this.comboUploadScheme.Properties.ShowPopupShadow = false;
            this.comboUploadScheme.Properties.SortData = false;
            this.comboUploadScheme.Properties.ValidateOnEnterKey = true;
            // 
            // comboBoxPrepayRegister
            // 
            resources.ApplyResources(this.comboBoxPrepayRegister, "comboBoxPrepayRegister");
            this.comboBoxPrepayRegister.EnterMoveNextControl = true;
            this.comboBoxPrepayRegister.Name = "comboBoxPrepayRegister";
            this.comboBoxPrepayRegister.Properties.AllowNullInput = global::DevExpress.Utils.DefaultBoolean.False;
            this.comboBoxPrepayRegister.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(((global::DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxPrepayRegister.Properties.Buttons"))))});
            this.comboBoxPrepayRegister.Properties.DropDownRows = 8;
            this.comboBoxPrepayRegister.Properties.ImmediatePopup = true;
            this.comboBoxPrepayRegister.Properties.ShowPopupShadow = false;
            this.comboBoxPrepayRegister.Properties.ValidateOnEnterKey = true;
            // 
            // lblCloseEncashment
            // 
            resources.ApplyResources(this.lblCloseEncashment, "lblCloseEncashment");
            this.lblCloseEncashment.Name = "lblCloseEncashment";
            // 
            // comboBoxTaxItem
            // 
            resources.ApplyResources(this.comboBoxTaxItem, "comboBoxTaxItem");
            this.comboBoxTaxItem.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(((global::DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxTaxItem.Buttons"))))});
            this.comboBoxTaxItem.Columns.AddRange(new global::DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new global::DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("comboBoxTaxItem.Columns"), resources.GetString("comboBoxTaxItem.Columns1"))});
            this.comboBoxTaxItem.Name = "comboBoxTaxItem";
            this.comboBoxTaxItem.ShowFooter = false;
            this.comboBoxTaxItem.ShowHeader = false;
            this.comboBoxTaxItem.ShowLines = false;
            this.comboBoxTaxItem.CustomDisplayText += new global::DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.comboBoxTaxItem_CustomDisplayText);
            // 
            // labelPortType
            // 
            resources.ApplyResources(this.labelPortType, "labelPortType");
            this.labelPortType.Name = "labelPortType";
            // 
            // tabControl
            // 
            resources.ApplyResources(this.tabControl, "tabControl");
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedTabPage = this.TabPageGeneral;
            this.tabControl.TabPages.AddRange(new global::DevExpress.XtraTab.XtraTabPage[] {
            this.TabPageGeneral,
            this.tabPagePaymentType,
            this.tabPageTaxItem,
            this.tabPageAdditional});
            this.tabControl.SelectedPageChanging += new global::DevExpress.XtraTab.TabPageChangingEventHandler(this.tabControl_SelectedPageChanging);
            // 
            // TabPageGeneral
            // 
            this.TabPageGeneral.Controls.Add(tableLayoutPanel1);
            this.TabPageGeneral.Controls.Add(this.radioType);
            this.TabPageGeneral.Controls.Add(this.labelPortType);
            this.TabPageGeneral.Name = "TabPageGeneral";
            resources.ApplyResources(this.TabPageGeneral, "TabPageGeneral");
            // 
            // radioType
            // 
            resources.ApplyResources(this.radioType, "radioType");
            this.radioType.Name = "radioType";
            this.radioType.Properties.Appearance.BackColor = ((global::System.Drawing.Color)(resources.GetObject("radioType.Properties.Appearance.BackColor")));
            this.radioType.Properties.Appearance.Font = ((global::System.Drawing.Font)(resources.GetObject("radioType.Properties.Appearance.Font")));
            this.radioType.Properties.Appearance.Options.UseBackColor = true;
            this.radioType.Properties.Appearance.Options.UseFont = true;
            this.radioType.Properties.AppearanceDisabled.BackColor = ((global::System.Drawing.Color)(resources.GetObject("radioType.Properties.AppearanceDisabled.BackColor")));
            this.radioType.Properties.AppearanceDisabled.Font = ((global::System.Drawing.Font)(resources.GetObject("radioType.Properties.AppearanceDisabled.Font")));
            this.radioType.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.radioType.Properties.AppearanceDisabled.Options.UseFont = true;
            this.radioType.Properties.BorderStyle = global::DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioType.Properties.Columns = 2;
            this.radioType.Properties.GlyphAlignment = global::DevExpress.Utils.HorzAlignment.Default;
            this.radioType.Properties.Items.AddRange(new global::DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new global::DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetString("radioType.Properties.Items"), resources.GetString("radioType.Properties.Items1")),
            new global::DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetString("radioType.Properties.Items2"), resources.GetString("radioType.Properties.Items3"))});
            // 
            // tabPagePaymentType
            // 
            this.tabPagePaymentType.Controls.Add(this.gridPaymentType);
            this.tabPagePaymentType.Name = "tabPagePaymentType";
            resources.ApplyResources(this.tabPagePaymentType, "tabPagePaymentType");
            // 
            // gridPaymentType
            // 
            this.gridPaymentType.ColumnsRemovingAvailable = true;
            resources.ApplyResources(this.gridPaymentType, "gridPaymentType");
            this.gridPaymentType.MainView = this.gridMapView;
            this.gridPaymentType.MenuItemsFactory = menuItemsFactory;
            this.gridPaymentType.Name = "gridPaymentType";
            this.gridPaymentType.RepositoryItems.AddRange(new global::DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.comboBoxPaymentRegisterId});
            this.gridPaymentType.RestoreLayout = true;
            this.gridPaymentType.SaveLayout = false;
            this.gridPaymentType.ShowAddMenuItem = false;
            this.gridPaymentType.ShowClipboardMenu = false;
            this.gridPaymentType.ShowContextMenu = false;
            this.gridPaymentType.ShowDeleteMenuItem = false;
            this.gridPaymentType.ShowEditMenuItem = false;
            this.gridPaymentType.UseMultyColumnSortHelper = false;
            this.gridPaymentType.ViewCollection.AddRange(new global::DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridMapView});
            // 
            // gridMapView
            // 
            this.gridMapView.AllowCopy = false;
            this.gridMapView.AllowCut = false;
            this.gridMapView.AllowPaste = false;
            this.gridMapView.Appearance.FocusedCell.BackColor = ((global::System.Drawing.Color)(resources.GetObject("gridMapView.Appearance.FocusedCell.BackColor")));
            this.gridMapView.Appearance.FocusedCell.ForeColor = ((global::System.Drawing.Color)(resources.GetObject("gridMapView.Appearance.FocusedCell.ForeColor")));
            this.gridMapView.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridMapView.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridMapView.Appearance.FocusedRow.BackColor = ((global::System.Drawing.Color)(resources.GetObject("gridMapView.Appearance.FocusedRow.BackColor")));
            this.gridMapView.Appearance.FocusedRow.ForeColor = ((global::System.Drawing.Color)(resources.GetObject("gridMapView.Appearance.FocusedRow.ForeColor")));
            this.gridMapView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridMapView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridMapView.Appearance.HideSelectionRow.BackColor = ((global::System.Drawing.Color)(resources.GetObject("gridMapView.Appearance.HideSelectionRow.BackColor")));
            this.gridMapView.Appearance.HideSelectionRow.ForeColor = ((global::System.Drawing.Color)(resources.GetObject("gridMapView.Appearance.HideSelectionRow.ForeColor")));
            this.gridMapView.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridMapView.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridMapView.Appearance.HorzLine.BackColor = ((global::System.Drawing.Color)(resources.GetObject("gridMapView.Appearance.HorzLine.BackColor")));
            this.gridMapView.Appearance.HorzLine.ForeColor = ((global::System.Drawing.Color)(resources.GetObject("gridMapView.Appearance.HorzLine.ForeColor")));
            this.gridMapView.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridMapView.Appearance.HorzLine.Options.UseForeColor = true;
            this.gridMapView.Appearance.OddRow.BackColor = ((global::System.Drawing.Color)(resources.GetObject("gridMapView.Appearance.OddRow.BackColor")));
            this.gridMapView.Appearance.OddRow.Options.UseBackColor = true;
            this.gridMapView.Appearance.SelectedRow.BackColor = ((global::System.Drawing.Color)(resources.GetObject("gridMapView.Appearance.SelectedRow.BackColor")));
            this.gridMapView.Appearance.SelectedRow.ForeColor = ((global::System.Drawing.Color)(resources.GetObject("gridMapView.Appearance.SelectedRow.ForeColor")));
            this.gridMapView.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridMapView.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridMapView.Columns.AddRange(new global::DevExpress.XtraGrid.Columns.GridColumn[] {
            gridColumnPaymentType,
            this.gridColumnPaymentRegisterId,
            this.gridColumnRegisterName});
            this.gridMapView.ExcelExportGridHeader = null;
            this.gridMapView.GridControl = this.gridPaymentType;
            this.gridMapView.Name = "gridMapView";
            this.gridMapView.OptionsCustomization.AllowColumnMoving = false;
            this.gridMapView.OptionsCustomization.AllowFilter = false;
            this.gridMapView.OptionsCustomization.AllowGroup = false;
            this.gridMapView.OptionsDetail.AllowZoomDetail = false;
            this.gridMapView.OptionsDetail.EnableMasterViewMode = false;
            this.gridMapView.OptionsDetail.ShowDetailTabs = false;
            this.gridMapView.OptionsDetail.SmartDetailExpand = false;
            this.gridMapView.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridMapView.OptionsFilter.AllowMRUFilterList = false;
            this.gridMapView.OptionsMenu.EnableColumnMenu = false;
            this.gridMapView.OptionsMenu.EnableFooterMenu = false;
            this.gridMapView.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridMapView.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridMapView.OptionsView.ColumnAutoWidth = false;
            this.gridMapView.OptionsView.EnableAppearanceOddRow = true;
            this.gridMapView.OptionsView.ShowDetailButtons = false;
            this.gridMapView.OptionsView.ShowFilterPanelMode = global::DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridMapView.OptionsView.ShowGroupPanel = false;
            this.gridMapView.CellValueChanged += new global::DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridMapView_CellValueChanged);
            // 
            // gridColumnPaymentRegisterId
            // 
            resources.ApplyResources(this.gridColumnPaymentRegisterId, "gridColumnPaymentRegisterId");
            this.gridColumnPaymentRegisterId.ColumnEdit = this.comboBoxPaymentRegisterId;
            this.gridColumnPaymentRegisterId.FieldName = "PaymentRegisterId";
            this.gridColumnPaymentRegisterId.Name = "gridColumnPaymentRegisterId";
            this.gridColumnPaymentRegisterId.OptionsColumn.AllowGroup = global::DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnPaymentRegisterId.OptionsColumn.AllowMerge = global::DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnPaymentRegisterId.OptionsColumn.AllowMove = false;
            this.gridColumnPaymentRegisterId.OptionsColumn.AllowSort = global::DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnPaymentRegisterId.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnPaymentRegisterId.OptionsFilter.AllowFilter = false;
            this.gridColumnPaymentRegisterId.OptionsFilter.ImmediateUpdateAutoFilter = false;
            // 
            // comboBoxPaymentRegisterId
            // 
            this.comboBoxPaymentRegisterId.AllowNullInput = global::DevExpress.Utils.DefaultBoolean.True;
            this.comboBoxPaymentRegisterId.AutoComplete = false;
            resources.ApplyResources(this.comboBoxPaymentRegisterId, "comboBoxPaymentRegisterId");
            this.comboBoxPaymentRegisterId.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(((global::DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxPaymentRegisterId.Buttons"))))});
            this.comboBoxPaymentRegisterId.Name = "comboBoxPaymentRegisterId";
            this.comboBoxPaymentRegisterId.TextEditStyle = global::DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // gridColumnRegisterName
            // 
            resources.ApplyResources(this.gridColumnRegisterName, "gridColumnRegisterName");
            this.gridColumnRegisterName.FieldName = "RegisterName";
            this.gridColumnRegisterName.MinWidth = 40;
            this.gridColumnRegisterName.Name = "gridColumnRegisterName";
            this.gridColumnRegisterName.OptionsColumn.AllowGroup = global::DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnRegisterName.OptionsColumn.AllowMerge = global::DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnRegisterName.OptionsColumn.AllowMove = false;
            this.gridColumnRegisterName.OptionsColumn.AllowSort = global::DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnRegisterName.OptionsColumn.ReadOnly = true;
            this.gridColumnRegisterName.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnRegisterName.OptionsFilter.AllowFilter = false;
            this.gridColumnRegisterName.OptionsFilter.ImmediateUpdateAutoFilter = false;
            // 
            // tabPageTaxItem
            // 
            this.tabPageTaxItem.Controls.Add(this.gridTaxItem);
            this.tabPageTaxItem.Name = "tabPageTaxItem";
            resources.ApplyResources(this.tabPageTaxItem, "tabPageTaxItem");
            // 
            // gridTaxItem
            // 
            this.gridTaxItem.ColumnsRemovingAvailable = true;
            resources.ApplyResources(this.gridTaxItem, "gridTaxItem");
            this.gridTaxItem.MainView = this.gridTaxItemView;
            this.gridTaxItem.MenuItemsFactory = menuItemsFactory1;
            this.gridTaxItem.Name = "gridTaxItem";
            this.gridTaxItem.RepositoryItems.AddRange(new global::DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.comboBoxTaxItem});
            this.gridTaxItem.RestoreLayout = true;
            this.gridTaxItem.SaveLayout = false;
            this.gridTaxItem.ShowAddMenuItem = false;
            this.gridTaxItem.ShowClipboardMenu = false;
            this.gridTaxItem.ShowContextMenu = false;
            this.gridTaxItem.ShowDeleteMenuItem = false;
            this.gridTaxItem.ShowEditMenuItem = false;
            this.gridTaxItem.UseMultyColumnSortHelper = false;
            this.gridTaxItem.ViewCollection.AddRange(new global::DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridTaxItemView});
            // 
            // gridTaxItemView
            // 
            this.gridTaxItemView.AllowCopy = false;
            this.gridTaxItemView.AllowCut = false;
            this.gridTaxItemView.AllowPaste = false;
            this.gridTaxItemView.Appearance.FocusedCell.BackColor = ((global::System.Drawing.Color)(resources.GetObject("gridTaxItemView.Appearance.FocusedCell.BackColor")));
            this.gridTaxItemView.Appearance.FocusedCell.ForeColor = ((global::System.Drawing.Color)(resources.GetObject("gridTaxItemView.Appearance.FocusedCell.ForeColor")));
            this.gridTaxItemView.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridTaxItemView.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridTaxItemView.Appearance.FocusedRow.BackColor = ((global::System.Drawing.Color)(resources.GetObject("gridTaxItemView.Appearance.FocusedRow.BackColor")));
            this.gridTaxItemView.Appearance.FocusedRow.ForeColor = ((global::System.Drawing.Color)(resources.GetObject("gridTaxItemView.Appearance.FocusedRow.ForeColor")));
            this.gridTaxItemView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridTaxItemView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridTaxItemView.Appearance.HideSelectionRow.BackColor = ((global::System.Drawing.Color)(resources.GetObject("gridTaxItemView.Appearance.HideSelectionRow.BackColor")));
            this.gridTaxItemView.Appearance.HideSelectionRow.ForeColor = ((global::System.Drawing.Color)(resources.GetObject("gridTaxItemView.Appearance.HideSelectionRow.ForeColor")));
            this.gridTaxItemView.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridTaxItemView.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridTaxItemView.Appearance.HorzLine.BackColor = ((global::System.Drawing.Color)(resources.GetObject("gridTaxItemView.Appearance.HorzLine.BackColor")));
            this.gridTaxItemView.Appearance.HorzLine.ForeColor = ((global::System.Drawing.Color)(resources.GetObject("gridTaxItemView.Appearance.HorzLine.ForeColor")));
            this.gridTaxItemView.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridTaxItemView.Appearance.HorzLine.Options.UseForeColor = true;
            this.gridTaxItemView.Appearance.OddRow.BackColor = ((global::System.Drawing.Color)(resources.GetObject("gridTaxItemView.Appearance.OddRow.BackColor")));
            this.gridTaxItemView.Appearance.OddRow.Options.UseBackColor = true;
            this.gridTaxItemView.Appearance.SelectedRow.BackColor = ((global::System.Drawing.Color)(resources.GetObject("gridTaxItemView.Appearance.SelectedRow.BackColor")));
            this.gridTaxItemView.Appearance.SelectedRow.ForeColor = ((global::System.Drawing.Color)(resources.GetObject("gridTaxItemView.Appearance.SelectedRow.ForeColor")));
            this.gridTaxItemView.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridTaxItemView.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridTaxItemView.Columns.AddRange(new global::DevExpress.XtraGrid.Columns.GridColumn[] {
            gridColumnTaxCategory,
            gridColumnTaxItem});
            this.gridTaxItemView.ExcelExportGridHeader = null;
            this.gridTaxItemView.GridControl = this.gridTaxItem;
            this.gridTaxItemView.Name = "gridTaxItemView";
            this.gridTaxItemView.OptionsCustomization.AllowColumnMoving = false;
            this.gridTaxItemView.OptionsCustomization.AllowFilter = false;
            this.gridTaxItemView.OptionsCustomization.AllowGroup = false;
            this.gridTaxItemView.OptionsDetail.AllowZoomDetail = false;
            this.gridTaxItemView.OptionsDetail.EnableMasterViewMode = false;
            this.gridTaxItemView.OptionsDetail.ShowDetailTabs = false;
            this.gridTaxItemView.OptionsDetail.SmartDetailExpand = false;
            this.gridTaxItemView.OptionsEditForm.EditFormColumnCount = 2;
            this.gridTaxItemView.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridTaxItemView.OptionsFilter.AllowMRUFilterList = false;
            this.gridTaxItemView.OptionsMenu.EnableColumnMenu = false;
            this.gridTaxItemView.OptionsMenu.EnableFooterMenu = false;
            this.gridTaxItemView.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridTaxItemView.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridTaxItemView.OptionsView.ColumnAutoWidth = false;
            this.gridTaxItemView.OptionsView.EnableAppearanceOddRow = true;
            this.gridTaxItemView.OptionsView.ShowDetailButtons = false;
            this.gridTaxItemView.OptionsView.ShowFilterPanelMode = global::DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridTaxItemView.OptionsView.ShowGroupPanel = false;
            this.gridTaxItemView.CustomColumnDisplayText += new global::DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridTaxItemView_CustomColumnDisplayText);
            // 
            // tabPageAdditional
            // 
            this.tabPageAdditional.Controls.Add(this.lblDocumentationLink);
            this.tabPageAdditional.Controls.Add(this.lblDeliveryByCourierHelpIcon);
            this.tabPageAdditional.Controls.Add(this.comboDeliveryByCourierSettlementPlace);
            this.tabPageAdditional.Controls.Add(this.comboDeliveryByCourierSettlementAddress);
            this.tabPageAdditional.Controls.Add(this.lblDeliveryByCourierSettlementPlace);
            this.tabPageAdditional.Controls.Add(this.lblDeliveryByCourierSettlementAddress);
            this.tabPageAdditional.Controls.Add(this.lblDeliveryByCourier);
            this.tabPageAdditional.Controls.Add(this.txtEditCommonSettlementPlace);
            this.tabPageAdditional.Controls.Add(this.txtEditCommonSettlementAddress);
            this.tabPageAdditional.Controls.Add(this.lblDeliveryPickupSettlementPlace);
            this.tabPageAdditional.Controls.Add(this.lblDeliveryPickupSettlementAddress);
            this.tabPageAdditional.Controls.Add(this.lblDeliveryPickup);
            this.tabPageAdditional.Controls.Add(this.additionalPanel);
            this.tabPageAdditional.Name = "tabPageAdditional";
            resources.ApplyResources(this.tabPageAdditional, "tabPageAdditional");
            // 
            // lblDocumentationLink
            // 
            resources.ApplyResources(this.lblDocumentationLink, "lblDocumentationLink");
            this.lblDocumentationLink.Cursor = global::System.Windows.Forms.Cursors.Hand;
            this.lblDocumentationLink.Name = "lblDocumentationLink";
            this.lblDocumentationLink.HyperlinkClick += new global::DevExpress.Utils.HyperlinkClickEventHandler(this.lblDocumentationLink_HyperlinkClick);
            // 
            // lblDeliveryByCourierHelpIcon
            // 
            resources.ApplyResources(this.lblDeliveryByCourierHelpIcon, "lblDeliveryByCourierHelpIcon");
            this.lblDeliveryByCourierHelpIcon.Appearance.Image = ((global::System.Drawing.Image)(resources.GetObject("lblDeliveryByCourierHelpIcon.Appearance.Image")));
            this.lblDeliveryByCourierHelpIcon.Appearance.Options.UseImage = true;
            this.lblDeliveryByCourierHelpIcon.Name = "lblDeliveryByCourierHelpIcon";
            // 
            // comboDeliveryByCourierSettlementPlace
            // 
            resources.ApplyResources(this.comboDeliveryByCourierSettlementPlace, "comboDeliveryByCourierSettlementPlace");
            this.comboDeliveryByCourierSettlementPlace.EnterMoveNextControl = true;
            this.comboDeliveryByCourierSettlementPlace.Name = "comboDeliveryByCourierSettlementPlace";
            this.comboDeliveryByCourierSettlementPlace.Properties.AddIfNotExists = false;
            this.comboDeliveryByCourierSettlementPlace.Properties.AllowNullInput = global::DevExpress.Utils.DefaultBoolean.False;
            this.comboDeliveryByCourierSettlementPlace.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(((global::DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboDeliveryByCourierSettlementPlace.Properties.Buttons"))))});
            this.comboDeliveryByCourierSettlementPlace.Properties.CurrentObject = null;
            this.comboDeliveryByCourierSettlementPlace.Properties.DataModel = null;
            this.comboDeliveryByCourierSettlementPlace.Properties.DropDownRows = 8;
            this.comboDeliveryByCourierSettlementPlace.Properties.ExactNameDeletedITemsShow = true;
            this.comboDeliveryByCourierSettlementPlace.Properties.FirstColumnWidth = 20;
            this.comboDeliveryByCourierSettlementPlace.Properties.HotTrackItems = false;
            this.comboDeliveryByCourierSettlementPlace.Properties.ImmediatePopup = true;
            this.comboDeliveryByCourierSettlementPlace.Properties.NullText = resources.GetString("comboDeliveryByCourierSettlementPlace.Properties.NullText");
            this.comboDeliveryByCourierSettlementPlace.Properties.ShowAddButton = false;
            this.comboDeliveryByCourierSettlementPlace.Properties.ShowEditButton = false;
            this.comboDeliveryByCourierSettlementPlace.Properties.ShowFooter = false;
            this.comboDeliveryByCourierSettlementPlace.Properties.ShowHeader = false;
            this.comboDeliveryByCourierSettlementPlace.Properties.ShowPopupShadow = false;
            this.comboDeliveryByCourierSettlementPlace.Properties.SortData = false;
            this.comboDeliveryByCourierSettlementPlace.Properties.TextEditStyle = global::DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.comboDeliveryByCourierSettlementPlace.Properties.ValidateOnEnterKey = true;
            // 
            // comboDeliveryByCourierSettlementAddress
            // 
            resources.ApplyResources(this.comboDeliveryByCourierSettlementAddress, "comboDeliveryByCourierSettlementAddress");
            this.comboDeliveryByCourierSettlementAddress.EnterMoveNextControl = true;
            this.comboDeliveryByCourierSettlementAddress.Name = "comboDeliveryByCourierSettlementAddress";
            this.comboDeliveryByCourierSettlementAddress.Properties.AddIfNotExists = false;
            this.comboDeliveryByCourierSettlementAddress.Properties.AllowNullInput = global::DevExpress.Utils.DefaultBoolean.False;
            this.comboDeliveryByCourierSettlementAddress.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(((global::DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboDeliveryByCourierSettlementAddress.Properties.Buttons"))))});
            this.comboDeliveryByCourierSettlementAddress.Properties.CurrentObject = null;
            this.comboDeliveryByCourierSettlementAddress.Properties.DataModel = null;
            this.comboDeliveryByCourierSettlementAddress.Properties.DropDownRows = 8;
            this.comboDeliveryByCourierSettlementAddress.Properties.ExactNameDeletedITemsShow = true;
            this.comboDeliveryByCourierSettlementAddress.Properties.FirstColumnWidth = 20;
            this.comboDeliveryByCourierSettlementAddress.Properties.HotTrackItems = false;
            this.comboDeliveryByCourierSettlementAddress.Properties.ImmediatePopup = true;
            this.comboDeliveryByCourierSettlementAddress.Properties.NullText = resources.GetString("comboDeliveryByCourierSettlementAddress.Properties.NullText");
            this.comboDeliveryByCourierSettlementAddress.Properties.ShowAddButton = false;
            this.comboDeliveryByCourierSettlementAddress.Properties.ShowEditButton = false;
            this.comboDeliveryByCourierSettlementAddress.Properties.ShowFooter = false;
            this.comboDeliveryByCourierSettlementAddress.Properties.ShowHeader = false;
            this.comboDeliveryByCourierSettlementAddress.Properties.ShowPopupShadow = false;
            this.comboDeliveryByCourierSettlementAddress.Properties.SortData = false;
            this.comboDeliveryByCourierSettlementAddress.Properties.TextEditStyle = global::DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.comboDeliveryByCourierSettlementAddress.Properties.ValidateOnEnterKey = true;
            // 
            // lblDeliveryByCourierSettlementPlace
            // 
            resources.ApplyResources(this.lblDeliveryByCourierSettlementPlace, "lblDeliveryByCourierSettlementPlace");
            this.lblDeliveryByCourierSettlementPlace.Name = "lblDeliveryByCourierSettlementPlace";
            // 
            // lblDeliveryByCourierSettlementAddress
            // 
            resources.ApplyResources(this.lblDeliveryByCourierSettlementAddress, "lblDeliveryByCourierSettlementAddress");
            this.lblDeliveryByCourierSettlementAddress.Name = "lblDeliveryByCourierSettlementAddress";
            // 
            // lblDeliveryByCourier
            // 
            this.lblDeliveryByCourier.Appearance.ImageAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.lblDeliveryByCourier.Appearance.Options.UseImageAlign = true;
            resources.ApplyResources(this.lblDeliveryByCourier, "lblDeliveryByCourier");
            this.lblDeliveryByCourier.Name = "lblDeliveryByCourier";
            // 
            // txtEditCommonSettlementPlace
            // 
            resources.ApplyResources(this.txtEditCommonSettlementPlace, "txtEditCommonSettlementPlace");
            this.txtEditCommonSettlementPlace.DisableValidationOnLostFocus = false;
            this.txtEditCommonSettlementPlace.Name = "txtEditCommonSettlementPlace";
            this.txtEditCommonSettlementPlace.Properties.AllowNullInput = global::DevExpress.Utils.DefaultBoolean.True;
            this.txtEditCommonSettlementPlace.Properties.Appearance.BackColor = ((global::System.Drawing.Color)(resources.GetObject("txtEditCommonSettlementPlace.Properties.Appearance.BackColor")));
            this.txtEditCommonSettlementPlace.Properties.Appearance.Options.UseBackColor = true;
            this.txtEditCommonSettlementPlace.Properties.MaxLength = 256;
            // 
            // txtEditCommonSettlementAddress
            // 
            resources.ApplyResources(this.txtEditCommonSettlementAddress, "txtEditCommonSettlementAddress");
            this.txtEditCommonSettlementAddress.DisableValidationOnLostFocus = false;
            this.txtEditCommonSettlementAddress.Name = "txtEditCommonSettlementAddress";
            this.txtEditCommonSettlementAddress.Properties.AllowNullInput = global::DevExpress.Utils.DefaultBoolean.True;
            this.txtEditCommonSettlementAddress.Properties.Appearance.BackColor = ((global::System.Drawing.Color)(resources.GetObject("txtEditCommonSettlementAddress.Properties.Appearance.BackColor")));
            this.txtEditCommonSettlementAddress.Properties.Appearance.Options.UseBackColor = true;
            this.txtEditCommonSettlementAddress.Properties.MaxLength = 256;
            // 
            // lblDeliveryPickupSettlementPlace
            // 
            resources.ApplyResources(this.lblDeliveryPickupSettlementPlace, "lblDeliveryPickupSettlementPlace");
            this.lblDeliveryPickupSettlementPlace.Name = "lblDeliveryPickupSettlementPlace";
            // 
            // lblDeliveryPickupSettlementAddress
            // 
            resources.ApplyResources(this.lblDeliveryPickupSettlementAddress, "lblDeliveryPickupSettlementAddress");
            this.lblDeliveryPickupSettlementAddress.Name = "lblDeliveryPickupSettlementAddress";
            // 
            // lblDeliveryPickup
            // 
            resources.ApplyResources(this.lblDeliveryPickup, "lblDeliveryPickup");
            this.lblDeliveryPickup.Name = "lblDeliveryPickup";
            // 
            // additionalPanel
            // 
            resources.ApplyResources(this.additionalPanel, "additionalPanel");
            this.additionalPanel.Name = "additionalPanel";
            // 
            // FRSheet
            // 
            this.Appearance.BackColor = ((global::System.Drawing.Color)(resources.GetObject("FRSheet.Appearance.BackColor")));
            this.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.tabControl);
            this.Name = "FRSheet";
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.checkCutNonFiscal.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.checkPrintFooter.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.radioConnectionInterface.Properties)).EndInit();
            this.tableLayoutPanelComPort.ResumeLayout(false);
            this.tableLayoutPanelComPort.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.spinPortNumber.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.comboBaud.Properties)).EndInit();
            this.tableLayoutPanelTcp.ResumeLayout(false);
            this.tableLayoutPanelTcp.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.spinHostPortNumber.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.editHostAddress.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.comboOposNames.Properties)).EndInit();
            this.tableCashProperties.ResumeLayout(false);
            this.tableCashProperties.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.comboOfdVersion.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.spinCashNumber.Properties)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.checkSlipDoc.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.checkPrintOrderNumber.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.checkNDS.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.checkFullCheque.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.editPassword.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.comboModel.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.comboDrawer.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.checkUseCustomerDisplay.Properties)).EndInit();
            this.tableLayoutPanelCustomerDisplay.ResumeLayout(false);
            this.tableLayoutPanelCustomerDisplay.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.editCustomerDisplayIdleText.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.spinCustomerDislpayRows.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.spinCustomerDislpayChars.Properties)).EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.spinFont0Attribute.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.spinCharCount.Properties)).EndInit();
            this.tableLayoutPanel4.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.cmbCloseEncashment.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.checkEditChange.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.comboRestaurantPrintOption.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.comboCdCRPort.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.spinCdCOMPort.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.checkCashDrawer.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.editCodepage.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.comboTaxationSystem.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.comboUploadScheme.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.comboBoxPrepayRegister.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.comboBoxTaxItem)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.TabPageGeneral.ResumeLayout(false);
            this.TabPageGeneral.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.radioType.Properties)).EndInit();
            this.tabPagePaymentType.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.gridPaymentType)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gridMapView)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.comboBoxPaymentRegisterId)).EndInit();
            this.tabPageTaxItem.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.gridTaxItem)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gridTaxItemView)).EndInit();
            this.tabPageAdditional.ResumeLayout(false);
            this.tabPageAdditional.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.comboDeliveryByCourierSettlementPlace.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.comboDeliveryByCourierSettlementAddress.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtEditCommonSettlementPlace.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtEditCommonSettlementAddress.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
