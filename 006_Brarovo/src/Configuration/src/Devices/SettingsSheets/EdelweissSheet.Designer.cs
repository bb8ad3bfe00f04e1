namespace Brarovo.Configuration.src.Devices.SettingsSheets {
    partial class EdelweissSheet {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EdelweissSheet));
            this.labelSever = new DevExpress.XtraEditors.LabelControl();
            this.labelDBName = new DevExpress.XtraEditors.LabelControl();
            this.labelLogin = new DevExpress.XtraEditors.LabelControl();
            this.labelPassword = new DevExpress.XtraEditors.LabelControl();
            this.textEditServer = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
            this.textEditDBName = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
            this.textEditLogin = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
            this.textEditPassword = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
            this.labelDBE = new DevExpress.XtraEditors.LabelControl();
            this.checkSignature = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditServer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDBName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLogin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkSignature.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelSever
            // 
            this.labelSever.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelSever.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelSever, "labelSever");
            this.labelSever.Name = "labelSever";
            // 
            // labelDBName
            // 
            this.labelDBName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelDBName.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelDBName, "labelDBName");
            this.labelDBName.Name = "labelDBName";
            // 
            // labelLogin
            // 
            this.labelLogin.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelLogin.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelLogin, "labelLogin");
            this.labelLogin.Name = "labelLogin";
            // 
            // labelPassword
            // 
            this.labelPassword.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelPassword.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelPassword, "labelPassword");
            this.labelPassword.Name = "labelPassword";
            // 
            // textEditServer
            // 
            this.textEditServer.AllowNegativNumber = true;
            this.textEditServer.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.textEditServer.DataType = Brarovo.Framework.UI.Common.DataType.Text;
            resources.ApplyResources(this.textEditServer, "textEditServer");
            this.textEditServer.MaxDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.textEditServer.MinDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            -2147483648});
            this.textEditServer.Name = "textEditServer";
            this.textEditServer.Properties.AllowNegativNumber = true;
            this.textEditServer.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.textEditServer.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textEditServer.Properties.Appearance.Options.UseBackColor = true;
            this.textEditServer.Properties.Appearance.Options.UseFont = true;
            this.textEditServer.Properties.ClearValueOnProprtiesChange = false;
            this.textEditServer.Properties.DataType = Brarovo.Framework.UI.Common.DataType.Text;
            this.textEditServer.Properties.ErrorCaption = resources.GetString("textEditServer.Properties.ErrorCaption");
            this.textEditServer.Properties.ErrorMessage = resources.GetString("textEditServer.Properties.ErrorMessage");
            this.textEditServer.Properties.MaxDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.textEditServer.Properties.MaxLength = 100;
            this.textEditServer.Properties.MinDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            -2147483648});
            this.textEditServer.Properties.SelectAllOnEnter = true;
            this.textEditServer.SelectAllOnEnter = true;
            this.textEditServer.EditValueChanged += new System.EventHandler(this.textEditServer_EditValueChanged);
            // 
            // textEditDBName
            // 
            this.textEditDBName.AllowNegativNumber = true;
            this.textEditDBName.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.textEditDBName.DataType = Brarovo.Framework.UI.Common.DataType.Text;
            resources.ApplyResources(this.textEditDBName, "textEditDBName");
            this.textEditDBName.MaxDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.textEditDBName.MinDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            -2147483648});
            this.textEditDBName.Name = "textEditDBName";
            this.textEditDBName.Properties.AllowNegativNumber = true;
            this.textEditDBName.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.textEditDBName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textEditDBName.Properties.Appearance.Options.UseBackColor = true;
            this.textEditDBName.Properties.Appearance.Options.UseFont = true;
            this.textEditDBName.Properties.ClearValueOnProprtiesChange = false;
            this.textEditDBName.Properties.DataType = Brarovo.Framework.UI.Common.DataType.Text;
            this.textEditDBName.Properties.ErrorCaption = resources.GetString("textEditDBName.Properties.ErrorCaption");
            this.textEditDBName.Properties.ErrorMessage = resources.GetString("textEditDBName.Properties.ErrorMessage");
            this.textEditDBName.Properties.MaxDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.textEditDBName.Properties.MaxLength = 100;
            this.textEditDBName.Properties.MinDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            -2147483648});
            this.textEditDBName.Properties.SelectAllOnEnter = true;
            this.textEditDBName.SelectAllOnEnter = true;
            this.textEditDBName.EditValueChanged += new System.EventHandler(this.textEditDBName_EditValueChanged);
            // 
            // textEditLogin
            // 
            this.textEditLogin.AllowNegativNumber = true;
            this.textEditLogin.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.textEditLogin.DataType = Brarovo.Framework.UI.Common.DataType.Text;
            resources.ApplyResources(this.textEditLogin, "textEditLogin");
            this.textEditLogin.MaxDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.textEditLogin.MinDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            -2147483648});
            this.textEditLogin.Name = "textEditLogin";
            this.textEditLogin.Properties.AllowNegativNumber = true;
            this.textEditLogin.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.textEditLogin.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textEditLogin.Properties.Appearance.Options.UseBackColor = true;
            this.textEditLogin.Properties.Appearance.Options.UseFont = true;
            this.textEditLogin.Properties.ClearValueOnProprtiesChange = false;
            this.textEditLogin.Properties.DataType = Brarovo.Framework.UI.Common.DataType.Text;
            this.textEditLogin.Properties.ErrorCaption = resources.GetString("textEditLogin.Properties.ErrorCaption");
            this.textEditLogin.Properties.ErrorMessage = resources.GetString("textEditLogin.Properties.ErrorMessage");
            this.textEditLogin.Properties.MaxDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.textEditLogin.Properties.MaxLength = 100;
            this.textEditLogin.Properties.MinDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            -2147483648});
            this.textEditLogin.Properties.SelectAllOnEnter = true;
            this.textEditLogin.SelectAllOnEnter = true;
            this.textEditLogin.EditValueChanged += new System.EventHandler(this.textEditLogin_EditValueChanged);
            // 
            // textEditPassword
            // 
            this.textEditPassword.AllowNegativNumber = true;
            this.textEditPassword.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.textEditPassword.DataType = Brarovo.Framework.UI.Common.DataType.Text;
            resources.ApplyResources(this.textEditPassword, "textEditPassword");
            this.textEditPassword.MaxDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.textEditPassword.MinDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            -2147483648});
            this.textEditPassword.Name = "textEditPassword";
            this.textEditPassword.Properties.AllowNegativNumber = true;
            this.textEditPassword.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.textEditPassword.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textEditPassword.Properties.Appearance.Options.UseBackColor = true;
            this.textEditPassword.Properties.Appearance.Options.UseFont = true;
            this.textEditPassword.Properties.ClearValueOnProprtiesChange = false;
            this.textEditPassword.Properties.DataType = Brarovo.Framework.UI.Common.DataType.Text;
            this.textEditPassword.Properties.ErrorCaption = resources.GetString("textEditPassword.Properties.ErrorCaption");
            this.textEditPassword.Properties.ErrorMessage = resources.GetString("textEditPassword.Properties.ErrorMessage");
            this.textEditPassword.Properties.MaxDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.textEditPassword.Properties.MaxLength = 100;
            this.textEditPassword.Properties.MinDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            -2147483648});
            this.textEditPassword.Properties.PasswordChar = '*';
            this.textEditPassword.Properties.SelectAllOnEnter = true;
            this.textEditPassword.SelectAllOnEnter = true;
            // 
            // labelDBE
            // 
            this.labelDBE.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelDBE.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelDBE, "labelDBE");
            this.labelDBE.Name = "labelDBE";
            // 
            // checkSignature
            // 
            resources.ApplyResources(this.checkSignature, "checkSignature");
            this.checkSignature.Name = "checkSignature";
            this.checkSignature.Properties.Caption = resources.GetString("checkSignature.Properties.Caption");
            // 
            // EdelweissSheet
            // 
            this.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.checkSignature);
            this.Controls.Add(this.textEditPassword);
            this.Controls.Add(this.textEditLogin);
            this.Controls.Add(this.textEditDBName);
            this.Controls.Add(this.textEditServer);
            this.Controls.Add(this.labelPassword);
            this.Controls.Add(this.labelLogin);
            this.Controls.Add(this.labelDBName);
            this.Controls.Add(this.labelDBE);
            this.Controls.Add(this.labelSever);
            this.Name = "EdelweissSheet";
            ((System.ComponentModel.ISupportInitialize)(this.textEditServer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDBName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLogin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkSignature.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelSever;
        private DevExpress.XtraEditors.LabelControl labelDBName;
        private DevExpress.XtraEditors.LabelControl labelLogin;
        private DevExpress.XtraEditors.LabelControl labelPassword;
        private Brarovo.Framework.UI.Common.BrarovoTextEdit textEditServer;
        private Brarovo.Framework.UI.Common.BrarovoTextEdit textEditDBName;
        private Brarovo.Framework.UI.Common.BrarovoTextEdit textEditLogin;
        private Brarovo.Framework.UI.Common.BrarovoTextEdit textEditPassword;
        private DevExpress.XtraEditors.LabelControl labelDBE;
        private DevExpress.XtraEditors.CheckEdit checkSignature;
    }
}
