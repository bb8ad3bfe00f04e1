using System;

namespace Brarovo.Configuration {
    partial class PulsarSheet {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.Windows.Forms.TableLayoutPanel tableLayoutPanelGeneral;
            System.Windows.Forms.TableLayoutPanel tableLayoutPanelTerminals;
            System.Windows.Forms.TableLayoutPanel tableLayoutPanelPinPad;
            DevExpress.XtraEditors.LabelControl labelTerminalID;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PulsarSheet));
            this.labelMaxTimeout = new DevExpress.XtraEditors.LabelControl();
            this.spinMaxTimeout = new DevExpress.XtraEditors.SpinEdit();
            this.labelPulsarSeconds = new DevExpress.XtraEditors.LabelControl();
            this.labelPulsarIP = new DevExpress.XtraEditors.LabelControl();
            this.textEditPulsarIP = new DevExpress.XtraEditors.TextEdit();
            this.labelPulsarPort = new DevExpress.XtraEditors.LabelControl();
            this.labelCurrency = new DevExpress.XtraEditors.LabelControl();
            this.spinPulsarPort = new DevExpress.XtraEditors.SpinEdit();
            this.comboCurrency = new DevExpress.XtraEditors.ComboBoxEdit();
            this.rcPointOfSale = new Brarovo.UI.Common.BrarovoCompletion();
            this.labelPointOfSale = new DevExpress.XtraEditors.LabelControl();
            this.labelBaud = new DevExpress.XtraEditors.LabelControl();
            this.labelPortNumber = new DevExpress.XtraEditors.LabelControl();
            this.comboBaud = new Brarovo.UI.Common.BrarovoCompletion();
            this.spinPortNumber = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlPort = new DevExpress.XtraEditors.LabelControl();
            this.labelControlIP = new DevExpress.XtraEditors.LabelControl();
            this.labelControlTimeout = new DevExpress.XtraEditors.LabelControl();
            this.textEditControlIP = new DevExpress.XtraEditors.TextEdit();
            this.spinControlTimeout = new DevExpress.XtraEditors.SpinEdit();
            this.spinControlPort = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlSeconds = new DevExpress.XtraEditors.LabelControl();
            this.textEditTerminalID = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.tabPageGeneral = new DevExpress.XtraTab.XtraTabPage();
            this.tabPagePINPad = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageTerminals = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageCheques = new DevExpress.XtraTab.XtraTabPage();
            this.labelBankDetails = new DevExpress.XtraEditors.LabelControl();
            this.memoBankDetails = new DevExpress.XtraEditors.MemoEdit();
            this.tabPageBindings = new DevExpress.XtraTab.XtraTabPage();
            this.paymentTypeBinding = new Brarovo.Configuration.PaymentTypeBinding();
            tableLayoutPanelGeneral = new System.Windows.Forms.TableLayoutPanel();
            tableLayoutPanelTerminals = new System.Windows.Forms.TableLayoutPanel();
            tableLayoutPanelPinPad = new System.Windows.Forms.TableLayoutPanel();
            labelTerminalID = new DevExpress.XtraEditors.LabelControl();
            tableLayoutPanelGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinMaxTimeout.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPulsarIP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinPulsarPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboCurrency.Properties)).BeginInit();
            tableLayoutPanelTerminals.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rcPointOfSale.Properties)).BeginInit();
            tableLayoutPanelPinPad.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBaud.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinPortNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditControlIP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinControlTimeout.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinControlPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTerminalID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tabPageGeneral.SuspendLayout();
            this.tabPagePINPad.SuspendLayout();
            this.tabPageTerminals.SuspendLayout();
            this.tabPageCheques.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoBankDetails.Properties)).BeginInit();
            this.tabPageBindings.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelGeneral
            // 
            resources.ApplyResources(tableLayoutPanelGeneral, "tableLayoutPanelGeneral");
            tableLayoutPanelGeneral.Controls.Add(this.labelMaxTimeout, 0, 0);
            tableLayoutPanelGeneral.Controls.Add(this.spinMaxTimeout, 1, 0);
            tableLayoutPanelGeneral.Controls.Add(this.labelPulsarSeconds, 2, 0);
            tableLayoutPanelGeneral.Controls.Add(this.labelPulsarIP, 0, 1);
            tableLayoutPanelGeneral.Controls.Add(this.textEditPulsarIP, 1, 1);
            tableLayoutPanelGeneral.Controls.Add(this.labelPulsarPort, 0, 2);
            tableLayoutPanelGeneral.Controls.Add(this.labelCurrency, 0, 3);
            tableLayoutPanelGeneral.Controls.Add(this.spinPulsarPort, 1, 2);
            tableLayoutPanelGeneral.Controls.Add(this.comboCurrency, 1, 3);
            tableLayoutPanelGeneral.Name = "tableLayoutPanelGeneral";
            // 
            // labelMaxTimeout
            // 
            resources.ApplyResources(this.labelMaxTimeout, "labelMaxTimeout");
            this.labelMaxTimeout.Name = "labelMaxTimeout";
            // 
            // spinMaxTimeout
            // 
            resources.ApplyResources(this.spinMaxTimeout, "spinMaxTimeout");
            this.spinMaxTimeout.Name = "spinMaxTimeout";
            this.spinMaxTimeout.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinMaxTimeout.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinMaxTimeout.Properties.IsFloatValue = false;
            this.spinMaxTimeout.Properties.Mask.EditMask = resources.GetString("spinMaxTimeout.Properties.Mask.EditMask");
            this.spinMaxTimeout.EditValueChanged += new System.EventHandler(this.OnPulsarTimeoutValueCanged);
            // 
            // labelPulsarSeconds
            // 
            resources.ApplyResources(this.labelPulsarSeconds, "labelPulsarSeconds");
            this.labelPulsarSeconds.Name = "labelPulsarSeconds";
            // 
            // labelPulsarIP
            // 
            resources.ApplyResources(this.labelPulsarIP, "labelPulsarIP");
            this.labelPulsarIP.Name = "labelPulsarIP";
            // 
            // textEditPulsarIP
            // 
            resources.ApplyResources(this.textEditPulsarIP, "textEditPulsarIP");
            this.textEditPulsarIP.Name = "textEditPulsarIP";
            this.textEditPulsarIP.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEditPulsarIP.Properties.Appearance.Options.UseFont = true;
            this.textEditPulsarIP.Properties.Mask.EditMask = resources.GetString("textEditPulsarIP.Properties.Mask.EditMask");
            this.textEditPulsarIP.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditPulsarIP.Properties.Mask.MaskType")));
            this.textEditPulsarIP.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditPulsarIP.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditPulsarIP.EditValueChanged += new System.EventHandler(this.OnPulsarIPValueCanged);
            // 
            // labelPulsarPort
            // 
            resources.ApplyResources(this.labelPulsarPort, "labelPulsarPort");
            this.labelPulsarPort.Name = "labelPulsarPort";
            // 
            // labelCurrency
            // 
            resources.ApplyResources(this.labelCurrency, "labelCurrency");
            this.labelCurrency.Name = "labelCurrency";
            // 
            // spinPulsarPort
            // 
            resources.ApplyResources(this.spinPulsarPort, "spinPulsarPort");
            this.spinPulsarPort.Name = "spinPulsarPort";
            this.spinPulsarPort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinPulsarPort.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinPulsarPort.Properties.IsFloatValue = false;
            this.spinPulsarPort.Properties.Mask.EditMask = resources.GetString("spinPulsarPort.Properties.Mask.EditMask");
            this.spinPulsarPort.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinPulsarPort.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinPulsarPort.Properties.ValidateOnEnterKey = true;
            this.spinPulsarPort.EditValueChanged += new System.EventHandler(this.OnPulsarPortValueCanged);
            // 
            // comboCurrency
            // 
            resources.ApplyResources(this.comboCurrency, "comboCurrency");
            this.comboCurrency.Name = "comboCurrency";
            this.comboCurrency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboCurrency.Properties.Buttons"))))});
            this.comboCurrency.EditValueChanged += new System.EventHandler(this.OnCurrencyValueCanged);
            // 
            // tableLayoutPanelTerminals
            // 
            resources.ApplyResources(tableLayoutPanelTerminals, "tableLayoutPanelTerminals");
            tableLayoutPanelTerminals.Controls.Add(this.rcPointOfSale, 1, 0);
            tableLayoutPanelTerminals.Controls.Add(this.labelPointOfSale, 0, 0);
            tableLayoutPanelTerminals.Name = "tableLayoutPanelTerminals";
            // 
            // rcPointOfSale
            // 
            resources.ApplyResources(this.rcPointOfSale, "rcPointOfSale");
            this.rcPointOfSale.EnterMoveNextControl = true;
            this.rcPointOfSale.Name = "rcPointOfSale";
            this.rcPointOfSale.Properties.AddIfNotExists = false;
            this.rcPointOfSale.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.rcPointOfSale.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rcPointOfSale.Properties.Buttons"))))});
            this.rcPointOfSale.Properties.CurrentObject = null;
            this.rcPointOfSale.Properties.DataModel = null;
            this.rcPointOfSale.Properties.DropDownRows = 8;
            this.rcPointOfSale.Properties.ExactNameDeletedITemsShow = true;
            this.rcPointOfSale.Properties.FirstColumnWidth = 20;
            this.rcPointOfSale.Properties.HotTrackItems = false;
            this.rcPointOfSale.Properties.ImmediatePopup = true;
            this.rcPointOfSale.Properties.NullText = resources.GetString("rcPointOfSale.Properties.NullText");
            this.rcPointOfSale.Properties.ShowAddButton = false;
            this.rcPointOfSale.Properties.ShowEditButton = false;
            this.rcPointOfSale.Properties.ShowFooter = false;
            this.rcPointOfSale.Properties.ShowHeader = false;
            this.rcPointOfSale.Properties.ShowPopupShadow = false;
            this.rcPointOfSale.Properties.SortData = false;
            this.rcPointOfSale.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.rcPointOfSale.Properties.ValidateOnEnterKey = true;
            this.rcPointOfSale.EditValueChanged += new System.EventHandler(this.OnPointOfSaleValueChanged);
            // 
            // labelPointOfSale
            // 
            resources.ApplyResources(this.labelPointOfSale, "labelPointOfSale");
            this.labelPointOfSale.Name = "labelPointOfSale";
            // 
            // tableLayoutPanelPinPad
            // 
            resources.ApplyResources(tableLayoutPanelPinPad, "tableLayoutPanelPinPad");
            tableLayoutPanelPinPad.Controls.Add(this.labelBaud, 0, 10);
            tableLayoutPanelPinPad.Controls.Add(this.labelPortNumber, 0, 7);
            tableLayoutPanelPinPad.Controls.Add(this.comboBaud, 1, 10);
            tableLayoutPanelPinPad.Controls.Add(this.spinPortNumber, 1, 7);
            tableLayoutPanelPinPad.Controls.Add(this.labelControlPort, 0, 6);
            tableLayoutPanelPinPad.Controls.Add(this.labelControlIP, 0, 2);
            tableLayoutPanelPinPad.Controls.Add(this.labelControlTimeout, 0, 1);
            tableLayoutPanelPinPad.Controls.Add(this.textEditControlIP, 1, 2);
            tableLayoutPanelPinPad.Controls.Add(this.spinControlTimeout, 1, 1);
            tableLayoutPanelPinPad.Controls.Add(this.spinControlPort, 1, 6);
            tableLayoutPanelPinPad.Controls.Add(this.labelControlSeconds, 2, 1);
            tableLayoutPanelPinPad.Controls.Add(labelTerminalID, 0, 0);
            tableLayoutPanelPinPad.Controls.Add(this.textEditTerminalID, 1, 0);
            tableLayoutPanelPinPad.Name = "tableLayoutPanelPinPad";
            // 
            // labelBaud
            // 
            resources.ApplyResources(this.labelBaud, "labelBaud");
            this.labelBaud.Name = "labelBaud";
            // 
            // labelPortNumber
            // 
            resources.ApplyResources(this.labelPortNumber, "labelPortNumber");
            this.labelPortNumber.Name = "labelPortNumber";
            // 
            // comboBaud
            // 
            resources.ApplyResources(this.comboBaud, "comboBaud");
            this.comboBaud.EnterMoveNextControl = true;
            this.comboBaud.Name = "comboBaud";
            this.comboBaud.Properties.AddIfNotExists = false;
            this.comboBaud.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.comboBaud.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBaud.Properties.Buttons"))))});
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
            this.comboBaud.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.comboBaud.Properties.ValidateOnEnterKey = true;
            this.comboBaud.EditValueChanged += new System.EventHandler(this.OnBaudValueCanged);
            // 
            // spinPortNumber
            // 
            resources.ApplyResources(this.spinPortNumber, "spinPortNumber");
            this.spinPortNumber.Name = "spinPortNumber";
            this.spinPortNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinPortNumber.Properties.DisplayFormat.FormatString = "d0";
            this.spinPortNumber.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinPortNumber.Properties.EditFormat.FormatString = "d0";
            this.spinPortNumber.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinPortNumber.Properties.IsFloatValue = false;
            this.spinPortNumber.Properties.Mask.EditMask = resources.GetString("spinPortNumber.Properties.Mask.EditMask");
            this.spinPortNumber.EditValueChanged += new System.EventHandler(this.OnPortNumberValueCanged);
            // 
            // labelControlPort
            // 
            resources.ApplyResources(this.labelControlPort, "labelControlPort");
            this.labelControlPort.Name = "labelControlPort";
            // 
            // labelControlIP
            // 
            resources.ApplyResources(this.labelControlIP, "labelControlIP");
            this.labelControlIP.Name = "labelControlIP";
            // 
            // labelControlTimeout
            // 
            resources.ApplyResources(this.labelControlTimeout, "labelControlTimeout");
            this.labelControlTimeout.Name = "labelControlTimeout";
            // 
            // textEditControlIP
            // 
            resources.ApplyResources(this.textEditControlIP, "textEditControlIP");
            this.textEditControlIP.Name = "textEditControlIP";
            this.textEditControlIP.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEditControlIP.Properties.Appearance.Options.UseFont = true;
            this.textEditControlIP.Properties.Mask.EditMask = resources.GetString("textEditControlIP.Properties.Mask.EditMask");
            this.textEditControlIP.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditControlIP.Properties.Mask.MaskType")));
            this.textEditControlIP.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditControlIP.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditControlIP.EditValueChanged += new System.EventHandler(this.OnControlIPValueCanged);
            // 
            // spinControlTimeout
            // 
            resources.ApplyResources(this.spinControlTimeout, "spinControlTimeout");
            this.spinControlTimeout.Name = "spinControlTimeout";
            this.spinControlTimeout.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinControlTimeout.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinControlTimeout.Properties.IsFloatValue = false;
            this.spinControlTimeout.Properties.Mask.EditMask = resources.GetString("spinControlTimeout.Properties.Mask.EditMask");
            this.spinControlTimeout.Properties.MaxLength = 10;
            this.spinControlTimeout.Properties.MaxValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.spinControlTimeout.EditValueChanged += new System.EventHandler(this.OnControlTimeoutValueCanged);
            // 
            // spinControlPort
            // 
            resources.ApplyResources(this.spinControlPort, "spinControlPort");
            this.spinControlPort.Name = "spinControlPort";
            this.spinControlPort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinControlPort.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinControlPort.Properties.IsFloatValue = false;
            this.spinControlPort.Properties.Mask.EditMask = resources.GetString("spinControlPort.Properties.Mask.EditMask");
            this.spinControlPort.EditValueChanged += new System.EventHandler(this.OnControlPortValueCanged);
            // 
            // labelControlSeconds
            // 
            resources.ApplyResources(this.labelControlSeconds, "labelControlSeconds");
            this.labelControlSeconds.Name = "labelControlSeconds";
            // 
            // labelTerminalID
            // 
            resources.ApplyResources(labelTerminalID, "labelTerminalID");
            labelTerminalID.Name = "labelTerminalID";
            // 
            // textEditTerminalID
            // 
            this.textEditTerminalID.AllowNegativNumber = true;
            this.textEditTerminalID.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(this.textEditTerminalID, "textEditTerminalID");
            this.textEditTerminalID.DataType = Brarovo.Framework.UI.Common.DataType.Integer;
            this.textEditTerminalID.MaxDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.textEditTerminalID.MinDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            -2147483648});
            this.textEditTerminalID.Name = "textEditTerminalID";
            this.textEditTerminalID.Properties.AllowNegativNumber = true;
            this.textEditTerminalID.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.textEditTerminalID.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEditTerminalID.Properties.Appearance.Options.UseBackColor = true;
            this.textEditTerminalID.Properties.ClearValueOnProprtiesChange = false;
            this.textEditTerminalID.Properties.DataType = Brarovo.Framework.UI.Common.DataType.Integer;
            this.textEditTerminalID.Properties.ErrorCaption = resources.GetString("textEditTerminalID.Properties.ErrorCaption");
            this.textEditTerminalID.Properties.ErrorMessage = resources.GetString("textEditTerminalID.Properties.ErrorMessage");
            this.textEditTerminalID.Properties.MaxDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.textEditTerminalID.Properties.MaxLength = 100;
            this.textEditTerminalID.Properties.MinDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            -2147483648});
            this.textEditTerminalID.Properties.SelectAllOnEnter = true;
            this.textEditTerminalID.SelectAllOnEnter = true;
            this.textEditTerminalID.EditValueChanged += new System.EventHandler(this.OnTerminalIdChanged);
            // 
            // tabControl
            // 
            this.tabControl.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.tabControl.Appearance.BorderColor = System.Drawing.SystemColors.ButtonShadow;
            this.tabControl.Appearance.Options.UseBackColor = true;
            this.tabControl.Appearance.Options.UseBorderColor = true;
            resources.ApplyResources(this.tabControl, "tabControl");
            this.tabControl.LookAndFeel.UseDefaultLookAndFeel = false;
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedTabPage = this.tabPageGeneral;
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageGeneral,
            this.tabPagePINPad,
            this.tabPageTerminals,
            this.tabPageCheques,
            this.tabPageBindings});
            this.tabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.OnSelectedPageChanged);
            // 
            // tabPageGeneral
            // 
            this.tabPageGeneral.Controls.Add(tableLayoutPanelGeneral);
            this.tabPageGeneral.Name = "tabPageGeneral";
            resources.ApplyResources(this.tabPageGeneral, "tabPageGeneral");
            // 
            // tabPagePINPad
            // 
            this.tabPagePINPad.Controls.Add(tableLayoutPanelPinPad);
            this.tabPagePINPad.Name = "tabPagePINPad";
            resources.ApplyResources(this.tabPagePINPad, "tabPagePINPad");
            // 
            // tabPageTerminals
            // 
            this.tabPageTerminals.Controls.Add(tableLayoutPanelTerminals);
            this.tabPageTerminals.Name = "tabPageTerminals";
            resources.ApplyResources(this.tabPageTerminals, "tabPageTerminals");
            // 
            // tabPageCheques
            // 
            this.tabPageCheques.Controls.Add(this.labelBankDetails);
            this.tabPageCheques.Controls.Add(this.memoBankDetails);
            this.tabPageCheques.Name = "tabPageCheques";
            resources.ApplyResources(this.tabPageCheques, "tabPageCheques");
            // 
            // labelBankDetails
            // 
            resources.ApplyResources(this.labelBankDetails, "labelBankDetails");
            this.labelBankDetails.Name = "labelBankDetails";
            // 
            // memoBankDetails
            // 
            resources.ApplyResources(this.memoBankDetails, "memoBankDetails");
            this.memoBankDetails.Name = "memoBankDetails";
            this.memoBankDetails.Properties.Appearance.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.memoBankDetails.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.memoBankDetails.Properties.Appearance.Options.UseFont = true;
            this.memoBankDetails.Properties.Appearance.Options.UseForeColor = true;
            this.memoBankDetails.Properties.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.memoBankDetails.Properties.WordWrap = false;
            this.memoBankDetails.EditValueChanged += new System.EventHandler(this.OnMemoBankDetailsChanged);
            // 
            // tabPageBindings
            // 
            this.tabPageBindings.Controls.Add(this.paymentTypeBinding);
            this.tabPageBindings.Name = "tabPageBindings";
            resources.ApplyResources(this.tabPageBindings, "tabPageBindings");
            // 
            // paymentTypeBinding
            // 
            this.paymentTypeBinding.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.paymentTypeBinding.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.paymentTypeBinding, "paymentTypeBinding");
            this.paymentTypeBinding.Name = "paymentTypeBinding";
            this.paymentTypeBinding.OriginColumnName = "Название карты";
            this.paymentTypeBinding.OriginColumnSortOrder = Brarovo.Configuration.PaymentTypeBindingSortOrder.NONE;
            this.paymentTypeBinding.OriginColumnValueType = Brarovo.Configuration.PaymentTypeBindingValueType.NONE;
            // 
            // PulsarSheet
            // 
            this.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Appearance.Options.UseBackColor = true;
            this.Controls.Add(this.tabControl);
            this.Name = "PulsarSheet";
            resources.ApplyResources(this, "$this");
            tableLayoutPanelGeneral.ResumeLayout(false);
            tableLayoutPanelGeneral.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinMaxTimeout.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPulsarIP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinPulsarPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboCurrency.Properties)).EndInit();
            tableLayoutPanelTerminals.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rcPointOfSale.Properties)).EndInit();
            tableLayoutPanelPinPad.ResumeLayout(false);
            tableLayoutPanelPinPad.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBaud.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinPortNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditControlIP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinControlTimeout.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinControlPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTerminalID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tabPageGeneral.ResumeLayout(false);
            this.tabPageGeneral.PerformLayout();
            this.tabPagePINPad.ResumeLayout(false);
            this.tabPagePINPad.PerformLayout();
            this.tabPageTerminals.ResumeLayout(false);
            this.tabPageTerminals.PerformLayout();
            this.tabPageCheques.ResumeLayout(false);
            this.tabPageCheques.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoBankDetails.Properties)).EndInit();
            this.tabPageBindings.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraTab.XtraTabPage tabPageGeneral;
        private DevExpress.XtraTab.XtraTabPage tabPageTerminals;
        private DevExpress.XtraEditors.LabelControl labelMaxTimeout;
        private DevExpress.XtraEditors.LabelControl labelPulsarIP;
        private DevExpress.XtraEditors.LabelControl labelCurrency;
        private DevExpress.XtraEditors.LabelControl labelPulsarPort;
        private DevExpress.XtraEditors.SpinEdit spinPulsarPort;
        private DevExpress.XtraEditors.SpinEdit spinMaxTimeout;
        private DevExpress.XtraTab.XtraTabPage tabPageCheques;
        private DevExpress.XtraEditors.LabelControl labelPointOfSale;
        private DevExpress.XtraTab.XtraTabPage tabPagePINPad;
        private DevExpress.XtraEditors.SpinEdit spinControlTimeout;
        private DevExpress.XtraEditors.LabelControl labelControlIP;
        private DevExpress.XtraEditors.LabelControl labelControlTimeout;
        private DevExpress.XtraEditors.ComboBoxEdit comboCurrency;
        private DevExpress.XtraEditors.TextEdit textEditPulsarIP;
        private DevExpress.XtraEditors.TextEdit textEditControlIP;
        private DevExpress.XtraEditors.LabelControl labelControlPort;
        private DevExpress.XtraEditors.LabelControl labelControlSeconds;
        private DevExpress.XtraEditors.LabelControl labelPulsarSeconds;
        private DevExpress.XtraEditors.SpinEdit spinControlPort;
        private DevExpress.XtraEditors.LabelControl labelBaud;
        private Brarovo.UI.Common.BrarovoCompletion comboBaud;
        private DevExpress.XtraEditors.LabelControl labelPortNumber;
        internal DevExpress.XtraEditors.SpinEdit spinPortNumber;
        private Brarovo.UI.Common.BrarovoCompletion rcPointOfSale;
        private DevExpress.XtraEditors.LabelControl labelBankDetails;
        private DevExpress.XtraEditors.MemoEdit memoBankDetails;
        private Brarovo.Framework.UI.Common.BrarovoTextEdit textEditTerminalID;
        private DevExpress.XtraTab.XtraTabPage tabPageBindings;
        private PaymentTypeBinding paymentTypeBinding;
    }
}
