using Brarovo.Framework.UI.Common;

namespace Brarovo.UI
{
    partial class BraratroNetSettingsPanel
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BraratroNetSettingsPanel));
            this.layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.checkedListPaymentTypes = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.chkCombineWithOtherBonuses = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemPaymentTypes = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlSpecific = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroupSpecific = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemBraratroNetServerAddr = new DevExpress.XtraLayout.LayoutControlItem();
            this.textBraratroNetServerAddr = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.textBraratroNetId = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.textPassword = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.chkEditUsePos = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.textPOSServerAddress = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnCheckServer = new System.Windows.Forms.Button();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkedListPaymentTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCombineWithOtherBonuses.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPaymentTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlSpecific)).BeginInit();
            this.layoutControlSpecific.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupSpecific)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBraratroNetServerAddr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBraratroNetServerAddr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBraratroNetId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEditUsePos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPOSServerAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.Controls.Add(this.checkedListPaymentTypes);
            this.layoutControlMain.Controls.Add(this.textBraratroNetServerAddr);
            this.layoutControlMain.Controls.Add(this.chkCombineWithOtherBonuses);
            resources.ApplyResources(this.layoutControlMain, "layoutControlMain");
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.Root = this.layoutControlGroupMain;
            // 
            // checkedListPaymentTypes
            // 
            this.checkedListPaymentTypes.CheckOnClick = true;
            resources.ApplyResources(this.checkedListPaymentTypes, "checkedListPaymentTypes");
            this.checkedListPaymentTypes.Name = "checkedListPaymentTypes";
            this.checkedListPaymentTypes.StyleController = this.layoutControlMain;
            // 
            // chkCombineWithOtherBonuses
            // 
            resources.ApplyResources(this.chkCombineWithOtherBonuses, "chkCombineWithOtherBonuses");
            this.chkCombineWithOtherBonuses.Name = "chkCombineWithOtherBonuses";
            this.chkCombineWithOtherBonuses.Properties.Caption = resources.GetString("chkCombineWithOtherBonuses.Properties.Caption");
            this.chkCombineWithOtherBonuses.StyleController = this.layoutControlMain;
            // 
            // layoutControlGroupMain
            // 
            resources.ApplyResources(this.layoutControlGroupMain, "layoutControlGroupMain");
            this.layoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemPaymentTypes,
            this.layoutControlItemBraratroNetServerAddr,
            this.layoutControlItem1});
            this.layoutControlGroupMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMain.Name = "layoutControlGroup1";
            this.layoutControlGroupMain.Size = new System.Drawing.Size(797, 155);
            this.layoutControlGroupMain.TextVisible = false;
            // 
            // layoutControlItemPaymentTypes
            // 
            this.layoutControlItemPaymentTypes.Control = this.checkedListPaymentTypes;
            resources.ApplyResources(this.layoutControlItemPaymentTypes, "layoutControlItemPaymentTypes");
            this.layoutControlItemPaymentTypes.Location = new System.Drawing.Point(319, 23);
            this.layoutControlItemPaymentTypes.Name = "layoutControlItemPaymentTypes";
            this.layoutControlItemPaymentTypes.Size = new System.Drawing.Size(458, 112);
            this.layoutControlItemPaymentTypes.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemPaymentTypes.TextSize = new System.Drawing.Size(139, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.chkCombineWithOtherBonuses;
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 47);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(319, 88);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlSpecific
            // 
            this.layoutControlSpecific.Controls.Add(this.btnCheckServer);
            this.layoutControlSpecific.Controls.Add(this.textPOSServerAddress);
            this.layoutControlSpecific.Controls.Add(this.textPassword);
            this.layoutControlSpecific.Controls.Add(this.textBraratroNetId);
            this.layoutControlSpecific.Controls.Add(this.chkEditUsePos);
            resources.ApplyResources(this.layoutControlSpecific, "layoutControlSpecific");
            this.layoutControlSpecific.Name = "layoutControlSpecific";
            this.layoutControlSpecific.Root = this.layoutControlGroupSpecific;
            // 
            // layoutControlGroupSpecific
            // 
            resources.ApplyResources(this.layoutControlGroupSpecific, "layoutControlGroupSpecific");
            this.layoutControlGroupSpecific.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem7,
            this.layoutControlItem9,
            this.layoutControlItem13,
            this.layoutControlItem14,
            this.layoutControlItem16,
            this.emptySpaceItem1});
            this.layoutControlGroupSpecific.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupSpecific.Name = "layoutControlGroupSpecific";
            this.layoutControlGroupSpecific.Size = new System.Drawing.Size(797, 155);
            this.layoutControlGroupSpecific.TextVisible = false;
            // 
            // layoutControlItemBraratroNetServerAddr
            // 
            this.layoutControlItemBraratroNetServerAddr.Control = this.textBraratroNetServerAddr;
            this.layoutControlItemBraratroNetServerAddr.CustomizationFormText = Brarovo.UI.Properties.Resources.BraratroNetSettingsServiceAddressLabel;
            this.layoutControlItemBraratroNetServerAddr.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemBraratroNetServerAddr.Name = "layoutControlItem1";
            this.layoutControlItemBraratroNetServerAddr.Size = new System.Drawing.Size(319, 24);
            this.layoutControlItemBraratroNetServerAddr.Text = Brarovo.UI.Properties.Resources.BraratroNetSettingsServiceAddressLabel;
            this.layoutControlItemBraratroNetServerAddr.TextSize = new System.Drawing.Size(139, 13);
            // 
            // textBraratroNetServerAddr
            // 
            this.textBraratroNetServerAddr.AllowNegativNumber = true;
            this.textBraratroNetServerAddr.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.textBraratroNetServerAddr.DataType = Brarovo.Framework.UI.Common.DataType.Text;
            this.textBraratroNetServerAddr.EditValue = global::Brarovo.UI.Properties.Resources.BraratroNetSettingsPOSServerAddrLabel;
            resources.ApplyResources(this.textBraratroNetServerAddr, "textBraratroNetServerAddr");
            this.textBraratroNetServerAddr.MaxDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.textBraratroNetServerAddr.MinDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            -2147483648});
            this.textBraratroNetServerAddr.Name = "textBraratroNetServerAddr";
            this.textBraratroNetServerAddr.Properties.AllowNegativNumber = true;
            this.textBraratroNetServerAddr.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.textBraratroNetServerAddr.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textBraratroNetServerAddr.Properties.Appearance.BackColor")));
            this.textBraratroNetServerAddr.Properties.Appearance.Options.UseBackColor = true;
            this.textBraratroNetServerAddr.Properties.ClearValueOnProprtiesChange = false;
            this.textBraratroNetServerAddr.Properties.DataType = Brarovo.Framework.UI.Common.DataType.Text;
            this.textBraratroNetServerAddr.Properties.ErrorCaption = resources.GetString("textBraratroNetServerAddr.Properties.ErrorCaption");
            this.textBraratroNetServerAddr.Properties.ErrorMessage = resources.GetString("textBraratroNetServerAddr.Properties.ErrorMessage");
            this.textBraratroNetServerAddr.Properties.MaxDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.textBraratroNetServerAddr.Properties.MaxLength = 100;
            this.textBraratroNetServerAddr.Properties.MinDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            -2147483648});
            this.textBraratroNetServerAddr.Properties.SelectAllOnEnter = true;
            this.textBraratroNetServerAddr.SelectAllOnEnter = true;
            this.textBraratroNetServerAddr.StyleController = this.layoutControlMain;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.textBraratroNetId;
            this.layoutControlItem7.CustomizationFormText = Brarovo.UI.Properties.Resources.BraratroNetSettingsIdLabel;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem7.Name = "layoutControlItemBraratroNetId";
            this.layoutControlItem7.Size = new System.Drawing.Size(319, 24);
            this.layoutControlItem7.Text = Brarovo.UI.Properties.Resources.BraratroNetSettingsIdLabel;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(143, 13);
            // 
            // textBraratroNetId
            // 
            this.textBraratroNetId.AllowNegativNumber = true;
            this.textBraratroNetId.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.textBraratroNetId.DataType = Brarovo.Framework.UI.Common.DataType.Text;
            resources.ApplyResources(this.textBraratroNetId, "textBraratroNetId");
            this.textBraratroNetId.MaxDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.textBraratroNetId.MinDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            -2147483648});
            this.textBraratroNetId.Name = "textBraratroNetId";
            this.textBraratroNetId.Properties.AllowNegativNumber = true;
            this.textBraratroNetId.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.textBraratroNetId.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textBraratroNetId.Properties.Appearance.BackColor")));
            this.textBraratroNetId.Properties.Appearance.Options.UseBackColor = true;
            this.textBraratroNetId.Properties.ClearValueOnProprtiesChange = false;
            this.textBraratroNetId.Properties.DataType = Brarovo.Framework.UI.Common.DataType.Text;
            this.textBraratroNetId.Properties.ErrorCaption = resources.GetString("textBraratroNetId.Properties.ErrorCaption");
            this.textBraratroNetId.Properties.ErrorMessage = resources.GetString("textBraratroNetId.Properties.ErrorMessage");
            this.textBraratroNetId.Properties.MaxDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.textBraratroNetId.Properties.MaxLength = 100;
            this.textBraratroNetId.Properties.MinDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            -2147483648});
            this.textBraratroNetId.Properties.SelectAllOnEnter = true;
            this.textBraratroNetId.SelectAllOnEnter = true;
            this.textBraratroNetId.StyleController = this.layoutControlSpecific;
            this.textBraratroNetId.TextChanged += new System.EventHandler(this.ParamsChanged);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.textPassword;
            this.layoutControlItem9.CustomizationFormText = Brarovo.UI.Properties.Resources.BraratroNetSettingsPasswordLabel;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem9.Name = "layoutControlItem4";
            this.layoutControlItem9.Size = new System.Drawing.Size(319, 24);
            this.layoutControlItem9.Text = Brarovo.UI.Properties.Resources.BraratroNetSettingsPasswordLabel;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(143, 13);
            // 
            // textPassword
            // 
            this.textPassword.AllowNegativNumber = true;
            this.textPassword.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.textPassword.DataType = Brarovo.Framework.UI.Common.DataType.Text;
            this.textPassword.EditValue = global::Brarovo.UI.Properties.Resources.BraratroNetSettingsPOSServerAddrLabel;
            resources.ApplyResources(this.textPassword, "textPassword");
            this.textPassword.MaxDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.textPassword.MinDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            -2147483648});
            this.textPassword.Name = "textPassword";
            this.textPassword.Properties.AllowNegativNumber = true;
            this.textPassword.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.textPassword.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textPassword.Properties.Appearance.BackColor")));
            this.textPassword.Properties.Appearance.Options.UseBackColor = true;
            this.textPassword.Properties.ClearValueOnProprtiesChange = false;
            this.textPassword.Properties.DataType = Brarovo.Framework.UI.Common.DataType.Text;
            this.textPassword.Properties.ErrorCaption = resources.GetString("textPassword.Properties.ErrorCaption");
            this.textPassword.Properties.ErrorMessage = resources.GetString("textPassword.Properties.ErrorMessage");
            this.textPassword.Properties.MaxDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.textPassword.Properties.MaxLength = 100;
            this.textPassword.Properties.MinDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            -2147483648});
            this.textPassword.Properties.PasswordChar = '*';
            this.textPassword.Properties.SelectAllOnEnter = true;
            this.textPassword.SelectAllOnEnter = true;
            this.textPassword.StyleController = this.layoutControlSpecific;
            this.textPassword.TextChanged += new System.EventHandler(this.ParamsChanged);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.chkEditUsePos;
            resources.ApplyResources(this.layoutControlItem13, "layoutControlItem13");
            this.layoutControlItem13.Location = new System.Drawing.Point(319, 0);
            this.layoutControlItem13.Name = "layoutControlItem3";
            this.layoutControlItem13.Size = new System.Drawing.Size(458, 23);
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextToControlDistance = 0;
            this.layoutControlItem13.TextVisible = false;
            // 
            // chkEditUsePos
            // 
            resources.ApplyResources(this.chkEditUsePos, "chkEditUsePos");
            this.chkEditUsePos.Name = "chkEditUsePos";
            this.chkEditUsePos.Properties.Caption = Brarovo.UI.Properties.Resources.BraratroNetSettingsUsePOSServerLabel;
            this.chkEditUsePos.StyleController = this.layoutControlSpecific;
            this.chkEditUsePos.CheckedChanged += new System.EventHandler(this.chkEditUsePos_CheckedChanged);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.textPOSServerAddress;
            resources.ApplyResources(this.layoutControlItem14, "layoutControlItem14");
            this.layoutControlItem14.Location = new System.Drawing.Point(319, 23);
            this.layoutControlItem14.Name = "layoutControlItem4";
            this.layoutControlItem14.Size = new System.Drawing.Size(458, 49);
            this.layoutControlItem14.Text = Brarovo.UI.Properties.Resources.BraratroNetSettingsPOSServerAddrLabel;
            this.layoutControlItem14.TextSize = new System.Drawing.Size(143, 13);
            // 
            // textPOSServerAddress
            // 
            this.textPOSServerAddress.AllowNegativNumber = true;
            this.textPOSServerAddress.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.textPOSServerAddress.DataType = Brarovo.Framework.UI.Common.DataType.Text;
            this.textPOSServerAddress.EditValue = global::Brarovo.UI.Properties.Resources.BraratroNetSettingsPOSServerAddrLabel;
            resources.ApplyResources(this.textPOSServerAddress, "textPOSServerAddress");
            this.textPOSServerAddress.MaxDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.textPOSServerAddress.MinDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            -2147483648});
            this.textPOSServerAddress.Name = "textPOSServerAddress";
            this.textPOSServerAddress.Properties.AllowNegativNumber = true;
            this.textPOSServerAddress.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.textPOSServerAddress.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textPOSServerAddress.Properties.Appearance.BackColor")));
            this.textPOSServerAddress.Properties.Appearance.Options.UseBackColor = true;
            this.textPOSServerAddress.Properties.ClearValueOnProprtiesChange = false;
            this.textPOSServerAddress.Properties.DataType = Brarovo.Framework.UI.Common.DataType.Text;
            this.textPOSServerAddress.Properties.ErrorCaption = resources.GetString("textPOSServerAddress.Properties.ErrorCaption");
            this.textPOSServerAddress.Properties.ErrorMessage = resources.GetString("textPOSServerAddress.Properties.ErrorMessage");
            this.textPOSServerAddress.Properties.MaxDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.textPOSServerAddress.Properties.MaxLength = 100;
            this.textPOSServerAddress.Properties.MinDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            -2147483648});
            this.textPOSServerAddress.Properties.SelectAllOnEnter = true;
            this.textPOSServerAddress.SelectAllOnEnter = true;
            this.textPOSServerAddress.StyleController = this.layoutControlSpecific;
            this.textPOSServerAddress.TextChanged += new System.EventHandler(this.ParamsChanged);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.btnCheckServer;
            resources.ApplyResources(this.layoutControlItem16, "layoutControlItem16");
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem16.Name = "layoutControlItem6";
            this.layoutControlItem16.Size = new System.Drawing.Size(319, 24);
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextToControlDistance = 0;
            this.layoutControlItem16.TextVisible = false;
            // 
            // btnCheckServer
            // 
            resources.ApplyResources(this.btnCheckServer, "btnCheckServer");
            this.btnCheckServer.Name = "btnCheckServer";
            this.btnCheckServer.UseVisualStyleBackColor = true;
            this.btnCheckServer.Click += new System.EventHandler(this.btnCheckServer_Click);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            resources.ApplyResources(this.emptySpaceItem1, "emptySpaceItem1");
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 72);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(777, 63);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // BraratroNetSettingsPanel
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlSpecific);
            this.Controls.Add(this.layoutControlMain);
            this.Name = "BraratroNetSettingsPanel";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkedListPaymentTypes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCombineWithOtherBonuses.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPaymentTypes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlSpecific)).EndInit();
            this.layoutControlSpecific.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupSpecific)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBraratroNetServerAddr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBraratroNetServerAddr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBraratroNetId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEditUsePos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPOSServerAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControlMain;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMain;
        private DevExpress.XtraEditors.CheckedListBoxControl checkedListPaymentTypes;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPaymentTypes;
        private DevExpress.XtraEditors.CheckEdit chkCombineWithOtherBonuses;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControl layoutControlSpecific;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupSpecific;
        private BrarovoTextEdit textBraratroNetServerAddr;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBraratroNetServerAddr;
        private System.Windows.Forms.Button btnCheckServer;
        private BrarovoTextEdit textPOSServerAddress;
        private BrarovoTextEdit textPassword;
        private BrarovoTextEdit textBraratroNetId;
        private DevExpress.XtraEditors.CheckEdit chkEditUsePos;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    }
}
