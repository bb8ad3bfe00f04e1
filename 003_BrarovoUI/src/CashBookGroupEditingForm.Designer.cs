namespace Brarovo.UI
{
    partial class CashBookGroupEditingForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CashBookGroupEditingForm));
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.buttonsPanelControl = new Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl();
            this.completionCashFlowCategory = new Brarovo.UI.Common.BrarovoCompletion();
            this.labelCashFlowCategory = new DevExpress.XtraEditors.LabelControl();
            this.completionConception = new Brarovo.UI.Common.BrarovoCompletion();
            this.labelConception = new DevExpress.XtraEditors.LabelControl();
            this.completionCorrAccount = new Brarovo.UI.Common.BrarovoCompletion();
            this.labelCorrAccount = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxDepartment = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelDepartment = new DevExpress.XtraEditors.LabelControl();
            this.labelCorrCounterpart = new DevExpress.XtraEditors.LabelControl();
            this.completionCorrCounterpart = new Brarovo.UI.Common.BrarovoCompletion();
            this.tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.completionCashFlowCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionConception.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionCorrAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxDepartment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionCorrCounterpart.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel
            // 
            resources.ApplyResources(this.tableLayoutPanel, "tableLayoutPanel");
            this.tableLayoutPanel.Controls.Add(this.buttonsPanelControl, 1, 5);
            this.tableLayoutPanel.Controls.Add(this.completionCashFlowCategory, 1, 0);
            this.tableLayoutPanel.Controls.Add(this.labelCashFlowCategory, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.completionConception, 1, 1);
            this.tableLayoutPanel.Controls.Add(this.labelConception, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.completionCorrAccount, 1, 2);
            this.tableLayoutPanel.Controls.Add(this.labelCorrAccount, 0, 2);
            this.tableLayoutPanel.Controls.Add(this.comboBoxDepartment, 1, 4);
            this.tableLayoutPanel.Controls.Add(this.labelDepartment, 0, 4);
            this.tableLayoutPanel.Controls.Add(this.labelCorrCounterpart, 0, 3);
            this.tableLayoutPanel.Controls.Add(this.completionCorrCounterpart, 1, 3);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            // 
            // buttonsPanelControl
            // 
            this.buttonsPanelControl.ButtonApply.Enabled = true;
            this.buttonsPanelControl.ButtonApply.Type = Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.Apply;
            this.buttonsPanelControl.ButtonApply.Visible = false;
            this.buttonsPanelControl.ButtonCancel.Enabled = true;
            this.buttonsPanelControl.ButtonCancel.Type = Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.Cancel;
            this.buttonsPanelControl.ButtonCancel.Visible = true;
            this.buttonsPanelControl.ButtonClose.Enabled = true;
            this.buttonsPanelControl.ButtonClose.Type = Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.Close;
            this.buttonsPanelControl.ButtonClose.Visible = false;
            this.buttonsPanelControl.ButtonExitWithoutSave.Enabled = true;
            this.buttonsPanelControl.ButtonExitWithoutSave.Type = Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.ExitWithoutSave;
            this.buttonsPanelControl.ButtonExitWithoutSave.Visible = false;
            this.buttonsPanelControl.ButtonOk.Enabled = true;
            this.buttonsPanelControl.ButtonOk.Type = Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.Ok;
            this.buttonsPanelControl.ButtonOk.Visible = false;
            this.buttonsPanelControl.ButtonRefresh.Enabled = true;
            this.buttonsPanelControl.ButtonRefresh.Type = Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.Refresh;
            this.buttonsPanelControl.ButtonRefresh.Visible = false;
            this.buttonsPanelControl.ButtonSave.Enabled = true;
            this.buttonsPanelControl.ButtonSave.Type = Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.Save;
            this.buttonsPanelControl.ButtonSave.Visible = true;
            this.buttonsPanelControl.ButtonSaveAndClose.Enabled = true;
            this.buttonsPanelControl.ButtonSaveAndClose.Type = Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.SaveAndClose;
            this.buttonsPanelControl.ButtonSaveAndClose.Visible = false;
            resources.ApplyResources(this.buttonsPanelControl, "buttonsPanelControl");
            this.buttonsPanelControl.Name = "buttonsPanelControl";
            this.buttonsPanelControl.ClickCancel += new System.EventHandler(this.buttonClose_Click);
            this.buttonsPanelControl.ClickSave += new System.EventHandler(this.buttonSave_Click);
            // 
            // completionCashFlowCategory
            // 
            resources.ApplyResources(this.completionCashFlowCategory, "completionCashFlowCategory");
            this.completionCashFlowCategory.EnterMoveNextControl = true;
            this.completionCashFlowCategory.Name = "completionCashFlowCategory";
            this.completionCashFlowCategory.Properties.AddIfNotExists = false;
            this.completionCashFlowCategory.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.completionCashFlowCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionCashFlowCategory.Properties.Buttons"))))});
            this.completionCashFlowCategory.Properties.CurrentObject = null;
            this.completionCashFlowCategory.Properties.DataModel = null;
            this.completionCashFlowCategory.Properties.DropDownRows = 13;
            this.completionCashFlowCategory.Properties.ExactNameDeletedITemsShow = true;
            this.completionCashFlowCategory.Properties.FirstColumnWidth = 20;
            this.completionCashFlowCategory.Properties.HotTrackItems = false;
            this.completionCashFlowCategory.Properties.ImmediatePopup = true;
            this.completionCashFlowCategory.Properties.NullText = resources.GetString("completionCashFlowCategory.Properties.NullText");
            this.completionCashFlowCategory.Properties.ShowAddButton = false;
            this.completionCashFlowCategory.Properties.ShowEditButton = false;
            this.completionCashFlowCategory.Properties.ShowFooter = false;
            this.completionCashFlowCategory.Properties.ShowHeader = false;
            this.completionCashFlowCategory.Properties.ShowPopupShadow = false;
            this.completionCashFlowCategory.Properties.SortData = true;
            this.completionCashFlowCategory.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.completionCashFlowCategory.Properties.ValidateOnEnterKey = true;
            this.completionCashFlowCategory.EditValueChanged += new System.EventHandler(this.OnControlEditValueChanged);
            // 
            // labelCashFlowCategory
            // 
            resources.ApplyResources(this.labelCashFlowCategory, "labelCashFlowCategory");
            this.labelCashFlowCategory.Name = "labelCashFlowCategory";
            // 
            // completionConception
            // 
            resources.ApplyResources(this.completionConception, "completionConception");
            this.completionConception.EnterMoveNextControl = true;
            this.completionConception.Name = "completionConception";
            this.completionConception.Properties.AddIfNotExists = false;
            this.completionConception.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.completionConception.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionConception.Properties.Buttons"))))});
            this.completionConception.Properties.CurrentObject = null;
            this.completionConception.Properties.DataModel = null;
            this.completionConception.Properties.DropDownRows = 13;
            this.completionConception.Properties.ExactNameDeletedITemsShow = true;
            this.completionConception.Properties.FirstColumnWidth = 20;
            this.completionConception.Properties.HotTrackItems = false;
            this.completionConception.Properties.ImmediatePopup = true;
            this.completionConception.Properties.NullText = resources.GetString("completionConception.Properties.NullText");
            this.completionConception.Properties.ShowAddButton = false;
            this.completionConception.Properties.ShowEditButton = false;
            this.completionConception.Properties.ShowFooter = false;
            this.completionConception.Properties.ShowHeader = false;
            this.completionConception.Properties.ShowPopupShadow = false;
            this.completionConception.Properties.SortData = true;
            this.completionConception.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.completionConception.Properties.ValidateOnEnterKey = true;
            this.completionConception.EditValueChanged += new System.EventHandler(this.OnControlEditValueChanged);
            // 
            // labelConception
            // 
            resources.ApplyResources(this.labelConception, "labelConception");
            this.labelConception.Name = "labelConception";
            // 
            // completionCorrAccount
            // 
            resources.ApplyResources(this.completionCorrAccount, "completionCorrAccount");
            this.completionCorrAccount.EnterMoveNextControl = true;
            this.completionCorrAccount.Name = "completionCorrAccount";
            this.completionCorrAccount.Properties.AddIfNotExists = false;
            this.completionCorrAccount.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.completionCorrAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionCorrAccount.Properties.Buttons"))))});
            this.completionCorrAccount.Properties.CurrentObject = null;
            this.completionCorrAccount.Properties.DataModel = null;
            this.completionCorrAccount.Properties.DropDownRows = 13;
            this.completionCorrAccount.Properties.ExactNameDeletedITemsShow = true;
            this.completionCorrAccount.Properties.FirstColumnWidth = 20;
            this.completionCorrAccount.Properties.HotTrackItems = false;
            this.completionCorrAccount.Properties.ImmediatePopup = true;
            this.completionCorrAccount.Properties.NullText = resources.GetString("completionCorrAccount.Properties.NullText");
            this.completionCorrAccount.Properties.ShowAddButton = false;
            this.completionCorrAccount.Properties.ShowEditButton = false;
            this.completionCorrAccount.Properties.ShowFooter = false;
            this.completionCorrAccount.Properties.ShowHeader = false;
            this.completionCorrAccount.Properties.ShowPopupShadow = false;
            this.completionCorrAccount.Properties.SortData = true;
            this.completionCorrAccount.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.completionCorrAccount.Properties.ValidateOnEnterKey = true;
            this.completionCorrAccount.EditValueChanged += new System.EventHandler(this.OnControlEditValueChanged);
            // 
            // labelCorrAccount
            // 
            resources.ApplyResources(this.labelCorrAccount, "labelCorrAccount");
            this.labelCorrAccount.Name = "labelCorrAccount";
            // 
            // comboBoxDepartment
            // 
            resources.ApplyResources(this.comboBoxDepartment, "comboBoxDepartment");
            this.comboBoxDepartment.Name = "comboBoxDepartment";
            this.comboBoxDepartment.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.comboBoxDepartment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxDepartment.Properties.Buttons"))))});
            this.comboBoxDepartment.EditValueChanged += new System.EventHandler(this.OnControlEditValueChanged);
            // 
            // labelDepartment
            // 
            resources.ApplyResources(this.labelDepartment, "labelDepartment");
            this.labelDepartment.Name = "labelDepartment";
            // 
            // labelCorrCounterpart
            // 
            resources.ApplyResources(this.labelCorrCounterpart, "labelCorrCounterpart");
            this.labelCorrCounterpart.Name = "labelCorrCounterpart";
            // 
            // completionCorrCounterpart
            // 
            resources.ApplyResources(this.completionCorrCounterpart, "completionCorrCounterpart");
            this.completionCorrCounterpart.EnterMoveNextControl = true;
            this.completionCorrCounterpart.Name = "completionCorrCounterpart";
            this.completionCorrCounterpart.Properties.AddIfNotExists = false;
            this.completionCorrCounterpart.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.completionCorrCounterpart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionCorrCounterpart.Properties.Buttons"))))});
            this.completionCorrCounterpart.Properties.CurrentObject = null;
            this.completionCorrCounterpart.Properties.DataModel = null;
            this.completionCorrCounterpart.Properties.DropDownRows = 13;
            this.completionCorrCounterpart.Properties.ExactNameDeletedITemsShow = true;
            this.completionCorrCounterpart.Properties.FirstColumnWidth = 20;
            this.completionCorrCounterpart.Properties.HotTrackItems = false;
            this.completionCorrCounterpart.Properties.ImmediatePopup = true;
            this.completionCorrCounterpart.Properties.NullText = resources.GetString("completionCorrCounterpart.Properties.NullText");
            this.completionCorrCounterpart.Properties.ShowAddButton = false;
            this.completionCorrCounterpart.Properties.ShowEditButton = false;
            this.completionCorrCounterpart.Properties.ShowFooter = false;
            this.completionCorrCounterpart.Properties.ShowHeader = false;
            this.completionCorrCounterpart.Properties.ShowPopupShadow = false;
            this.completionCorrCounterpart.Properties.SortData = true;
            this.completionCorrCounterpart.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.completionCorrCounterpart.Properties.ValidateOnEnterKey = true;
            this.completionCorrCounterpart.EditValueChanged += new System.EventHandler(this.OnControlEditValueChanged);
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CashBookGroupEditingForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.completionCashFlowCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionConception.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionCorrAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxDepartment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionCorrCounterpart.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private Common.BrarovoCompletion completionCashFlowCategory;
        private DevExpress.XtraEditors.LabelControl labelCashFlowCategory;
        private Common.BrarovoCompletion completionConception;
        private DevExpress.XtraEditors.LabelControl labelConception;
        private Common.BrarovoCompletion completionCorrAccount;
        private DevExpress.XtraEditors.LabelControl labelCorrAccount;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxDepartment;
        private DevExpress.XtraEditors.LabelControl labelDepartment;
        private DevExpress.XtraEditors.LabelControl labelCorrCounterpart;
        private Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl buttonsPanelControl;
        private Common.BrarovoCompletion completionCorrCounterpart;

    }
}
