/// Назначение: Вкладка настроек ip-телефонии

namespace Brarovo.Configuration
{
	partial class PbxSettingsTab
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PbxSettingsTab));
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
			this.labelPbxCountryCodeReplacement = new DevExpress.XtraEditors.LabelControl();
			this.labelPbxKeepAliveInterval = new DevExpress.XtraEditors.LabelControl();
			this.labelPbxKeepAliveMode = new DevExpress.XtraEditors.LabelControl();
			this.labelPbxNatTraversalServerAddress = new DevExpress.XtraEditors.LabelControl();
			this.labelPbxNatTraversalMethod = new DevExpress.XtraEditors.LabelControl();
			this.labelPbxServerPort = new DevExpress.XtraEditors.LabelControl();
			this.labelPbxServerAddress = new DevExpress.XtraEditors.LabelControl();
			this.labelPbxExpirationTime = new DevExpress.XtraEditors.LabelControl();
			this.labelVoipInfo = new DevExpress.XtraEditors.LabelControl();
			this.groupControlPbxConnectionSettings = new DevExpress.XtraEditors.GroupControl();
			this.groupBoxTapi = new System.Windows.Forms.GroupBox();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.textEditPhoneFormat = new DevExpress.XtraEditors.TextEdit();
			this.groupBoxTapiLines = new System.Windows.Forms.GroupBox();
			this.simpleButtonAddLine = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButtonDeleteLine = new DevExpress.XtraEditors.SimpleButton();
			this.brarovoGridObservableLines = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
			this.gridViewObservableLines = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumnLineName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnNameInBraratroFront = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryUserItemCompletion = new Brarovo.UI.Common.RepositoryItemBrarovoCompletion();
			this.textEditRegex = new DevExpress.XtraEditors.TextEdit();
			this.checkEditRegex = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditHardcode = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditTapiEnabled = new DevExpress.XtraEditors.CheckEdit();
			this.groupBoxSIP = new System.Windows.Forms.GroupBox();
			this.panelControlCountryCode = new DevExpress.XtraEditors.PanelControl();
			this.textEditPbxCountryCodeReplacement = new DevExpress.XtraEditors.TextEdit();
			this.chkPbxUseCountryCodeSettingCompany = new DevExpress.XtraEditors.CheckEdit();
			this.chkPbxUseOtherCountryCode = new DevExpress.XtraEditors.CheckEdit();
			this.groupBoxPbxKeepAlive = new System.Windows.Forms.GroupBox();
			this.radioGroupKeepAliveModes = new DevExpress.XtraEditors.RadioGroup();
			this.spinEditPbxKeepAliveInterval = new DevExpress.XtraEditors.SpinEdit();
			this.panelControlPorts = new DevExpress.XtraEditors.PanelControl();
			this.chkPbxUseSpecifiedPortRange = new DevExpress.XtraEditors.CheckEdit();
			this.textEditPbxMinPort = new DevExpress.XtraEditors.TextEdit();
			this.textEditPbxMaxPort = new DevExpress.XtraEditors.TextEdit();
			this.labelControlPbxPortDelimiter = new DevExpress.XtraEditors.LabelControl();
			this.groupBoxNatTraversal = new System.Windows.Forms.GroupBox();
			this.textEditPbxNatTraversalServerAddress = new DevExpress.XtraEditors.TextEdit();
			this.radioGroupNatTraversalMethods = new DevExpress.XtraEditors.RadioGroup();
			this.tlpSipSettings = new System.Windows.Forms.TableLayoutPanel();
			this.labelVoipHelp = new DevExpress.XtraEditors.LabelControl();
			this.comboTransportProtocol = new Brarovo.UI.Common.Controls.ComboBox.BrarovoComboBox();
			this.lblTransport = new DevExpress.XtraEditors.LabelControl();
			this.textEditPbxServerAddress = new DevExpress.XtraEditors.TextEdit();
			this.textEditPbxExpirationTime = new DevExpress.XtraEditors.TextEdit();
			this.textEditPbxServerPort = new DevExpress.XtraEditors.TextEdit();
			this.comboVoipSdk = new Brarovo.UI.Common.Controls.ComboBox.BrarovoComboBox();
			this.lblVoipSdk = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.groupControlPbxConnectionSettings)).BeginInit();
			this.groupControlPbxConnectionSettings.SuspendLayout();
			this.groupBoxTapi.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.textEditPhoneFormat.Properties)).BeginInit();
			this.groupBoxTapiLines.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.brarovoGridObservableLines)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewObservableLines)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryUserItemCompletion)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditRegex.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditRegex.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditHardcode.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditTapiEnabled.Properties)).BeginInit();
			this.groupBoxSIP.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControlCountryCode)).BeginInit();
			this.panelControlCountryCode.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.textEditPbxCountryCodeReplacement.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkPbxUseCountryCodeSettingCompany.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkPbxUseOtherCountryCode.Properties)).BeginInit();
			this.groupBoxPbxKeepAlive.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.radioGroupKeepAliveModes.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditPbxKeepAliveInterval.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControlPorts)).BeginInit();
			this.panelControlPorts.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkPbxUseSpecifiedPortRange.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditPbxMinPort.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditPbxMaxPort.Properties)).BeginInit();
			this.groupBoxNatTraversal.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.textEditPbxNatTraversalServerAddress.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radioGroupNatTraversalMethods.Properties)).BeginInit();
			this.tlpSipSettings.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.comboTransportProtocol.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditPbxServerAddress.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditPbxExpirationTime.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditPbxServerPort.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboVoipSdk.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// labelPbxCountryCodeReplacement
			// 
			resources.ApplyResources(this.labelPbxCountryCodeReplacement, "labelPbxCountryCodeReplacement");
			this.labelPbxCountryCodeReplacement.Name = "labelPbxCountryCodeReplacement";
			// 
			// labelPbxKeepAliveInterval
			// 
			resources.ApplyResources(this.labelPbxKeepAliveInterval, "labelPbxKeepAliveInterval");
			this.labelPbxKeepAliveInterval.Name = "labelPbxKeepAliveInterval";
			// 
			// labelPbxKeepAliveMode
			// 
			resources.ApplyResources(this.labelPbxKeepAliveMode, "labelPbxKeepAliveMode");
			this.labelPbxKeepAliveMode.Name = "labelPbxKeepAliveMode";
			// 
			// labelPbxNatTraversalServerAddress
			// 
			resources.ApplyResources(this.labelPbxNatTraversalServerAddress, "labelPbxNatTraversalServerAddress");
			this.labelPbxNatTraversalServerAddress.Name = "labelPbxNatTraversalServerAddress";
			// 
			// labelPbxNatTraversalMethod
			// 
			resources.ApplyResources(this.labelPbxNatTraversalMethod, "labelPbxNatTraversalMethod");
			this.labelPbxNatTraversalMethod.Name = "labelPbxNatTraversalMethod";
			// 
			// labelPbxServerPort
			// 
			resources.ApplyResources(this.labelPbxServerPort, "labelPbxServerPort");
			this.labelPbxServerPort.Name = "labelPbxServerPort";
			// 
			// labelPbxServerAddress
			// 
			resources.ApplyResources(this.labelPbxServerAddress, "labelPbxServerAddress");
			this.labelPbxServerAddress.Name = "labelPbxServerAddress";
			// 
			// labelPbxExpirationTime
			// 
			resources.ApplyResources(this.labelPbxExpirationTime, "labelPbxExpirationTime");
			this.labelPbxExpirationTime.Name = "labelPbxExpirationTime";
			// 
			// labelControl1
			// 
			resources.ApplyResources(this.labelControl1, "labelControl1");
			this.labelControl1.Name = "labelControl1";
			// 
			// lblVoipSdk
			// 
			resources.ApplyResources(this.lblVoipSdk, "lblVoipSdk");
			this.lblVoipSdk.Name = "lblVoipSdk";
			// 
			// lblTransport
			// 
			resources.ApplyResources(this.lblTransport, "lblTransport");
			this.lblTransport.Name = "lblTransport";
			// 
			// labelVoipInfo
			// 
			this.labelVoipInfo.AllowHtmlString = true;
			this.labelVoipInfo.Appearance.Options.UseTextOptions = true;
			this.labelVoipInfo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			resources.ApplyResources(this.labelVoipInfo, "labelVoipInfo");
			this.tlpSipSettings.SetColumnSpan(this.labelVoipInfo, 4);
			this.labelVoipInfo.Cursor = System.Windows.Forms.Cursors.Default;
			this.labelVoipInfo.Name = "labelVoipInfo";
			this.labelVoipInfo.HyperlinkClick += new DevExpress.Utils.HyperlinkClickEventHandler(this.labelVoipInfo_HyperlinkClick);
			// 
			// groupControlPbxConnectionSettings
			// 
			this.groupControlPbxConnectionSettings.AllowTouchScroll = true;
			resources.ApplyResources(this.groupControlPbxConnectionSettings, "groupControlPbxConnectionSettings");
			this.groupControlPbxConnectionSettings.Controls.Add(this.groupBoxTapi);
			this.groupControlPbxConnectionSettings.Controls.Add(this.groupBoxSIP);
			this.groupControlPbxConnectionSettings.Name = "groupControlPbxConnectionSettings";
			// 
			// groupBoxTapi
			// 
			this.groupBoxTapi.Controls.Add(this.labelControl1);
			this.groupBoxTapi.Controls.Add(this.textEditPhoneFormat);
			this.groupBoxTapi.Controls.Add(this.groupBoxTapiLines);
			this.groupBoxTapi.Controls.Add(this.checkEditTapiEnabled);
			resources.ApplyResources(this.groupBoxTapi, "groupBoxTapi");
			this.groupBoxTapi.Name = "groupBoxTapi";
			this.groupBoxTapi.TabStop = false;
			// 
			// textEditPhoneFormat
			// 
			resources.ApplyResources(this.textEditPhoneFormat, "textEditPhoneFormat");
			this.textEditPhoneFormat.Name = "textEditPhoneFormat";
			this.textEditPhoneFormat.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditPhoneFormat.Properties.Appearance.BackColor")));
			this.textEditPhoneFormat.Properties.Appearance.Options.UseBackColor = true;
			this.textEditPhoneFormat.Properties.MaxLength = 100;
			this.textEditPhoneFormat.EditValueChanged += new System.EventHandler(this.ControlValueChanged);
			// 
			// groupBoxTapiLines
			// 
			resources.ApplyResources(this.groupBoxTapiLines, "groupBoxTapiLines");
			this.groupBoxTapiLines.Controls.Add(this.simpleButtonAddLine);
			this.groupBoxTapiLines.Controls.Add(this.simpleButtonDeleteLine);
			this.groupBoxTapiLines.Controls.Add(this.brarovoGridObservableLines);
			this.groupBoxTapiLines.Controls.Add(this.textEditRegex);
			this.groupBoxTapiLines.Controls.Add(this.checkEditRegex);
			this.groupBoxTapiLines.Controls.Add(this.checkEditHardcode);
			this.groupBoxTapiLines.Name = "groupBoxTapiLines";
			this.groupBoxTapiLines.TabStop = false;
			// 
			// simpleButtonAddLine
			// 
			resources.ApplyResources(this.simpleButtonAddLine, "simpleButtonAddLine");
			this.simpleButtonAddLine.Name = "simpleButtonAddLine";
			this.simpleButtonAddLine.Click += new System.EventHandler(this.simpleButtonAddLine_Click);
			// 
			// simpleButtonDeleteLine
			// 
			resources.ApplyResources(this.simpleButtonDeleteLine, "simpleButtonDeleteLine");
			this.simpleButtonDeleteLine.Name = "simpleButtonDeleteLine";
			this.simpleButtonDeleteLine.Click += new System.EventHandler(this.simpleButtonDeleteLine_Click);
			// 
			// brarovoGridObservableLines
			// 
			resources.ApplyResources(this.brarovoGridObservableLines, "brarovoGridObservableLines");
			this.brarovoGridObservableLines.ColumnsRemovingAvailable = true;
			this.brarovoGridObservableLines.Cursor = System.Windows.Forms.Cursors.Default;
			this.brarovoGridObservableLines.MainView = this.gridViewObservableLines;
			this.brarovoGridObservableLines.MenuItemsFactory = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
			this.brarovoGridObservableLines.Name = "brarovoGridObservableLines";
			this.brarovoGridObservableLines.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryUserItemCompletion});
			this.brarovoGridObservableLines.RestoreLayout = true;
			this.brarovoGridObservableLines.ShowAddMenuItem = false;
			this.brarovoGridObservableLines.ShowClipboardMenu = false;
			this.brarovoGridObservableLines.ShowContextMenu = false;
			this.brarovoGridObservableLines.ShowDeleteMenuItem = false;
			this.brarovoGridObservableLines.ShowEditMenuItem = false;
			this.brarovoGridObservableLines.UseMultyColumnSortHelper = false;
			this.brarovoGridObservableLines.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewObservableLines});
			// 
			// gridViewObservableLines
			// 
			this.gridViewObservableLines.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewObservableLines.Appearance.FocusedCell.BackColor")));
			this.gridViewObservableLines.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewObservableLines.Appearance.FocusedCell.ForeColor")));
			this.gridViewObservableLines.Appearance.FocusedCell.Options.UseBackColor = true;
			this.gridViewObservableLines.Appearance.FocusedCell.Options.UseForeColor = true;
			this.gridViewObservableLines.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewObservableLines.Appearance.FocusedRow.BackColor")));
			this.gridViewObservableLines.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewObservableLines.Appearance.FocusedRow.ForeColor")));
			this.gridViewObservableLines.Appearance.FocusedRow.Options.UseBackColor = true;
			this.gridViewObservableLines.Appearance.FocusedRow.Options.UseForeColor = true;
			this.gridViewObservableLines.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewObservableLines.Appearance.HideSelectionRow.BackColor")));
			this.gridViewObservableLines.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewObservableLines.Appearance.HideSelectionRow.ForeColor")));
			this.gridViewObservableLines.Appearance.HideSelectionRow.Options.UseBackColor = true;
			this.gridViewObservableLines.Appearance.HideSelectionRow.Options.UseForeColor = true;
			this.gridViewObservableLines.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewObservableLines.Appearance.HorzLine.BackColor")));
			this.gridViewObservableLines.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewObservableLines.Appearance.HorzLine.ForeColor")));
			this.gridViewObservableLines.Appearance.HorzLine.Options.UseBackColor = true;
			this.gridViewObservableLines.Appearance.HorzLine.Options.UseForeColor = true;
			this.gridViewObservableLines.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewObservableLines.Appearance.OddRow.BackColor")));
			this.gridViewObservableLines.Appearance.OddRow.Options.UseBackColor = true;
			this.gridViewObservableLines.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewObservableLines.Appearance.SelectedRow.BackColor")));
			this.gridViewObservableLines.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewObservableLines.Appearance.SelectedRow.ForeColor")));
			this.gridViewObservableLines.Appearance.SelectedRow.Options.UseBackColor = true;
			this.gridViewObservableLines.Appearance.SelectedRow.Options.UseForeColor = true;
			this.gridViewObservableLines.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnLineName,
            this.gridColumnNameInBraratroFront});
			this.gridViewObservableLines.GridControl = this.brarovoGridObservableLines;
			this.gridViewObservableLines.Name = "gridViewObservableLines";
			this.gridViewObservableLines.OptionsCustomization.AllowColumnMoving = false;
			this.gridViewObservableLines.OptionsCustomization.AllowFilter = false;
			this.gridViewObservableLines.OptionsCustomization.AllowSort = false;
			this.gridViewObservableLines.OptionsMenu.EnableColumnMenu = false;
			this.gridViewObservableLines.OptionsMenu.EnableFooterMenu = false;
			this.gridViewObservableLines.OptionsMenu.EnableGroupPanelMenu = false;
			this.gridViewObservableLines.OptionsView.EnableAppearanceOddRow = true;
			this.gridViewObservableLines.OptionsView.ShowGroupPanel = false;
			// 
			// gridColumnLineName
			// 
			resources.ApplyResources(this.gridColumnLineName, "gridColumnLineName");
			this.gridColumnLineName.FieldName = "LineName";
			this.gridColumnLineName.Name = "gridColumnLineName";
			// 
			// gridColumnNameInBraratroFront
			// 
			resources.ApplyResources(this.gridColumnNameInBraratroFront, "gridColumnNameInBraratroFront");
			this.gridColumnNameInBraratroFront.FieldName = "DisplayValue";
			this.gridColumnNameInBraratroFront.Name = "gridColumnNameInBraratroFront";
			// 
			// repositoryUserItemCompletion
			// 
			this.repositoryUserItemCompletion.AddIfNotExists = false;
			this.repositoryUserItemCompletion.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			resources.ApplyResources(this.repositoryUserItemCompletion, "repositoryUserItemCompletion");
			this.repositoryUserItemCompletion.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryUserItemCompletion.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryUserItemCompletion.Buttons1"))), resources.GetString("repositoryUserItemCompletion.Buttons2"), ((int)(resources.GetObject("repositoryUserItemCompletion.Buttons3"))), ((bool)(resources.GetObject("repositoryUserItemCompletion.Buttons4"))), ((bool)(resources.GetObject("repositoryUserItemCompletion.Buttons5"))), ((bool)(resources.GetObject("repositoryUserItemCompletion.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("repositoryUserItemCompletion.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("repositoryUserItemCompletion.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, resources.GetString("repositoryUserItemCompletion.Buttons9"), ((object)(resources.GetObject("repositoryUserItemCompletion.Buttons10"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("repositoryUserItemCompletion.Buttons11"))), ((bool)(resources.GetObject("repositoryUserItemCompletion.Buttons12"))))});
			this.repositoryUserItemCompletion.CurrentObject = null;
			this.repositoryUserItemCompletion.DataModel = null;
			this.repositoryUserItemCompletion.DropDownRows = 13;
			this.repositoryUserItemCompletion.ExactNameDeletedITemsShow = true;
			this.repositoryUserItemCompletion.FirstColumnWidth = 20;
			this.repositoryUserItemCompletion.HotTrackItems = false;
			this.repositoryUserItemCompletion.ImmediatePopup = true;
			this.repositoryUserItemCompletion.Name = "repositoryUserItemCompletion";
			this.repositoryUserItemCompletion.ShowAddButton = true;
			this.repositoryUserItemCompletion.ShowEditButton = true;
			this.repositoryUserItemCompletion.ShowFooter = false;
			this.repositoryUserItemCompletion.ShowHeader = false;
			this.repositoryUserItemCompletion.ShowPopupShadow = false;
			this.repositoryUserItemCompletion.SortData = true;
			this.repositoryUserItemCompletion.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.repositoryUserItemCompletion.ValidateOnEnterKey = true;
			// 
			// textEditRegex
			// 
			resources.ApplyResources(this.textEditRegex, "textEditRegex");
			this.textEditRegex.Name = "textEditRegex";
			this.textEditRegex.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditRegex.Properties.Appearance.BackColor")));
			this.textEditRegex.Properties.Appearance.Options.UseBackColor = true;
			this.textEditRegex.Properties.MaxLength = 100;
			this.textEditRegex.EditValueChanged += new System.EventHandler(this.ControlValueChanged);
			// 
			// checkEditRegex
			// 
			resources.ApplyResources(this.checkEditRegex, "checkEditRegex");
			this.checkEditRegex.Name = "checkEditRegex";
			this.checkEditRegex.Properties.Caption = resources.GetString("checkEditRegex.Properties.Caption");
			this.checkEditRegex.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
			this.checkEditRegex.CheckedChanged += new System.EventHandler(this.checkEditRegex_CheckedChanged);
			// 
			// checkEditHardcode
			// 
			resources.ApplyResources(this.checkEditHardcode, "checkEditHardcode");
			this.checkEditHardcode.Name = "checkEditHardcode";
			this.checkEditHardcode.Properties.Caption = resources.GetString("checkEditHardcode.Properties.Caption");
			this.checkEditHardcode.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
			this.checkEditHardcode.CheckedChanged += new System.EventHandler(this.checkEditHardcode_CheckedChanged);
			// 
			// checkEditTapiEnabled
			// 
			resources.ApplyResources(this.checkEditTapiEnabled, "checkEditTapiEnabled");
			this.checkEditTapiEnabled.Name = "checkEditTapiEnabled";
			this.checkEditTapiEnabled.Properties.Caption = resources.GetString("checkEditTapiEnabled.Properties.Caption");
			this.checkEditTapiEnabled.CheckedChanged += new System.EventHandler(this.checkEditTAPIEnabled_CheckedChanged);
			// 
			// groupBoxSIP
			// 
			resources.ApplyResources(this.groupBoxSIP, "groupBoxSIP");
			this.groupBoxSIP.Controls.Add(this.panelControlCountryCode);
			this.groupBoxSIP.Controls.Add(this.groupBoxPbxKeepAlive);
			this.groupBoxSIP.Controls.Add(this.panelControlPorts);
			this.groupBoxSIP.Controls.Add(this.groupBoxNatTraversal);
			this.groupBoxSIP.Controls.Add(this.tlpSipSettings);
			this.groupBoxSIP.Name = "groupBoxSIP";
			this.groupBoxSIP.TabStop = false;
			// 
			// panelControlCountryCode
			// 
			this.panelControlCountryCode.Controls.Add(this.labelPbxCountryCodeReplacement);
			this.panelControlCountryCode.Controls.Add(this.textEditPbxCountryCodeReplacement);
			this.panelControlCountryCode.Controls.Add(this.chkPbxUseCountryCodeSettingCompany);
			this.panelControlCountryCode.Controls.Add(this.chkPbxUseOtherCountryCode);
			resources.ApplyResources(this.panelControlCountryCode, "panelControlCountryCode");
			this.panelControlCountryCode.Name = "panelControlCountryCode";
			// 
			// textEditPbxCountryCodeReplacement
			// 
			resources.ApplyResources(this.textEditPbxCountryCodeReplacement, "textEditPbxCountryCodeReplacement");
			this.textEditPbxCountryCodeReplacement.Name = "textEditPbxCountryCodeReplacement";
			this.textEditPbxCountryCodeReplacement.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditPbxCountryCodeReplacement.Properties.Appearance.BackColor")));
			this.textEditPbxCountryCodeReplacement.Properties.Appearance.Options.UseBackColor = true;
			this.textEditPbxCountryCodeReplacement.Properties.Mask.EditMask = resources.GetString("textEditPbxCountryCodeReplacement.Properties.Mask.EditMask");
			this.textEditPbxCountryCodeReplacement.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditPbxCountryCodeReplacement.Properties.Mask.MaskType")));
			this.textEditPbxCountryCodeReplacement.Properties.MaxLength = 10;
			this.textEditPbxCountryCodeReplacement.EditValueChanged += new System.EventHandler(this.ControlValueChanged);
			// 
			// chkPbxUseCountryCodeSettingCompany
			// 
			resources.ApplyResources(this.chkPbxUseCountryCodeSettingCompany, "chkPbxUseCountryCodeSettingCompany");
			this.chkPbxUseCountryCodeSettingCompany.Name = "chkPbxUseCountryCodeSettingCompany";
			this.chkPbxUseCountryCodeSettingCompany.Properties.Caption = resources.GetString("chkPbxUseCountryCodeSettingCompany.Properties.Caption");
			this.chkPbxUseCountryCodeSettingCompany.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
			this.chkPbxUseCountryCodeSettingCompany.Properties.RadioGroupIndex = 1;
			this.chkPbxUseCountryCodeSettingCompany.EditValueChanged += new System.EventHandler(this.chkPbxUseCountryCodeSettingCompany_EditValueChanged);
			// 
			// chkPbxUseOtherCountryCode
			// 
			resources.ApplyResources(this.chkPbxUseOtherCountryCode, "chkPbxUseOtherCountryCode");
			this.chkPbxUseOtherCountryCode.Name = "chkPbxUseOtherCountryCode";
			this.chkPbxUseOtherCountryCode.Properties.Caption = resources.GetString("chkPbxUseOtherCountryCode.Properties.Caption");
			this.chkPbxUseOtherCountryCode.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
			this.chkPbxUseOtherCountryCode.Properties.RadioGroupIndex = 1;
			this.chkPbxUseOtherCountryCode.TabStop = false;
			// 
			// groupBoxPbxKeepAlive
			// 
			this.groupBoxPbxKeepAlive.Controls.Add(this.labelPbxKeepAliveInterval);
			this.groupBoxPbxKeepAlive.Controls.Add(this.labelPbxKeepAliveMode);
			this.groupBoxPbxKeepAlive.Controls.Add(this.radioGroupKeepAliveModes);
			this.groupBoxPbxKeepAlive.Controls.Add(this.spinEditPbxKeepAliveInterval);
			resources.ApplyResources(this.groupBoxPbxKeepAlive, "groupBoxPbxKeepAlive");
			this.groupBoxPbxKeepAlive.Name = "groupBoxPbxKeepAlive";
			this.groupBoxPbxKeepAlive.TabStop = false;
			// 
			// radioGroupKeepAliveModes
			// 
			resources.ApplyResources(this.radioGroupKeepAliveModes, "radioGroupKeepAliveModes");
			this.radioGroupKeepAliveModes.Name = "radioGroupKeepAliveModes";
			this.radioGroupKeepAliveModes.EditValueChanged += new System.EventHandler(this.ControlValueChanged);
			// 
			// spinEditPbxKeepAliveInterval
			// 
			resources.ApplyResources(this.spinEditPbxKeepAliveInterval, "spinEditPbxKeepAliveInterval");
			this.spinEditPbxKeepAliveInterval.Name = "spinEditPbxKeepAliveInterval";
			this.spinEditPbxKeepAliveInterval.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("spinEditPbxKeepAliveInterval.Properties.Appearance.BackColor")));
			this.spinEditPbxKeepAliveInterval.Properties.Appearance.Options.UseBackColor = true;
			this.spinEditPbxKeepAliveInterval.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditPbxKeepAliveInterval.Properties.Buttons"))))});
			this.spinEditPbxKeepAliveInterval.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
			this.spinEditPbxKeepAliveInterval.Properties.IsFloatValue = false;
			this.spinEditPbxKeepAliveInterval.Properties.Mask.EditMask = resources.GetString("spinEditPbxKeepAliveInterval.Properties.Mask.EditMask");
			this.spinEditPbxKeepAliveInterval.Properties.MaxLength = 5;
			this.spinEditPbxKeepAliveInterval.Properties.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.spinEditPbxKeepAliveInterval.Properties.MinValue = new decimal(new int[] {
            30,
            0,
            0,
            0});
			this.spinEditPbxKeepAliveInterval.EditValueChanged += new System.EventHandler(this.ControlValueChanged);
			// 
			// panelControlPorts
			// 
			this.panelControlPorts.Controls.Add(this.chkPbxUseSpecifiedPortRange);
			this.panelControlPorts.Controls.Add(this.textEditPbxMinPort);
			this.panelControlPorts.Controls.Add(this.textEditPbxMaxPort);
			this.panelControlPorts.Controls.Add(this.labelControlPbxPortDelimiter);
			resources.ApplyResources(this.panelControlPorts, "panelControlPorts");
			this.panelControlPorts.Name = "panelControlPorts";
			// 
			// chkPbxUseSpecifiedPortRange
			// 
			resources.ApplyResources(this.chkPbxUseSpecifiedPortRange, "chkPbxUseSpecifiedPortRange");
			this.chkPbxUseSpecifiedPortRange.Name = "chkPbxUseSpecifiedPortRange";
			this.chkPbxUseSpecifiedPortRange.Properties.Caption = resources.GetString("chkPbxUseSpecifiedPortRange.Properties.Caption");
			this.chkPbxUseSpecifiedPortRange.EditValueChanged += new System.EventHandler(this.chkPbxUseSpecifiedPortRange_EditValueChanged);
			// 
			// textEditPbxMinPort
			// 
			resources.ApplyResources(this.textEditPbxMinPort, "textEditPbxMinPort");
			this.textEditPbxMinPort.Name = "textEditPbxMinPort";
			this.textEditPbxMinPort.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditPbxMinPort.Properties.Appearance.BackColor")));
			this.textEditPbxMinPort.Properties.Appearance.Options.UseBackColor = true;
			this.textEditPbxMinPort.Properties.Mask.EditMask = resources.GetString("textEditPbxMinPort.Properties.Mask.EditMask");
			this.textEditPbxMinPort.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditPbxMinPort.Properties.Mask.MaskType")));
			this.textEditPbxMinPort.Properties.MaxLength = 5;
			this.textEditPbxMinPort.EditValueChanged += new System.EventHandler(this.ControlValueChanged);
			// 
			// textEditPbxMaxPort
			// 
			resources.ApplyResources(this.textEditPbxMaxPort, "textEditPbxMaxPort");
			this.textEditPbxMaxPort.Name = "textEditPbxMaxPort";
			this.textEditPbxMaxPort.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditPbxMaxPort.Properties.Appearance.BackColor")));
			this.textEditPbxMaxPort.Properties.Appearance.Options.UseBackColor = true;
			this.textEditPbxMaxPort.Properties.Mask.EditMask = resources.GetString("textEditPbxMaxPort.Properties.Mask.EditMask");
			this.textEditPbxMaxPort.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditPbxMaxPort.Properties.Mask.MaskType")));
			this.textEditPbxMaxPort.Properties.MaxLength = 5;
			this.textEditPbxMaxPort.EditValueChanged += new System.EventHandler(this.ControlValueChanged);
			// 
			// labelControlPbxPortDelimiter
			// 
			resources.ApplyResources(this.labelControlPbxPortDelimiter, "labelControlPbxPortDelimiter");
			this.labelControlPbxPortDelimiter.Name = "labelControlPbxPortDelimiter";
			// 
			// groupBoxNatTraversal
			// 
			this.groupBoxNatTraversal.Controls.Add(this.textEditPbxNatTraversalServerAddress);
			this.groupBoxNatTraversal.Controls.Add(this.labelPbxNatTraversalServerAddress);
			this.groupBoxNatTraversal.Controls.Add(this.labelPbxNatTraversalMethod);
			this.groupBoxNatTraversal.Controls.Add(this.radioGroupNatTraversalMethods);
			resources.ApplyResources(this.groupBoxNatTraversal, "groupBoxNatTraversal");
			this.groupBoxNatTraversal.Name = "groupBoxNatTraversal";
			this.groupBoxNatTraversal.TabStop = false;
			// 
			// textEditPbxNatTraversalServerAddress
			// 
			resources.ApplyResources(this.textEditPbxNatTraversalServerAddress, "textEditPbxNatTraversalServerAddress");
			this.textEditPbxNatTraversalServerAddress.Name = "textEditPbxNatTraversalServerAddress";
			this.textEditPbxNatTraversalServerAddress.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditPbxNatTraversalServerAddress.Properties.Appearance.BackColor")));
			this.textEditPbxNatTraversalServerAddress.Properties.Appearance.Options.UseBackColor = true;
			this.textEditPbxNatTraversalServerAddress.Properties.MaxLength = 100;
			this.textEditPbxNatTraversalServerAddress.EditValueChanged += new System.EventHandler(this.ControlValueChanged);
			// 
			// radioGroupNatTraversalMethods
			// 
			resources.ApplyResources(this.radioGroupNatTraversalMethods, "radioGroupNatTraversalMethods");
			this.radioGroupNatTraversalMethods.Name = "radioGroupNatTraversalMethods";
			this.radioGroupNatTraversalMethods.EditValueChanged += new System.EventHandler(this.ControlValueChanged);
			// 
			// tlpSipSettings
			// 
			resources.ApplyResources(this.tlpSipSettings, "tlpSipSettings");
			this.tlpSipSettings.Controls.Add(this.labelVoipHelp, 1, 2);
			this.tlpSipSettings.Controls.Add(this.labelVoipInfo, 1, 1);
			this.tlpSipSettings.Controls.Add(this.comboTransportProtocol, 1, 6);
			this.tlpSipSettings.Controls.Add(this.lblTransport, 0, 6);
			this.tlpSipSettings.Controls.Add(this.lblVoipSdk, 0, 0);
			this.tlpSipSettings.Controls.Add(this.textEditPbxServerAddress, 1, 3);
			this.tlpSipSettings.Controls.Add(this.labelPbxServerPort, 0, 4);
			this.tlpSipSettings.Controls.Add(this.textEditPbxExpirationTime, 1, 5);
			this.tlpSipSettings.Controls.Add(this.textEditPbxServerPort, 1, 4);
			this.tlpSipSettings.Controls.Add(this.labelPbxServerAddress, 0, 3);
			this.tlpSipSettings.Controls.Add(this.labelPbxExpirationTime, 0, 5);
			this.tlpSipSettings.Controls.Add(this.comboVoipSdk, 1, 0);
			this.tlpSipSettings.Name = "tlpSipSettings";
			// 
			// labelVoipHelp
			// 
			this.labelVoipHelp.AllowHtmlString = true;
			this.labelVoipHelp.Appearance.Options.UseTextOptions = true;
			this.labelVoipHelp.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			resources.ApplyResources(this.labelVoipHelp, "labelVoipHelp");
			this.tlpSipSettings.SetColumnSpan(this.labelVoipHelp, 4);
			this.labelVoipHelp.Cursor = System.Windows.Forms.Cursors.Default;
			this.labelVoipHelp.Name = "labelVoipHelp";
			this.labelVoipHelp.HyperlinkClick += new DevExpress.Utils.HyperlinkClickEventHandler(this.labelVoipHelp_HyperlinkClick);
			// 
			// comboTransportProtocol
			// 
			this.tlpSipSettings.SetColumnSpan(this.comboTransportProtocol, 4);
			resources.ApplyResources(this.comboTransportProtocol, "comboTransportProtocol");
			this.comboTransportProtocol.Name = "comboTransportProtocol";
			this.comboTransportProtocol.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboTransportProtocol.Properties.Buttons"))))});
			this.comboTransportProtocol.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.comboTransportProtocol.Source = null;
			this.comboTransportProtocol.EditValueChanged += new System.EventHandler(this.ControlValueChanged);
			// 
			// textEditPbxServerAddress
			// 
			this.tlpSipSettings.SetColumnSpan(this.textEditPbxServerAddress, 4);
			resources.ApplyResources(this.textEditPbxServerAddress, "textEditPbxServerAddress");
			this.textEditPbxServerAddress.Name = "textEditPbxServerAddress";
			this.textEditPbxServerAddress.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditPbxServerAddress.Properties.Appearance.BackColor")));
			this.textEditPbxServerAddress.Properties.Appearance.Options.UseBackColor = true;
			this.textEditPbxServerAddress.Properties.MaxLength = 100;
			this.textEditPbxServerAddress.EditValueChanged += new System.EventHandler(this.ControlValueChanged);
			// 
			// textEditPbxExpirationTime
			// 
			this.tlpSipSettings.SetColumnSpan(this.textEditPbxExpirationTime, 4);
			resources.ApplyResources(this.textEditPbxExpirationTime, "textEditPbxExpirationTime");
			this.textEditPbxExpirationTime.Name = "textEditPbxExpirationTime";
			this.textEditPbxExpirationTime.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditPbxExpirationTime.Properties.Appearance.BackColor")));
			this.textEditPbxExpirationTime.Properties.Appearance.Options.UseBackColor = true;
			this.textEditPbxExpirationTime.Properties.Mask.EditMask = resources.GetString("textEditPbxExpirationTime.Properties.Mask.EditMask");
			this.textEditPbxExpirationTime.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditPbxExpirationTime.Properties.Mask.MaskType")));
			this.textEditPbxExpirationTime.Properties.MaxLength = 4;
			this.textEditPbxExpirationTime.EditValueChanged += new System.EventHandler(this.ControlValueChanged);
			// 
			// textEditPbxServerPort
			// 
			this.tlpSipSettings.SetColumnSpan(this.textEditPbxServerPort, 4);
			resources.ApplyResources(this.textEditPbxServerPort, "textEditPbxServerPort");
			this.textEditPbxServerPort.Name = "textEditPbxServerPort";
			this.textEditPbxServerPort.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditPbxServerPort.Properties.Appearance.BackColor")));
			this.textEditPbxServerPort.Properties.Appearance.Options.UseBackColor = true;
			this.textEditPbxServerPort.Properties.Mask.EditMask = resources.GetString("textEditPbxServerPort.Properties.Mask.EditMask");
			this.textEditPbxServerPort.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditPbxServerPort.Properties.Mask.MaskType")));
			this.textEditPbxServerPort.Properties.MaxLength = 5;
			this.textEditPbxServerPort.EditValueChanged += new System.EventHandler(this.ControlValueChanged);
			// 
			// comboVoipSdk
			// 
			this.tlpSipSettings.SetColumnSpan(this.comboVoipSdk, 4);
			resources.ApplyResources(this.comboVoipSdk, "comboVoipSdk");
			this.comboVoipSdk.Name = "comboVoipSdk";
			this.comboVoipSdk.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboVoipSdk.Properties.Buttons"))))});
			this.comboVoipSdk.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.comboVoipSdk.Source = null;
			this.comboVoipSdk.EditValueChanged += new System.EventHandler(this.comboVoipSdk_EditValueChanged);
			// 
			// PbxSettingsTab
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.groupControlPbxConnectionSettings);
			this.Name = "PbxSettingsTab";
			((System.ComponentModel.ISupportInitialize)(this.groupControlPbxConnectionSettings)).EndInit();
			this.groupControlPbxConnectionSettings.ResumeLayout(false);
			this.groupControlPbxConnectionSettings.PerformLayout();
			this.groupBoxTapi.ResumeLayout(false);
			this.groupBoxTapi.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.textEditPhoneFormat.Properties)).EndInit();
			this.groupBoxTapiLines.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.brarovoGridObservableLines)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewObservableLines)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryUserItemCompletion)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditRegex.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditRegex.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditHardcode.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditTapiEnabled.Properties)).EndInit();
			this.groupBoxSIP.ResumeLayout(false);
			this.groupBoxSIP.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControlCountryCode)).EndInit();
			this.panelControlCountryCode.ResumeLayout(false);
			this.panelControlCountryCode.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.textEditPbxCountryCodeReplacement.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkPbxUseCountryCodeSettingCompany.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkPbxUseOtherCountryCode.Properties)).EndInit();
			this.groupBoxPbxKeepAlive.ResumeLayout(false);
			this.groupBoxPbxKeepAlive.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.radioGroupKeepAliveModes.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditPbxKeepAliveInterval.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControlPorts)).EndInit();
			this.panelControlPorts.ResumeLayout(false);
			this.panelControlPorts.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkPbxUseSpecifiedPortRange.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditPbxMinPort.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditPbxMaxPort.Properties)).EndInit();
			this.groupBoxNatTraversal.ResumeLayout(false);
			this.groupBoxNatTraversal.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.textEditPbxNatTraversalServerAddress.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radioGroupNatTraversalMethods.Properties)).EndInit();
			this.tlpSipSettings.ResumeLayout(false);
			this.tlpSipSettings.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.comboTransportProtocol.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditPbxServerAddress.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditPbxExpirationTime.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditPbxServerPort.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboVoipSdk.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private DevExpress.XtraEditors.GroupControl groupControlPbxConnectionSettings;
		private DevExpress.XtraEditors.LabelControl labelPbxCountryCodeReplacement;
		private DevExpress.XtraEditors.TextEdit textEditPbxCountryCodeReplacement;
		private DevExpress.XtraEditors.LabelControl labelPbxKeepAliveInterval;
		private System.Windows.Forms.GroupBox groupBoxPbxKeepAlive;
		private DevExpress.XtraEditors.LabelControl labelPbxKeepAliveMode;
		private DevExpress.XtraEditors.RadioGroup radioGroupKeepAliveModes;
		private DevExpress.XtraEditors.SpinEdit spinEditPbxKeepAliveInterval;
		private DevExpress.XtraEditors.LabelControl labelPbxServerPort;
		private DevExpress.XtraEditors.LabelControl labelControlPbxPortDelimiter;
		private DevExpress.XtraEditors.TextEdit textEditPbxMaxPort;
		private DevExpress.XtraEditors.TextEdit textEditPbxMinPort;
		private DevExpress.XtraEditors.CheckEdit chkPbxUseSpecifiedPortRange;
		private System.Windows.Forms.GroupBox groupBoxNatTraversal;
		private DevExpress.XtraEditors.TextEdit textEditPbxNatTraversalServerAddress;
		private DevExpress.XtraEditors.LabelControl labelPbxNatTraversalServerAddress;
		private DevExpress.XtraEditors.LabelControl labelPbxNatTraversalMethod;
		private DevExpress.XtraEditors.RadioGroup radioGroupNatTraversalMethods;
		private DevExpress.XtraEditors.LabelControl labelPbxServerAddress;
		private DevExpress.XtraEditors.TextEdit textEditPbxServerPort;
		private DevExpress.XtraEditors.TextEdit textEditPbxServerAddress;
		private DevExpress.XtraEditors.TextEdit textEditPbxExpirationTime;
		private DevExpress.XtraEditors.LabelControl labelPbxExpirationTime;
		private DevExpress.XtraEditors.CheckEdit chkPbxUseCountryCodeSettingCompany;
		private DevExpress.XtraEditors.CheckEdit chkPbxUseOtherCountryCode;
		private DevExpress.XtraEditors.LabelControl labelVoipInfo;
		private System.Windows.Forms.GroupBox groupBoxTapi;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.CheckEdit checkEditRegex;
		private DevExpress.XtraEditors.CheckEdit checkEditHardcode;
		private System.Windows.Forms.GroupBox groupBoxTapiLines;
		private DevExpress.XtraEditors.TextEdit textEditRegex;
		private DevExpress.XtraEditors.TextEdit textEditPhoneFormat;
		private System.Windows.Forms.GroupBox groupBoxSIP;
		private DevExpress.XtraEditors.CheckEdit checkEditTapiEnabled;
		private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid brarovoGridObservableLines;
		private DevExpress.XtraGrid.Views.Grid.GridView gridViewObservableLines;
		private Brarovo.UI.Common.RepositoryItemBrarovoCompletion repositoryUserItemCompletion;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnLineName;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnNameInBraratroFront;
		private DevExpress.XtraEditors.SimpleButton simpleButtonDeleteLine;
		private DevExpress.XtraEditors.SimpleButton simpleButtonAddLine;

		/// Вывод приложения, от которого были получены настройки
		private Brarovo.UI.Common.Controls.ComboBox.BrarovoComboBox comboVoipSdk;
		private System.Windows.Forms.TableLayoutPanel tlpSipSettings;
		private Brarovo.UI.Common.Controls.ComboBox.BrarovoComboBox comboTransportProtocol;
		private DevExpress.XtraEditors.LabelControl lblTransport;
		private DevExpress.XtraEditors.LabelControl lblVoipSdk;
		private DevExpress.XtraEditors.PanelControl panelControlCountryCode;
		private DevExpress.XtraEditors.PanelControl panelControlPorts;
		private DevExpress.XtraEditors.LabelControl labelVoipHelp;
	}
}
