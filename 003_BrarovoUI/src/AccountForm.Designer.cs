namespace Brarovo.UI {
    partial class AccountForm {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccountForm));
            this.lblName = new System.Windows.Forms.Label();
            this.lblDescription = new System.Windows.Forms.Label();
            this.lblType = new System.Windows.Forms.Label();
            this.ceSubAccount = new DevExpress.XtraEditors.CheckEdit();
            this.ceInActive = new DevExpress.XtraEditors.CheckEdit();
            this.sbSave = new DevExpress.XtraEditors.SimpleButton();
            this.sbCancel = new DevExpress.XtraEditors.SimpleButton();
            this.lblCode = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panelUsers = new DevExpress.XtraEditors.PanelControl();
            this.labelUsers = new System.Windows.Forms.Label();
            this.listOfResponsibleUsers = new DevExpress.XtraEditors.ListBoxControl();
            this.btnAddResponsibleUser = new DevExpress.XtraEditors.SimpleButton();
            this.btnRemoveResponsibleUser = new DevExpress.XtraEditors.SimpleButton();
            this.rcSubAccount = new Brarovo.UI.Common.BrarovoCompletion();
            this.rcAccountType = new Brarovo.UI.Common.BrarovoCompletion();
            this.label1 = new System.Windows.Forms.Label();
            this.newBalancePanel = new System.Windows.Forms.Panel();
            this.teBalance = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.deBalance = new Brarovo.UI.Common.BrarovoDateEdit();
            this.teCode = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
            this.teDescription = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
            this.teName = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.ceSubAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceInActive.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelUsers)).BeginInit();
            this.panelUsers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listOfResponsibleUsers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcSubAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcAccountType.Properties)).BeginInit();
            this.newBalancePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teBalance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deBalance.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deBalance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblName
            // 
            resources.ApplyResources(this.lblName, "lblName");
            this.lblName.Name = "lblName";
            // 
            // lblDescription
            // 
            resources.ApplyResources(this.lblDescription, "lblDescription");
            this.lblDescription.Name = "lblDescription";
            // 
            // lblType
            // 
            resources.ApplyResources(this.lblType, "lblType");
            this.lblType.Name = "lblType";
            // 
            // ceSubAccount
            // 
            resources.ApplyResources(this.ceSubAccount, "ceSubAccount");
            this.ceSubAccount.Name = "ceSubAccount";
            this.ceSubAccount.Properties.Caption = resources.GetString("ceSubAccount.Properties.Caption");
            // 
            // ceInActive
            // 
            resources.ApplyResources(this.ceInActive, "ceInActive");
            this.ceInActive.Name = "ceInActive";
            this.ceInActive.Properties.Caption = resources.GetString("ceInActive.Properties.Caption");
            // 
            // sbSave
            // 
            resources.ApplyResources(this.sbSave, "sbSave");
            this.sbSave.Name = "sbSave";
            // 
            // sbCancel
            // 
            this.sbCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.sbCancel, "sbCancel");
            this.sbCancel.Name = "sbCancel";
            // 
            // lblCode
            // 
            resources.ApplyResources(this.lblCode, "lblCode");
            this.lblCode.Name = "lblCode";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.panelUsers);
            this.groupBox1.Controls.Add(this.rcSubAccount);
            this.groupBox1.Controls.Add(this.rcAccountType);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.newBalancePanel);
            this.groupBox1.Controls.Add(this.teCode);
            this.groupBox1.Controls.Add(this.lblName);
            this.groupBox1.Controls.Add(this.ceSubAccount);
            this.groupBox1.Controls.Add(this.lblCode);
            this.groupBox1.Controls.Add(this.teDescription);
            this.groupBox1.Controls.Add(this.lblDescription);
            this.groupBox1.Controls.Add(this.teName);
            this.groupBox1.Controls.Add(this.lblType);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // panelUsers
            // 
            this.panelUsers.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelUsers.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.panelUsers, "panelUsers");
            this.panelUsers.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelUsers.Controls.Add(this.labelUsers);
            this.panelUsers.Controls.Add(this.listOfResponsibleUsers);
            this.panelUsers.Controls.Add(this.btnAddResponsibleUser);
            this.panelUsers.Controls.Add(this.btnRemoveResponsibleUser);
            this.panelUsers.Name = "panelUsers";
            // 
            // labelUsers
            // 
            resources.ApplyResources(this.labelUsers, "labelUsers");
            this.labelUsers.Name = "labelUsers";
            // 
            // listOfResponsibleUsers
            // 
            resources.ApplyResources(this.listOfResponsibleUsers, "listOfResponsibleUsers");
            this.listOfResponsibleUsers.Name = "listOfResponsibleUsers";
            // 
            // btnAddResponsibleUser
            // 
            resources.ApplyResources(this.btnAddResponsibleUser, "btnAddResponsibleUser");
            this.btnAddResponsibleUser.Name = "btnAddResponsibleUser";
            this.btnAddResponsibleUser.Click += new System.EventHandler(this.btnAddResponsibleUser_Click);
            // 
            // btnRemoveResponsibleUser
            // 
            resources.ApplyResources(this.btnRemoveResponsibleUser, "btnRemoveResponsibleUser");
            this.btnRemoveResponsibleUser.Name = "btnRemoveResponsibleUser";
            this.btnRemoveResponsibleUser.Click += new System.EventHandler(this.btnRemoveResponsibleUser_Click);
            // 
            // rcSubAccount
            // 
            this.rcSubAccount.EnterMoveNextControl = true;
            resources.ApplyResources(this.rcSubAccount, "rcSubAccount");
            this.rcSubAccount.Name = "rcSubAccount";
            this.rcSubAccount.Properties.AddIfNotExists = false;
            this.rcSubAccount.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.rcSubAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rcSubAccount.Properties.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rcSubAccount.Properties.Buttons1"))), resources.GetString("rcSubAccount.Properties.Buttons2"))});
            this.rcSubAccount.Properties.CurrentObject = null;
            this.rcSubAccount.Properties.DataModel = null;
            this.rcSubAccount.Properties.DropDownRows = 13;
            this.rcSubAccount.Properties.ExactNameDeletedITemsShow = true;
            this.rcSubAccount.Properties.HotTrackItems = false;
            this.rcSubAccount.Properties.ImmediatePopup = true;
            this.rcSubAccount.Properties.NullText = resources.GetString("rcSubAccount.Properties.NullText");
            this.rcSubAccount.Properties.ShowAddButton = true;
            this.rcSubAccount.Properties.ShowEditButton = true;
            this.rcSubAccount.Properties.ShowFooter = false;
            this.rcSubAccount.Properties.ShowHeader = false;
            this.rcSubAccount.Properties.ShowPopupShadow = false;
            this.rcSubAccount.Properties.SortData = true;
            this.rcSubAccount.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.rcSubAccount.Properties.ValidateOnEnterKey = true;
            // 
            // rcAccountType
            // 
            this.rcAccountType.EnterMoveNextControl = true;
            resources.ApplyResources(this.rcAccountType, "rcAccountType");
            this.rcAccountType.Name = "rcAccountType";
            this.rcAccountType.Properties.AddIfNotExists = false;
            this.rcAccountType.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.rcAccountType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rcAccountType.Properties.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rcAccountType.Properties.Buttons1"))), resources.GetString("rcAccountType.Properties.Buttons2"))});
            this.rcAccountType.Properties.CurrentObject = null;
            this.rcAccountType.Properties.DataModel = null;
            this.rcAccountType.Properties.DropDownRows = 13;
            this.rcAccountType.Properties.ExactNameDeletedITemsShow = false;
            this.rcAccountType.Properties.HotTrackItems = false;
            this.rcAccountType.Properties.ImmediatePopup = true;
            this.rcAccountType.Properties.NullText = resources.GetString("rcAccountType.Properties.NullText");
            this.rcAccountType.Properties.ShowAddButton = true;
            this.rcAccountType.Properties.ShowEditButton = true;
            this.rcAccountType.Properties.ShowFooter = false;
            this.rcAccountType.Properties.ShowHeader = false;
            this.rcAccountType.Properties.ShowPopupShadow = false;
            this.rcAccountType.Properties.SortData = true;
            this.rcAccountType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.rcAccountType.Properties.ValidateOnEnterKey = true;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // newBalancePanel
            // 
            this.newBalancePanel.BackColor = System.Drawing.Color.Transparent;
            this.newBalancePanel.Controls.Add(this.teBalance);
            this.newBalancePanel.Controls.Add(this.label2);
            this.newBalancePanel.Controls.Add(this.label4);
            this.newBalancePanel.Controls.Add(this.label3);
            this.newBalancePanel.Controls.Add(this.deBalance);
            resources.ApplyResources(this.newBalancePanel, "newBalancePanel");
            this.newBalancePanel.Name = "newBalancePanel";
            // 
            // teBalance
            // 
            this.teBalance.AllowNegativNumber = true;
            this.teBalance.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.teBalance.DataType = Brarovo.Framework.UI.Common.DataType.Text;
            resources.ApplyResources(this.teBalance, "teBalance");
            this.teBalance.MaxDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.teBalance.MinDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            -2147483648});
            this.teBalance.Name = "teBalance";
            this.teBalance.Properties.AllowNegativNumber = true;
            this.teBalance.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.teBalance.Properties.Appearance.Options.UseBackColor = true;
            this.teBalance.Properties.Appearance.Options.UseTextOptions = true;
            this.teBalance.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.teBalance.Properties.ClearValueOnProprtiesChange = false;
            this.teBalance.Properties.DataType = Brarovo.Framework.UI.Common.DataType.Text;
            this.teBalance.Properties.ErrorCaption = resources.GetString("teBalance.Properties.ErrorCaption");
            this.teBalance.Properties.ErrorMessage = resources.GetString("teBalance.Properties.ErrorMessage");
            this.teBalance.Properties.Mask.EditMask = resources.GetString("teBalance.Properties.Mask.EditMask");
            this.teBalance.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("teBalance.Properties.Mask.MaskType")));
            this.teBalance.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("teBalance.Properties.Mask.UseMaskAsDisplayFormat")));
            this.teBalance.Properties.MaxDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.teBalance.Properties.MaxLength = 100;
            this.teBalance.Properties.MinDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            -2147483648});
            this.teBalance.Properties.SelectAllOnEnter = true;
            this.teBalance.SelectAllOnEnter = true;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // deBalance
            // 
            this.deBalance.EditValue = null;
            resources.ApplyResources(this.deBalance, "deBalance");
            this.deBalance.Name = "deBalance";
            this.deBalance.Properties.AllowEnterDateBeforeCurrentPeriod = true;
            this.deBalance.Properties.AllowNull = true;
            this.deBalance.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.deBalance.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.deBalance.Properties.Appearance.Options.UseBackColor = true;
            this.deBalance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("deBalance.Properties.Buttons"))))});
            this.deBalance.Properties.CurrentPeriodOnly = true;
            this.deBalance.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("deBalance.Properties.Mask.MaskType")));
            this.deBalance.Properties.ShowClearButton = false;
            this.deBalance.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // teCode
            // 
            this.teCode.AllowNegativNumber = true;
            this.teCode.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.teCode.DataType = Brarovo.Framework.UI.Common.DataType.Text;
            resources.ApplyResources(this.teCode, "teCode");
            this.teCode.MaxDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.teCode.MinDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            -2147483648});
            this.teCode.Name = "teCode";
            this.teCode.Properties.AllowNegativNumber = true;
            this.teCode.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.teCode.Properties.Appearance.Options.UseBackColor = true;
            this.teCode.Properties.ClearValueOnProprtiesChange = false;
            this.teCode.Properties.DataType = Brarovo.Framework.UI.Common.DataType.Text;
            this.teCode.Properties.ErrorCaption = resources.GetString("teCode.Properties.ErrorCaption");
            this.teCode.Properties.ErrorMessage = resources.GetString("teCode.Properties.ErrorMessage");
            this.teCode.Properties.MaxDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.teCode.Properties.MaxLength = 100;
            this.teCode.Properties.MinDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            -2147483648});
            this.teCode.Properties.SelectAllOnEnter = true;
            this.teCode.SelectAllOnEnter = true;
            // 
            // teDescription
            // 
            this.teDescription.AllowNegativNumber = true;
            this.teDescription.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.teDescription.DataType = Brarovo.Framework.UI.Common.DataType.Text;
            resources.ApplyResources(this.teDescription, "teDescription");
            this.teDescription.MaxDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.teDescription.MinDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            -2147483648});
            this.teDescription.Name = "teDescription";
            this.teDescription.Properties.AllowNegativNumber = true;
            this.teDescription.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.teDescription.Properties.Appearance.Options.UseBackColor = true;
            this.teDescription.Properties.ClearValueOnProprtiesChange = false;
            this.teDescription.Properties.DataType = Brarovo.Framework.UI.Common.DataType.Text;
            this.teDescription.Properties.ErrorCaption = resources.GetString("teDescription.Properties.ErrorCaption");
            this.teDescription.Properties.ErrorMessage = resources.GetString("teDescription.Properties.ErrorMessage");
            this.teDescription.Properties.MaxDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.teDescription.Properties.MaxLength = 100;
            this.teDescription.Properties.MinDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            -2147483648});
            this.teDescription.Properties.SelectAllOnEnter = true;
            this.teDescription.SelectAllOnEnter = true;
            // 
            // teName
            // 
            this.teName.AllowNegativNumber = true;
            this.teName.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.teName.DataType = Brarovo.Framework.UI.Common.DataType.Text;
            resources.ApplyResources(this.teName, "teName");
            this.teName.MaxDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.teName.MinDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            -2147483648});
            this.teName.Name = "teName";
            this.teName.Properties.AllowNegativNumber = true;
            this.teName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.teName.Properties.Appearance.Options.UseBackColor = true;
            this.teName.Properties.ClearValueOnProprtiesChange = false;
            this.teName.Properties.DataType = Brarovo.Framework.UI.Common.DataType.Text;
            this.teName.Properties.ErrorCaption = resources.GetString("teName.Properties.ErrorCaption");
            this.teName.Properties.ErrorMessage = resources.GetString("teName.Properties.ErrorMessage");
            this.teName.Properties.MaxDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.teName.Properties.MaxLength = 100;
            this.teName.Properties.MinDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            -2147483648});
            this.teName.Properties.SelectAllOnEnter = true;
            this.teName.SelectAllOnEnter = true;
            // 
            // AccountForm
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.sbCancel);
            this.Controls.Add(this.sbSave);
            this.Controls.Add(this.ceInActive);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AccountForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.ceSubAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceInActive.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelUsers)).EndInit();
            this.panelUsers.ResumeLayout(false);
            this.panelUsers.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listOfResponsibleUsers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcSubAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcAccountType.Properties)).EndInit();
            this.newBalancePanel.ResumeLayout(false);
            this.newBalancePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teBalance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deBalance.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deBalance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teName.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.Label lblType;
        private Brarovo.Framework.UI.Common.BrarovoTextEdit teName;
        private Brarovo.Framework.UI.Common.BrarovoTextEdit teDescription;
        private DevExpress.XtraEditors.CheckEdit ceSubAccount;
        private DevExpress.XtraEditors.CheckEdit ceInActive;
        private DevExpress.XtraEditors.SimpleButton sbSave;
        private DevExpress.XtraEditors.SimpleButton sbCancel;
        private System.Windows.Forms.Label lblCode;
        private Brarovo.Framework.UI.Common.BrarovoTextEdit teCode;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private Brarovo.Framework.UI.Common.BrarovoTextEdit teBalance;
        private System.Windows.Forms.Label label4;
        private Brarovo.UI.Common.BrarovoDateEdit deBalance;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel newBalancePanel;
        private Brarovo.UI.Common.BrarovoCompletion rcAccountType;
        private Brarovo.UI.Common.BrarovoCompletion rcSubAccount;
        private DevExpress.XtraEditors.PanelControl panelUsers;
        private System.Windows.Forms.Label labelUsers;
        private DevExpress.XtraEditors.ListBoxControl listOfResponsibleUsers;
        private DevExpress.XtraEditors.SimpleButton btnAddResponsibleUser;
        private DevExpress.XtraEditors.SimpleButton btnRemoveResponsibleUser;
    }
}
