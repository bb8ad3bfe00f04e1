using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Brarovo.UI
{
	partial class ProductItemCategoryEditor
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
			if (disposing && components != null)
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductItemCategoryEditor));
			this.tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
			this.labelControlCode = new DevExpress.XtraEditors.LabelControl();
			this.labelControlName = new DevExpress.XtraEditors.LabelControl();
			this.labelControlShortName = new DevExpress.XtraEditors.LabelControl();
			this.textEditCode = new DevExpress.XtraEditors.TextEdit();
			this.textEditShortName = new DevExpress.XtraEditors.TextEdit();
			this.textEditName = new DevExpress.XtraEditors.TextEdit();
			this.simpleButtonSave = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
			this.checkEditDeleted = new DevExpress.XtraEditors.CheckEdit();
			this.tableLayoutPanelMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.textEditCode.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditShortName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditDeleted.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// tableLayoutPanelMain
			// 
			resources.ApplyResources(this.tableLayoutPanelMain, "tableLayoutPanelMain");
			this.tableLayoutPanelMain.Controls.Add(this.labelControlCode, 0, 0);
			this.tableLayoutPanelMain.Controls.Add(this.labelControlName, 0, 1);
			this.tableLayoutPanelMain.Controls.Add(this.labelControlShortName, 0, 2);
			this.tableLayoutPanelMain.Controls.Add(this.textEditCode, 1, 0);
			this.tableLayoutPanelMain.Controls.Add(this.textEditShortName, 1, 2);
			this.tableLayoutPanelMain.Controls.Add(this.textEditName, 1, 1);
			this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
			// 
			// labelControlCode
			// 
			resources.ApplyResources(this.labelControlCode, "labelControlCode");
			this.labelControlCode.Name = "labelControlCode";
			// 
			// labelControlName
			// 
			resources.ApplyResources(this.labelControlName, "labelControlName");
			this.labelControlName.Name = "labelControlName";
			// 
			// labelControlShortName
			// 
			resources.ApplyResources(this.labelControlShortName, "labelControlShortName");
			this.labelControlShortName.Name = "labelControlShortName";
			// 
			// textEditCode
			// 
			resources.ApplyResources(this.textEditCode, "textEditCode");
			this.textEditCode.Name = "textEditCode";
			this.textEditCode.EditValueChanged += new System.EventHandler(this.TextControl_EditValueChanged);
			// 
			// textEditShortName
			// 
			resources.ApplyResources(this.textEditShortName, "textEditShortName");
			this.textEditShortName.Name = "textEditShortName";
			this.textEditShortName.EditValueChanged += new System.EventHandler(this.TextControl_EditValueChanged);
			// 
			// textEditName
			// 
			resources.ApplyResources(this.textEditName, "textEditName");
			this.textEditName.Name = "textEditName";
			this.textEditName.EditValueChanged += new System.EventHandler(this.TextControl_EditValueChanged);
			// 
			// simpleButtonSave
			// 
			resources.ApplyResources(this.simpleButtonSave, "simpleButtonSave");
			this.simpleButtonSave.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.simpleButtonSave.Name = "simpleButtonSave";
			this.simpleButtonSave.Click += new System.EventHandler(this.SimpleButtonSave_Click);
			// 
			// simpleButtonCancel
			// 
			resources.ApplyResources(this.simpleButtonCancel, "simpleButtonCancel");
			this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.simpleButtonCancel.Name = "simpleButtonCancel";
			// 
			// checkEditDeleted
			// 
			resources.ApplyResources(this.checkEditDeleted, "checkEditDeleted");
			this.checkEditDeleted.Name = "checkEditDeleted";
			this.checkEditDeleted.Properties.AutoWidth = true;
			this.checkEditDeleted.Properties.Caption = resources.GetString("checkEditDeleted.Properties.Caption");
			this.checkEditDeleted.CheckedChanged += new System.EventHandler(this.CheckEditDeleted_CheckedChanged);
			// 
			// ProductItemCategoryEditor
			// 
			this.AcceptButton = this.simpleButtonSave;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.simpleButtonCancel;
			this.Controls.Add(this.checkEditDeleted);
			this.Controls.Add(this.simpleButtonCancel);
			this.Controls.Add(this.simpleButtonSave);
			this.Controls.Add(this.tableLayoutPanelMain);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ProductItemCategoryEditor";
			this.tableLayoutPanelMain.ResumeLayout(false);
			this.tableLayoutPanelMain.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.textEditCode.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditShortName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditDeleted.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMain;
		private LabelControl labelControlCode;
		private LabelControl labelControlName;
		private LabelControl labelControlShortName;
		private TextEdit textEditCode;
		private TextEdit textEditShortName;
		private SimpleButton simpleButtonSave;
		private SimpleButton simpleButtonCancel;
		private CheckEdit checkEditDeleted;
		private TextEdit textEditName;
	}
}
