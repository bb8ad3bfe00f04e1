namespace Brarovo.UI.NomenclatureManagement.ModifierSchemas
{
	partial class ModifierSchemaEditDialog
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

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ModifierSchemaEditDialog));
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
			this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			this.lblName = new DevExpress.XtraEditors.LabelControl();
			this.txtName = new DevExpress.XtraEditors.TextEdit();
			this.lblProductScale = new DevExpress.XtraEditors.LabelControl();
			this.completionProductScale = new Brarovo.UI.Common.BrarovoCompletion();
			this.chkSplittableProduct = new DevExpress.XtraEditors.CheckEdit();
			this.chkDeleted = new DevExpress.XtraEditors.CheckEdit();
			this.buttonsPanelControl = new Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl();
			this.modifiersEditorControl = new ModifiersEditorControl();
			this.tableLayoutPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.completionProductScale.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkSplittableProduct.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkDeleted.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// tableLayoutPanel
			// 
			resources.ApplyResources(this.tableLayoutPanel, "tableLayoutPanel");
			this.tableLayoutPanel.Controls.Add(this.lblName, 0, 0);
			this.tableLayoutPanel.Controls.Add(this.txtName, 1, 0);
			this.tableLayoutPanel.Controls.Add(this.lblProductScale, 0, 1);
			this.tableLayoutPanel.Controls.Add(this.completionProductScale, 1, 1);
			this.tableLayoutPanel.Controls.Add(this.chkSplittableProduct, 1, 2);
			this.tableLayoutPanel.Name = "tableLayoutPanel";
			// 
			// lblName
			// 
			resources.ApplyResources(this.lblName, "lblName");
			this.lblName.Name = "lblName";
			// 
			// txtName
			// 
			resources.ApplyResources(this.txtName, "txtName");
			this.txtName.Name = "txtName";
			// 
			// lblProductScale
			// 
			resources.ApplyResources(this.lblProductScale, "lblProductScale");
			this.lblProductScale.Name = "lblProductScale";
			// 
			// completionProductScale
			// 
			this.completionProductScale.EnterMoveNextControl = true;
			resources.ApplyResources(this.completionProductScale, "completionProductScale");
			this.completionProductScale.Name = "completionProductScale";
			// 
			// 
			// 
			this.completionProductScale.Properties.AddIfNotExists = false;
			this.completionProductScale.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionProductScale.Properties.Buttons")))),
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionProductScale.Properties.Buttons1"))), resources.GetString("completionProductScale.Properties.Buttons2"), ((int)(resources.GetObject("completionProductScale.Properties.Buttons3"))), ((bool)(resources.GetObject("completionProductScale.Properties.Buttons4"))), ((bool)(resources.GetObject("completionProductScale.Properties.Buttons5"))), ((bool)(resources.GetObject("completionProductScale.Properties.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("completionProductScale.Properties.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("completionProductScale.Properties.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, resources.GetString("completionProductScale.Properties.Buttons9"), resources.GetObject("completionProductScale.Properties.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("completionProductScale.Properties.Buttons11"))), ((bool)(resources.GetObject("completionProductScale.Properties.Buttons12"))))});
			this.completionProductScale.Properties.CurrentObject = null;
			this.completionProductScale.Properties.DataModel = null;
			this.completionProductScale.Properties.DropDownRows = 13;
			this.completionProductScale.Properties.ExactNameDeletedITemsShow = true;
			this.completionProductScale.Properties.FirstColumnWidth = 20;
			this.completionProductScale.Properties.HotTrackItems = false;
			this.completionProductScale.Properties.NullText = resources.GetString("completionProductScale.Properties.NullText");
			this.completionProductScale.Properties.ShowAddButton = true;
			this.completionProductScale.Properties.ShowEditButton = true;
			this.completionProductScale.Properties.ShowHeader = false;
			this.completionProductScale.Properties.SortData = true;
			// 
			// chkSplittableProduct
			// 
			resources.ApplyResources(this.chkSplittableProduct, "chkSplittableProduct");
			this.chkSplittableProduct.Name = "chkSplittableProduct";
			this.chkSplittableProduct.Properties.Caption = resources.GetString("chkSplittableProduct.Properties.Caption");
			this.chkSplittableProduct.CheckedChanged += new System.EventHandler(this.chkSplittableProduct_CheckedChanged);
			// 
			// chkDeleted
			// 
			resources.ApplyResources(this.chkDeleted, "chkDeleted");
			this.chkDeleted.Name = "chkDeleted";
			this.chkDeleted.Properties.Caption = resources.GetString("chkDeleted.Properties.Caption");
			// 
			// buttonsPanelControl
			// 
			resources.ApplyResources(this.buttonsPanelControl, "buttonsPanelControl");
			this.buttonsPanelControl.ButtonApply.Enabled = true;
			this.buttonsPanelControl.ButtonApply.Type = Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.Apply;
			this.buttonsPanelControl.ButtonApply.Visible = false;
			this.buttonsPanelControl.ButtonCancel.Enabled = true;
			this.buttonsPanelControl.ButtonCancel.Type = Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.Cancel;
			this.buttonsPanelControl.ButtonCancel.Visible = false;
			this.buttonsPanelControl.ButtonClose.Enabled = true;
			this.buttonsPanelControl.ButtonClose.Type = Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.Close;
			this.buttonsPanelControl.ButtonClose.Visible = false;
			this.buttonsPanelControl.ButtonExitWithoutSave.Enabled = true;
			this.buttonsPanelControl.ButtonExitWithoutSave.Type = Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.ExitWithoutSave;
			this.buttonsPanelControl.ButtonExitWithoutSave.Visible = true;
			this.buttonsPanelControl.ButtonOk.Enabled = true;
			this.buttonsPanelControl.ButtonOk.Type = Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.Ok;
			this.buttonsPanelControl.ButtonOk.Visible = false;
			this.buttonsPanelControl.ButtonRefresh.Enabled = true;
			this.buttonsPanelControl.ButtonRefresh.Type = Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.Refresh;
			this.buttonsPanelControl.ButtonRefresh.Visible = false;
			this.buttonsPanelControl.ButtonSave.Enabled = true;
			this.buttonsPanelControl.ButtonSave.Type = Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.Save;
			this.buttonsPanelControl.ButtonSave.Visible = false;
			this.buttonsPanelControl.ButtonSaveAndClose.Enabled = true;
			this.buttonsPanelControl.ButtonSaveAndClose.Type = Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.SaveAndClose;
			this.buttonsPanelControl.ButtonSaveAndClose.Visible = true;
			this.buttonsPanelControl.Name = "buttonsPanelControl";
			this.buttonsPanelControl.ClickExitWithoutSave += new System.EventHandler(this.buttonsPanelControl_ClickExitWithoutSave);
			this.buttonsPanelControl.ClickSaveAndClose += new System.EventHandler(this.buttonsPanelControl_ClickSaveAndClose);
			// 
			// modifiersEditorControl
			// 
			resources.ApplyResources(this.modifiersEditorControl, "modifiersEditorControl");
			this.modifiersEditorControl.IsEditableMaxMinColumnsInSplittableModifier = true;
			this.modifiersEditorControl.Name = "modifiersEditorControl";
			// 
			// ModifierSchemaEditDialog
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.chkDeleted);
			this.Controls.Add(this.modifiersEditorControl);
			this.Controls.Add(this.buttonsPanelControl);
			this.Controls.Add(this.tableLayoutPanel);
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.Name = "ModifierSchemaEditDialog";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ModifierSchemeEditDialog_KeyUp);
			this.tableLayoutPanel.ResumeLayout(false);
			this.tableLayoutPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.completionProductScale.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkSplittableProduct.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkDeleted.Properties)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
		private DevExpress.XtraEditors.LabelControl lblName;
		private Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl buttonsPanelControl;
		private DevExpress.XtraEditors.TextEdit txtName;
		private DevExpress.XtraEditors.LabelControl lblProductScale;
		private Brarovo.UI.Common.BrarovoCompletion completionProductScale;
		private ModifiersEditorControl modifiersEditorControl;
		private DevExpress.XtraEditors.CheckEdit chkDeleted;
		private DevExpress.XtraEditors.CheckEdit chkSplittableProduct;
	}
}
