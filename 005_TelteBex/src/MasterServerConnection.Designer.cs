namespace TelteBex
{
    partial class MasterServerConnection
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MasterServerConnection));
            this.brarovoTextUrl = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
            this.brarovoTextLogin = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
            this.brarovoTextPassword = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
            this.simpleConnection = new DevExpress.XtraEditors.SimpleButton();
            this.simpleClose = new DevExpress.XtraEditors.SimpleButton();
            this.brarovoTextDepartmentId = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemDepartmentId = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemPassword = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemLogin = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemClose = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemConnection = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem = new DevExpress.XtraLayout.EmptySpaceItem();
            this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.brarovoTextUrl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.brarovoTextLogin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.brarovoTextPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.brarovoTextDepartmentId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDepartmentId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLogin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemConnection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem)).BeginInit();
            this.SuspendLayout();
            // 
            // brarovoTextUrl
            // 
            this.brarovoTextUrl.AllowNegativNumber = true;
            this.brarovoTextUrl.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(this.brarovoTextUrl, "brarovoTextUrl");
            this.brarovoTextUrl.DataType = Brarovo.Framework.UI.Common.DataType.Text;
            this.brarovoTextUrl.MaxDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.brarovoTextUrl.MinDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            -2147483648});
            this.brarovoTextUrl.Name = "brarovoTextUrl";
            this.brarovoTextUrl.Properties.AllowNegativNumber = true;
            this.brarovoTextUrl.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.brarovoTextUrl.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("brarovoTextUrl.Properties.Appearance.BackColor")));
            this.brarovoTextUrl.Properties.Appearance.Options.UseBackColor = true;
            this.brarovoTextUrl.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("brarovoTextUrl.Properties.AppearanceReadOnly.BackColor")));
            this.brarovoTextUrl.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.brarovoTextUrl.Properties.ClearValueOnProprtiesChange = false;
            this.brarovoTextUrl.Properties.DataType = Brarovo.Framework.UI.Common.DataType.Text;
            this.brarovoTextUrl.Properties.ErrorCaption = resources.GetString("brarovoTextUrl.Properties.ErrorCaption");
            this.brarovoTextUrl.Properties.ErrorMessage = resources.GetString("brarovoTextUrl.Properties.ErrorMessage");
            this.brarovoTextUrl.Properties.MaxDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.brarovoTextUrl.Properties.MaxLength = 100;
            this.brarovoTextUrl.Properties.MinDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            -2147483648});
            this.brarovoTextUrl.Properties.SelectAllOnEnter = true;
            this.brarovoTextUrl.SelectAllOnEnter = true;
            this.brarovoTextUrl.StyleController = this.layoutControl1;
            this.brarovoTextUrl.TextChanged += new System.EventHandler(this.rtUrl_TextChanged);
            // 
            // brarovoTextLogin
            // 
            this.brarovoTextLogin.AllowNegativNumber = true;
            this.brarovoTextLogin.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(this.brarovoTextLogin, "brarovoTextLogin");
            this.brarovoTextLogin.DataType = Brarovo.Framework.UI.Common.DataType.Text;
            this.brarovoTextLogin.MaxDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.brarovoTextLogin.MinDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            -2147483648});
            this.brarovoTextLogin.Name = "brarovoTextLogin";
            this.brarovoTextLogin.Properties.AllowNegativNumber = true;
            this.brarovoTextLogin.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.brarovoTextLogin.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("brarovoTextLogin.Properties.Appearance.BackColor")));
            this.brarovoTextLogin.Properties.Appearance.Options.UseBackColor = true;
            this.brarovoTextLogin.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("brarovoTextLogin.Properties.AppearanceReadOnly.BackColor")));
            this.brarovoTextLogin.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.brarovoTextLogin.Properties.ClearValueOnProprtiesChange = false;
            this.brarovoTextLogin.Properties.DataType = Brarovo.Framework.UI.Common.DataType.Text;
            this.brarovoTextLogin.Properties.ErrorCaption = resources.GetString("brarovoTextLogin.Properties.ErrorCaption");
            this.brarovoTextLogin.Properties.ErrorMessage = resources.GetString("brarovoTextLogin.Properties.ErrorMessage");
            this.brarovoTextLogin.Properties.MaxDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.brarovoTextLogin.Properties.MaxLength = 100;
            this.brarovoTextLogin.Properties.MinDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            -2147483648});
            this.brarovoTextLogin.Properties.SelectAllOnEnter = true;
            this.brarovoTextLogin.SelectAllOnEnter = true;
            this.brarovoTextLogin.StyleController = this.layoutControl1;
            this.brarovoTextLogin.TextChanged += new System.EventHandler(this.rtLogin_TextChanged);
            // 
            // brarovoTextPassword
            // 
            this.brarovoTextPassword.AllowNegativNumber = true;
            this.brarovoTextPassword.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(this.brarovoTextPassword, "brarovoTextPassword");
            this.brarovoTextPassword.DataType = Brarovo.Framework.UI.Common.DataType.Text;
            this.brarovoTextPassword.MaxDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.brarovoTextPassword.MinDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            -2147483648});
            this.brarovoTextPassword.Name = "brarovoTextPassword";
            this.brarovoTextPassword.Properties.AllowNegativNumber = true;
            this.brarovoTextPassword.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.brarovoTextPassword.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("brarovoTextPassword.Properties.Appearance.BackColor")));
            this.brarovoTextPassword.Properties.Appearance.Options.UseBackColor = true;
            this.brarovoTextPassword.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("brarovoTextPassword.Properties.AppearanceReadOnly.BackColor")));
            this.brarovoTextPassword.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.brarovoTextPassword.Properties.ClearValueOnProprtiesChange = false;
            this.brarovoTextPassword.Properties.DataType = Brarovo.Framework.UI.Common.DataType.Text;
            this.brarovoTextPassword.Properties.ErrorCaption = resources.GetString("brarovoTextPassword.Properties.ErrorCaption");
            this.brarovoTextPassword.Properties.ErrorMessage = resources.GetString("brarovoTextPassword.Properties.ErrorMessage");
            this.brarovoTextPassword.Properties.MaxDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.brarovoTextPassword.Properties.MaxLength = 100;
            this.brarovoTextPassword.Properties.MinDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            -2147483648});
            this.brarovoTextPassword.Properties.PasswordChar = '*';
            this.brarovoTextPassword.Properties.SelectAllOnEnter = true;
            this.brarovoTextPassword.SelectAllOnEnter = true;
            this.brarovoTextPassword.StyleController = this.layoutControl1;
            this.brarovoTextPassword.TextChanged += new System.EventHandler(this.rtPassword_TextChanged);
            // 
            // simpleConnection
            // 
            resources.ApplyResources(this.simpleConnection, "simpleConnection");
            this.simpleConnection.Name = "simpleConnection";
            this.simpleConnection.StyleController = this.layoutControl1;
            this.simpleConnection.Click += new System.EventHandler(this.simpleConnection_Click);
            // 
            // simpleClose
            // 
            resources.ApplyResources(this.simpleClose, "simpleClose");
            this.simpleClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleClose.Name = "simpleClose";
            this.simpleClose.StyleController = this.layoutControl1;
            this.simpleClose.Click += new System.EventHandler(this.simpleClose_Click);
            // 
            // brarovoTextDepartmentId
            // 
            this.brarovoTextDepartmentId.AllowNegativNumber = true;
            this.brarovoTextDepartmentId.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(this.brarovoTextDepartmentId, "brarovoTextDepartmentId");
            this.brarovoTextDepartmentId.DataType = Brarovo.Framework.UI.Common.DataType.Text;
            this.brarovoTextDepartmentId.MaxDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.brarovoTextDepartmentId.MinDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            -2147483648});
            this.brarovoTextDepartmentId.Name = "brarovoTextDepartmentId";
            this.brarovoTextDepartmentId.Properties.AllowNegativNumber = true;
            this.brarovoTextDepartmentId.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.brarovoTextDepartmentId.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("brarovoTextDepartmentId.Properties.Appearance.BackColor")));
            this.brarovoTextDepartmentId.Properties.Appearance.Options.UseBackColor = true;
            this.brarovoTextDepartmentId.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("brarovoTextDepartmentId.Properties.AppearanceReadOnly.BackColor")));
            this.brarovoTextDepartmentId.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.brarovoTextDepartmentId.Properties.ClearValueOnProprtiesChange = false;
            this.brarovoTextDepartmentId.Properties.DataType = Brarovo.Framework.UI.Common.DataType.Text;
            this.brarovoTextDepartmentId.Properties.ErrorCaption = resources.GetString("brarovoTextDepartmentId.Properties.ErrorCaption");
            this.brarovoTextDepartmentId.Properties.ErrorMessage = resources.GetString("brarovoTextDepartmentId.Properties.ErrorMessage");
            this.brarovoTextDepartmentId.Properties.MaxDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.brarovoTextDepartmentId.Properties.MaxLength = 100;
            this.brarovoTextDepartmentId.Properties.MinDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            -2147483648});
            this.brarovoTextDepartmentId.Properties.SelectAllOnEnter = true;
            this.brarovoTextDepartmentId.SelectAllOnEnter = true;
            this.brarovoTextDepartmentId.StyleController = this.layoutControl1;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.brarovoTextDepartmentId);
            this.layoutControl1.Controls.Add(this.simpleClose);
            this.layoutControl1.Controls.Add(this.simpleConnection);
            this.layoutControl1.Controls.Add(this.brarovoTextPassword);
            this.layoutControl1.Controls.Add(this.brarovoTextLogin);
            this.layoutControl1.Controls.Add(this.brarovoTextUrl);
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(399, 176, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup;
            // 
            // layoutControlGroup
            // 
            resources.ApplyResources(this.layoutControlGroup, "layoutControlGroup");
            this.layoutControlGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup.GroupBordersVisible = false;
            this.layoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemDepartmentId,
            this.layoutControlItemPassword,
            this.layoutControlItemLogin,
            this.layoutControlItemAddress,
            this.layoutControlItemClose,
            this.layoutControlItemConnection,
            this.emptySpaceItem});
            this.layoutControlGroup.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup.Name = "Root";
            this.layoutControlGroup.Size = new System.Drawing.Size(345, 161);
            this.layoutControlGroup.TextVisible = false;
            // 
            // layoutControlItemDepartmentId
            // 
            this.layoutControlItemDepartmentId.Control = this.brarovoTextDepartmentId;
            resources.ApplyResources(this.layoutControlItemDepartmentId, "layoutControlItemDepartmentId");
            this.layoutControlItemDepartmentId.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItemDepartmentId.Name = "layoutControlItemDepartmentId";
            this.layoutControlItemDepartmentId.Size = new System.Drawing.Size(325, 24);
            this.layoutControlItemDepartmentId.TextSize = new System.Drawing.Size(106, 13);
            // 
            // layoutControlItemPassword
            // 
            this.layoutControlItemPassword.Control = this.brarovoTextPassword;
            resources.ApplyResources(this.layoutControlItemPassword, "layoutControlItemPassword");
            this.layoutControlItemPassword.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItemPassword.Name = "layoutControlItemPassword";
            this.layoutControlItemPassword.Size = new System.Drawing.Size(325, 24);
            this.layoutControlItemPassword.TextSize = new System.Drawing.Size(106, 13);
            // 
            // layoutControlItemLogin
            // 
            this.layoutControlItemLogin.Control = this.brarovoTextLogin;
            resources.ApplyResources(this.layoutControlItemLogin, "layoutControlItemLogin");
            this.layoutControlItemLogin.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItemLogin.Name = "layoutControlItemLogin";
            this.layoutControlItemLogin.Size = new System.Drawing.Size(325, 24);
            this.layoutControlItemLogin.TextSize = new System.Drawing.Size(106, 13);
            // 
            // layoutControlItemAddress
            // 
            this.layoutControlItemAddress.Control = this.brarovoTextUrl;
            resources.ApplyResources(this.layoutControlItemAddress, "layoutControlItemAddress");
            this.layoutControlItemAddress.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemAddress.Name = "layoutControlItemAddress";
            this.layoutControlItemAddress.Size = new System.Drawing.Size(325, 24);
            this.layoutControlItemAddress.TextSize = new System.Drawing.Size(106, 13);
            // 
            // layoutControlItemClose
            // 
            this.layoutControlItemClose.Control = this.simpleClose;
            resources.ApplyResources(this.layoutControlItemClose, "layoutControlItemClose");
            this.layoutControlItemClose.Location = new System.Drawing.Point(211, 96);
            this.layoutControlItemClose.Name = "layoutControlItemClose";
            this.layoutControlItemClose.Size = new System.Drawing.Size(114, 45);
            this.layoutControlItemClose.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemClose.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemClose.TextToControlDistance = 0;
            this.layoutControlItemClose.TextVisible = false;
            // 
            // layoutControlItemConnection
            // 
            this.layoutControlItemConnection.Control = this.simpleConnection;
            resources.ApplyResources(this.layoutControlItemConnection, "layoutControlItemConnection");
            this.layoutControlItemConnection.Location = new System.Drawing.Point(105, 96);
            this.layoutControlItemConnection.Name = "layoutControlItemConnection";
            this.layoutControlItemConnection.Size = new System.Drawing.Size(106, 45);
            this.layoutControlItemConnection.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemConnection.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemConnection.TextToControlDistance = 0;
            this.layoutControlItemConnection.TextVisible = false;
            // 
            // emptySpaceItem
            // 
            this.emptySpaceItem.AllowHotTrack = false;
            resources.ApplyResources(this.emptySpaceItem, "emptySpaceItem");
            this.emptySpaceItem.Location = new System.Drawing.Point(0, 96);
            this.emptySpaceItem.Name = "emptySpaceItem";
            this.emptySpaceItem.Size = new System.Drawing.Size(105, 45);
            this.emptySpaceItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.emptySpaceItem.TextSize = new System.Drawing.Size(0, 0);
            // 
            // MasterServerConnection
            // 
            this.AcceptButton = this.simpleConnection;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleClose;
            this.Controls.Add(this.layoutControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MasterServerConnection";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MasterServerConnection_FormClosing);
            this.Shown += new System.EventHandler(this.MasterServerConnection_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MasterServerConnectionForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.brarovoTextUrl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.brarovoTextLogin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.brarovoTextPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.brarovoTextDepartmentId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDepartmentId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLogin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemConnection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private Brarovo.Framework.UI.Common.BrarovoTextEdit brarovoTextUrl;
        private Brarovo.Framework.UI.Common.BrarovoTextEdit brarovoTextLogin;
        private Brarovo.Framework.UI.Common.BrarovoTextEdit brarovoTextPassword;
        private DevExpress.XtraEditors.SimpleButton simpleConnection;
        private DevExpress.XtraEditors.SimpleButton simpleClose;
        private Brarovo.Framework.UI.Common.BrarovoTextEdit brarovoTextDepartmentId;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDepartmentId;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPassword;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLogin;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAddress;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemClose;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemConnection;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem;
        private DevExpress.Utils.ToolTipController toolTipController;
    }
}
