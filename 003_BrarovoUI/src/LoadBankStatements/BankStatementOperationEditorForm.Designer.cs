namespace Brarovo.UI.LoadBankStatements
{
	partial class BankStatementOperationEditorForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BankStatementOperationEditorForm));
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
			this.tableLayoutMain = new System.Windows.Forms.TableLayoutPanel();
			this.completionBraratroCounterpart = new Brarovo.UI.Common.BrarovoCompletion();
			this.completionAccount = new Brarovo.UI.Common.BrarovoCompletion();
			this.completionCashFlowCategory = new Brarovo.UI.Common.BrarovoCompletion();
			this.completionCorrAccount = new Brarovo.UI.Common.BrarovoCompletion();
			this.completionConception = new Brarovo.UI.Common.BrarovoCompletion();
			this.labelCashFlowCategory = new DevExpress.XtraEditors.LabelControl();
			this.labelConception = new DevExpress.XtraEditors.LabelControl();
			this.labelDepartment = new DevExpress.XtraEditors.LabelControl();
			this.labelBraratroCounterpart = new DevExpress.XtraEditors.LabelControl();
			this.labelCorrAccount = new DevExpress.XtraEditors.LabelControl();
			this.labelAccount = new DevExpress.XtraEditors.LabelControl();
			this.comboBoxDepartment = new DevExpress.XtraEditors.ComboBoxEdit();
			this.buttonsPanelControl = new Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl();
			this.tableLayoutMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.completionBraratroCounterpart.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.completionAccount.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.completionCashFlowCategory.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.completionCorrAccount.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.completionConception.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxDepartment.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// tableLayoutMain
			// 
			resources.ApplyResources(this.tableLayoutMain, "tableLayoutMain");
			this.tableLayoutMain.Controls.Add(this.completionBraratroCounterpart, 1, 0);
			this.tableLayoutMain.Controls.Add(this.completionAccount, 1, 1);
			this.tableLayoutMain.Controls.Add(this.completionCashFlowCategory, 1, 5);
			this.tableLayoutMain.Controls.Add(this.completionCorrAccount, 1, 2);
			this.tableLayoutMain.Controls.Add(this.completionConception, 1, 4);
			this.tableLayoutMain.Controls.Add(this.labelCashFlowCategory, 0, 5);
			this.tableLayoutMain.Controls.Add(this.labelConception, 0, 4);
			this.tableLayoutMain.Controls.Add(this.labelDepartment, 0, 3);
			this.tableLayoutMain.Controls.Add(this.labelBraratroCounterpart, 0, 0);
			this.tableLayoutMain.Controls.Add(this.labelCorrAccount, 0, 2);
			this.tableLayoutMain.Controls.Add(this.labelAccount, 0, 1);
			this.tableLayoutMain.Controls.Add(this.comboBoxDepartment, 1, 3);
			this.tableLayoutMain.Controls.Add(this.buttonsPanelControl, 1, 6);
			this.tableLayoutMain.Name = "tableLayoutMain";
			// 
			// completionBraratroCounterpart
			// 
			resources.ApplyResources(this.completionBraratroCounterpart, "completionBraratroCounterpart");
			this.completionBraratroCounterpart.EnterMoveNextControl = true;
			this.completionBraratroCounterpart.Name = "completionBraratroCounterpart";
			this.completionBraratroCounterpart.Properties.AddIfNotExists = false;
			this.completionBraratroCounterpart.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.completionBraratroCounterpart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionBraratroCounterpart.Properties.Buttons")))),
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionBraratroCounterpart.Properties.Buttons1"))), resources.GetString("completionBraratroCounterpart.Properties.Buttons2"), ((int)(resources.GetObject("completionBraratroCounterpart.Properties.Buttons3"))), ((bool)(resources.GetObject("completionBraratroCounterpart.Properties.Buttons4"))), ((bool)(resources.GetObject("completionBraratroCounterpart.Properties.Buttons5"))), ((bool)(resources.GetObject("completionBraratroCounterpart.Properties.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("completionBraratroCounterpart.Properties.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("completionBraratroCounterpart.Properties.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, resources.GetString("completionBraratroCounterpart.Properties.Buttons9"), resources.GetObject("completionBraratroCounterpart.Properties.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("completionBraratroCounterpart.Properties.Buttons11"))), ((bool)(resources.GetObject("completionBraratroCounterpart.Properties.Buttons12"))))});
			this.completionBraratroCounterpart.Properties.CurrentObject = null;
			this.completionBraratroCounterpart.Properties.DataModel = null;
			this.completionBraratroCounterpart.Properties.DropDownRows = 13;
			this.completionBraratroCounterpart.Properties.ExactNameDeletedITemsShow = true;
			this.completionBraratroCounterpart.Properties.FirstColumnWidth = 20;
			this.completionBraratroCounterpart.Properties.HotTrackItems = false;
			this.completionBraratroCounterpart.Properties.ImmediatePopup = true;
			this.completionBraratroCounterpart.Properties.NullText = resources.GetString("completionBraratroCounterpart.Properties.NullText");
			this.completionBraratroCounterpart.Properties.ShowAddButton = true;
			this.completionBraratroCounterpart.Properties.ShowEditButton = true;
			this.completionBraratroCounterpart.Properties.ShowFooter = false;
			this.completionBraratroCounterpart.Properties.ShowHeader = false;
			this.completionBraratroCounterpart.Properties.ShowPopupShadow = false;
			this.completionBraratroCounterpart.Properties.SortData = true;
			this.completionBraratroCounterpart.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.completionBraratroCounterpart.Properties.ValidateOnEnterKey = true;
			this.completionBraratroCounterpart.KeyDown += new System.Windows.Forms.KeyEventHandler(this.controls_KeyDown);
			// 
			// completionAccount
			// 
			resources.ApplyResources(this.completionAccount, "completionAccount");
			this.completionAccount.EnterMoveNextControl = true;
			this.completionAccount.Name = "completionAccount";
			this.completionAccount.Properties.AddIfNotExists = false;
			this.completionAccount.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.completionAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionAccount.Properties.Buttons")))),
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionAccount.Properties.Buttons1"))), resources.GetString("completionAccount.Properties.Buttons2"), ((int)(resources.GetObject("completionAccount.Properties.Buttons3"))), ((bool)(resources.GetObject("completionAccount.Properties.Buttons4"))), ((bool)(resources.GetObject("completionAccount.Properties.Buttons5"))), ((bool)(resources.GetObject("completionAccount.Properties.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("completionAccount.Properties.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("completionAccount.Properties.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, resources.GetString("completionAccount.Properties.Buttons9"), resources.GetObject("completionAccount.Properties.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("completionAccount.Properties.Buttons11"))), ((bool)(resources.GetObject("completionAccount.Properties.Buttons12"))))});
			this.completionAccount.Properties.CurrentObject = null;
			this.completionAccount.Properties.DataModel = null;
			this.completionAccount.Properties.DropDownRows = 13;
			this.completionAccount.Properties.ExactNameDeletedITemsShow = true;
			this.completionAccount.Properties.FirstColumnWidth = 20;
			this.completionAccount.Properties.HotTrackItems = false;
			this.completionAccount.Properties.ImmediatePopup = true;
			this.completionAccount.Properties.NullText = resources.GetString("completionAccount.Properties.NullText");
			this.completionAccount.Properties.ShowAddButton = true;
			this.completionAccount.Properties.ShowEditButton = true;
			this.completionAccount.Properties.ShowFooter = false;
			this.completionAccount.Properties.ShowHeader = false;
			this.completionAccount.Properties.ShowPopupShadow = false;
			this.completionAccount.Properties.SortData = true;
			this.completionAccount.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.completionAccount.Properties.ValidateOnEnterKey = true;
			this.completionAccount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.controls_KeyDown);
			// 
			// completionCashFlowCategory
			// 
			resources.ApplyResources(this.completionCashFlowCategory, "completionCashFlowCategory");
			this.completionCashFlowCategory.EnterMoveNextControl = true;
			this.completionCashFlowCategory.Name = "completionCashFlowCategory";
			this.completionCashFlowCategory.Properties.AddIfNotExists = false;
			this.completionCashFlowCategory.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.completionCashFlowCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionCashFlowCategory.Properties.Buttons")))),
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionCashFlowCategory.Properties.Buttons1"))), resources.GetString("completionCashFlowCategory.Properties.Buttons2"), ((int)(resources.GetObject("completionCashFlowCategory.Properties.Buttons3"))), ((bool)(resources.GetObject("completionCashFlowCategory.Properties.Buttons4"))), ((bool)(resources.GetObject("completionCashFlowCategory.Properties.Buttons5"))), ((bool)(resources.GetObject("completionCashFlowCategory.Properties.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("completionCashFlowCategory.Properties.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("completionCashFlowCategory.Properties.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, resources.GetString("completionCashFlowCategory.Properties.Buttons9"), resources.GetObject("completionCashFlowCategory.Properties.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("completionCashFlowCategory.Properties.Buttons11"))), ((bool)(resources.GetObject("completionCashFlowCategory.Properties.Buttons12"))))});
			this.completionCashFlowCategory.Properties.CurrentObject = null;
			this.completionCashFlowCategory.Properties.DataModel = null;
			this.completionCashFlowCategory.Properties.DropDownRows = 13;
			this.completionCashFlowCategory.Properties.ExactNameDeletedITemsShow = true;
			this.completionCashFlowCategory.Properties.FirstColumnWidth = 20;
			this.completionCashFlowCategory.Properties.HotTrackItems = false;
			this.completionCashFlowCategory.Properties.ImmediatePopup = true;
			this.completionCashFlowCategory.Properties.NullText = resources.GetString("completionCashFlowCategory.Properties.NullText");
			this.completionCashFlowCategory.Properties.ShowAddButton = true;
			this.completionCashFlowCategory.Properties.ShowEditButton = true;
			this.completionCashFlowCategory.Properties.ShowFooter = false;
			this.completionCashFlowCategory.Properties.ShowHeader = false;
			this.completionCashFlowCategory.Properties.ShowPopupShadow = false;
			this.completionCashFlowCategory.Properties.SortData = true;
			this.completionCashFlowCategory.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.completionCashFlowCategory.Properties.ValidateOnEnterKey = true;
			this.completionCashFlowCategory.KeyDown += new System.Windows.Forms.KeyEventHandler(this.controls_KeyDown);
			// 
			// completionCorrAccount
			// 
			resources.ApplyResources(this.completionCorrAccount, "completionCorrAccount");
			this.completionCorrAccount.EnterMoveNextControl = true;
			this.completionCorrAccount.Name = "completionCorrAccount";
			this.completionCorrAccount.Properties.AddIfNotExists = false;
			this.completionCorrAccount.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.completionCorrAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionCorrAccount.Properties.Buttons")))),
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionCorrAccount.Properties.Buttons1"))), resources.GetString("completionCorrAccount.Properties.Buttons2"), ((int)(resources.GetObject("completionCorrAccount.Properties.Buttons3"))), ((bool)(resources.GetObject("completionCorrAccount.Properties.Buttons4"))), ((bool)(resources.GetObject("completionCorrAccount.Properties.Buttons5"))), ((bool)(resources.GetObject("completionCorrAccount.Properties.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("completionCorrAccount.Properties.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("completionCorrAccount.Properties.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, resources.GetString("completionCorrAccount.Properties.Buttons9"), resources.GetObject("completionCorrAccount.Properties.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("completionCorrAccount.Properties.Buttons11"))), ((bool)(resources.GetObject("completionCorrAccount.Properties.Buttons12"))))});
			this.completionCorrAccount.Properties.CurrentObject = null;
			this.completionCorrAccount.Properties.DataModel = null;
			this.completionCorrAccount.Properties.DropDownRows = 13;
			this.completionCorrAccount.Properties.ExactNameDeletedITemsShow = true;
			this.completionCorrAccount.Properties.FirstColumnWidth = 20;
			this.completionCorrAccount.Properties.HotTrackItems = false;
			this.completionCorrAccount.Properties.ImmediatePopup = true;
			this.completionCorrAccount.Properties.NullText = resources.GetString("completionCorrAccount.Properties.NullText");
			this.completionCorrAccount.Properties.ShowAddButton = true;
			this.completionCorrAccount.Properties.ShowEditButton = true;
			this.completionCorrAccount.Properties.ShowFooter = false;
			this.completionCorrAccount.Properties.ShowHeader = false;
			this.completionCorrAccount.Properties.ShowPopupShadow = false;
			this.completionCorrAccount.Properties.SortData = true;
			this.completionCorrAccount.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.completionCorrAccount.Properties.ValidateOnEnterKey = true;
			this.completionCorrAccount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.controls_KeyDown);
			// 
			// completionConception
			// 
			resources.ApplyResources(this.completionConception, "completionConception");
			this.completionConception.EnterMoveNextControl = true;
			this.completionConception.Name = "completionConception";
			this.completionConception.Properties.AddIfNotExists = false;
			this.completionConception.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.completionConception.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionConception.Properties.Buttons")))),
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionConception.Properties.Buttons1"))), resources.GetString("completionConception.Properties.Buttons2"), ((int)(resources.GetObject("completionConception.Properties.Buttons3"))), ((bool)(resources.GetObject("completionConception.Properties.Buttons4"))), ((bool)(resources.GetObject("completionConception.Properties.Buttons5"))), ((bool)(resources.GetObject("completionConception.Properties.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("completionConception.Properties.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("completionConception.Properties.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, resources.GetString("completionConception.Properties.Buttons9"), resources.GetObject("completionConception.Properties.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("completionConception.Properties.Buttons11"))), ((bool)(resources.GetObject("completionConception.Properties.Buttons12"))))});
			this.completionConception.Properties.CurrentObject = null;
			this.completionConception.Properties.DataModel = null;
			this.completionConception.Properties.DropDownRows = 13;
			this.completionConception.Properties.ExactNameDeletedITemsShow = true;
			this.completionConception.Properties.FirstColumnWidth = 20;
			this.completionConception.Properties.HotTrackItems = false;
			this.completionConception.Properties.ImmediatePopup = true;
			this.completionConception.Properties.NullText = resources.GetString("completionConception.Properties.NullText");
			this.completionConception.Properties.ShowAddButton = true;
			this.completionConception.Properties.ShowEditButton = true;
			this.completionConception.Properties.ShowFooter = false;
			this.completionConception.Properties.ShowHeader = false;
			this.completionConception.Properties.ShowPopupShadow = false;
			this.completionConception.Properties.SortData = true;
			this.completionConception.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.completionConception.Properties.ValidateOnEnterKey = true;
			this.completionConception.KeyDown += new System.Windows.Forms.KeyEventHandler(this.controls_KeyDown);
			// 
			// labelCashFlowCategory
			// 
			resources.ApplyResources(this.labelCashFlowCategory, "labelCashFlowCategory");
			this.labelCashFlowCategory.Name = "labelCashFlowCategory";
			// 
			// labelConception
			// 
			resources.ApplyResources(this.labelConception, "labelConception");
			this.labelConception.Name = "labelConception";
			// 
			// labelDepartment
			// 
			resources.ApplyResources(this.labelDepartment, "labelDepartment");
			this.labelDepartment.Name = "labelDepartment";
			// 
			// labelBraratroCounterpart
			// 
			resources.ApplyResources(this.labelBraratroCounterpart, "labelBraratroCounterpart");
			this.labelBraratroCounterpart.Name = "labelBraratroCounterpart";
			// 
			// labelCorrAccount
			// 
			resources.ApplyResources(this.labelCorrAccount, "labelCorrAccount");
			this.labelCorrAccount.Name = "labelCorrAccount";
			// 
			// labelAccount
			// 
			resources.ApplyResources(this.labelAccount, "labelAccount");
			this.labelAccount.Name = "labelAccount";
			// 
			// comboBoxDepartment
			// 
			resources.ApplyResources(this.comboBoxDepartment, "comboBoxDepartment");
			this.comboBoxDepartment.Name = "comboBoxDepartment";
			this.comboBoxDepartment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxDepartment.Properties.Buttons"))))});
			this.comboBoxDepartment.KeyDown += new System.Windows.Forms.KeyEventHandler(this.controls_KeyDown);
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
			// BankStatementOperationEditorForm
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tableLayoutMain);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "BankStatementOperationEditorForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.tableLayoutMain.ResumeLayout(false);
			this.tableLayoutMain.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.completionBraratroCounterpart.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.completionAccount.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.completionCashFlowCategory.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.completionCorrAccount.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.completionConception.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxDepartment.Properties)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		protected System.Windows.Forms.TableLayoutPanel tableLayoutMain;
		private DevExpress.XtraEditors.LabelControl labelCashFlowCategory;
		private DevExpress.XtraEditors.LabelControl labelConception;
		private DevExpress.XtraEditors.LabelControl labelCorrAccount;
		private Brarovo.UI.Common.BrarovoCompletion completionConception;
		private Brarovo.UI.Common.BrarovoCompletion completionCashFlowCategory;
		private Brarovo.UI.Common.BrarovoCompletion completionCorrAccount;
		private DevExpress.XtraEditors.LabelControl labelBraratroCounterpart;
		private DevExpress.XtraEditors.LabelControl labelAccount;
		private DevExpress.XtraEditors.LabelControl labelDepartment;
		private Brarovo.UI.Common.BrarovoCompletion completionAccount;
		private Brarovo.UI.Common.BrarovoCompletion completionBraratroCounterpart;
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxDepartment;
		private Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl buttonsPanelControl;
	}
}
