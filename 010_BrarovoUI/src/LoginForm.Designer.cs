namespace Brarovo.UI
{
    partial class LoginForm
    {
        private System.ComponentModel.IContainer components = null;

        protected DevExpress.XtraEditors.SimpleButton buttonClose;
        protected DevExpress.XtraEditors.SimpleButton buttonDetails;
        protected DevExpress.XtraEditors.SimpleButton buttonLogin;
        protected System.Windows.Forms.Label lblLogin;
        protected System.Windows.Forms.Label lblPswd;
        protected Brarovo.UI.Common.LoadingControl loadingControl;
        protected Brarovo.Framework.UI.Common.BrarovoTextEdit textLogin;
        protected ChooseServerControl chooseServerControl;
        protected System.Windows.Forms.Label labelServer;
        protected System.Windows.Forms.Label labelServerName;
        protected Brarovo.Framework.UI.Common.BrarovoTextEdit textPassword;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private DevExpress.XtraEditors.PanelControl panelControlAuthData;
        private DevExpress.XtraEditors.PanelControl panelControlButtons;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoginForm));
            this.lblLogin = new System.Windows.Forms.Label();
            this.lblPswd = new System.Windows.Forms.Label();
            this.buttonLogin = new DevExpress.XtraEditors.SimpleButton();
            this.buttonClose = new DevExpress.XtraEditors.SimpleButton();
            this.buttonDetails = new DevExpress.XtraEditors.SimpleButton();
            this.labelServer = new System.Windows.Forms.Label();
            this.labelServerName = new System.Windows.Forms.Label();
            this.panelControlAuthData = new DevExpress.XtraEditors.PanelControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.textPassword = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
            this.textLogin = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.panelControlButtons = new DevExpress.XtraEditors.PanelControl();
            this.chooseServerControl = new ChooseServerControl();
            this.loadingControl = new Brarovo.UI.Common.LoadingControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlAuthData)).BeginInit();
            this.panelControlAuthData.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textLogin.Properties)).BeginInit();
            this.tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlButtons)).BeginInit();
            this.panelControlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblLogin
            // 
            resources.ApplyResources(this.lblLogin, "lblLogin");
            this.lblLogin.Name = "lblLogin";
            // 
            // lblPswd
            // 
            resources.ApplyResources(this.lblPswd, "lblPswd");
            this.lblPswd.Name = "lblPswd";
            // 
            // buttonLogin
            // 
            resources.ApplyResources(this.buttonLogin, "buttonLogin");
            this.buttonLogin.Name = "buttonLogin";
            this.buttonLogin.Click += new System.EventHandler(this.buttonLogin_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.buttonClose, "buttonClose");
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // buttonDetails
            // 
            resources.ApplyResources(this.buttonDetails, "buttonDetails");
            this.buttonDetails.Name = "buttonDetails";
            this.buttonDetails.Click += new System.EventHandler(this.buttonDetails_Click);
            // 
            // labelServer
            // 
            resources.ApplyResources(this.labelServer, "labelServer");
            this.labelServer.Name = "labelServer";
            // 
            // labelServerName
            // 
            resources.ApplyResources(this.labelServerName, "labelServerName");
            this.labelServerName.Name = "labelServerName";
            // 
            // panelControlAuthData
            // 
            this.panelControlAuthData.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("panelControlAuthData.Appearance.BackColor")));
            this.panelControlAuthData.Appearance.Options.UseBackColor = true;
            this.panelControlAuthData.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlAuthData.Controls.Add(this.tableLayoutPanel1);
            resources.ApplyResources(this.panelControlAuthData, "panelControlAuthData");
            this.panelControlAuthData.Name = "panelControlAuthData";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.labelServerName, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.textPassword, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblPswd, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.textLogin, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelServer, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblLogin, 0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // textPassword
            // 
            resources.ApplyResources(this.textPassword, "textPassword");
            this.textPassword.Name = "textPassword";
            this.textPassword.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.textPassword.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textPassword.Properties.Appearance.BackColor")));
            this.textPassword.Properties.Appearance.Options.UseBackColor = true;
            this.textPassword.Properties.PasswordChar = '*';
            this.textPassword.Properties.ValidateOnEnterKey = true;
            this.textPassword.InvalidValue += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(this.textPassword_InvalidValue);
            this.textPassword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit_KeyDown);
            this.textPassword.Validating += new System.ComponentModel.CancelEventHandler(this.textPassword_Validating);
            // 
            // textLogin
            // 
            resources.ApplyResources(this.textLogin, "textLogin");
            this.textLogin.Name = "textLogin";
            this.textLogin.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.textLogin.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textLogin.Properties.Appearance.BackColor")));
            this.textLogin.Properties.Appearance.Options.UseBackColor = true;
            this.textLogin.Properties.ErrorCaption = resources.GetString("textLogin.Properties.ErrorCaption");
            this.textLogin.Properties.ErrorMessage = resources.GetString("textLogin.Properties.ErrorMessage");
            this.textLogin.Properties.ValidateOnEnterKey = true;
            this.textLogin.InvalidValue += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(this.textLogin_InvalidValue);
            this.textLogin.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit_KeyDown);
            this.textLogin.Validating += new System.ComponentModel.CancelEventHandler(this.textLogin_Validating);
            // 
            // tableLayoutPanel
            // 
            resources.ApplyResources(this.tableLayoutPanel, "tableLayoutPanel");
            this.tableLayoutPanel.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanel.Controls.Add(this.panelControlButtons, 0, 3);
            this.tableLayoutPanel.Controls.Add(this.chooseServerControl, 0, 2);
            this.tableLayoutPanel.Controls.Add(this.loadingControl, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.panelControlAuthData, 0, 1);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            // 
            // panelControlButtons
            // 
            this.panelControlButtons.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("panelControlButtons.Appearance.BackColor")));
            this.panelControlButtons.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.panelControlButtons, "panelControlButtons");
            this.panelControlButtons.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlButtons.Controls.Add(this.buttonClose);
            this.panelControlButtons.Controls.Add(this.buttonLogin);
            this.panelControlButtons.Controls.Add(this.buttonDetails);
            this.panelControlButtons.Name = "panelControlButtons";
            // 
            // chooseServerControl
            // 
            resources.ApplyResources(this.chooseServerControl, "chooseServerControl");
            this.chooseServerControl.Name = "chooseServerControl";
            this.chooseServerControl.ServerChanged += new ServerChanged(this.chooseServerControl_ServerChanged);
            // 
            // loadingControl
            // 
            this.loadingControl.CancelEnabled = true;
            resources.ApplyResources(this.loadingControl, "loadingControl");
            this.loadingControl.Name = "loadingControl";
            this.loadingControl.CancelLoading += new Brarovo.UI.Common.LoadingControl.CancelLoadingEventHandler(this.loadingControl_CancelLoading);
            // 
            // LoginForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.Controls.Add(this.tableLayoutPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LoginForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Shown += new System.EventHandler(this.LoginForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlAuthData)).EndInit();
            this.panelControlAuthData.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textLogin.Properties)).EndInit();
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlButtons)).EndInit();
            this.panelControlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
