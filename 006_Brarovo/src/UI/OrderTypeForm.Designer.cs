namespace Brarovo.UI
{
	partial class OrderTypeForm
	{
		private System.ComponentModel.IContainer components = null;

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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OrderTypeForm));
			this.buttonSave = new DevExpress.XtraEditors.SimpleButton();
			this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
			this.checkDelete = new DevExpress.XtraEditors.CheckEdit();
			this.lbName = new DevExpress.XtraEditors.LabelControl();
			this.labelType = new DevExpress.XtraEditors.LabelControl();
			this.checkIsDefault = new DevExpress.XtraEditors.CheckEdit();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.textEditName = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
			this.cbType = new DevExpress.XtraEditors.ComboBoxEdit();
			((System.ComponentModel.ISupportInitialize)(this.checkDelete.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkIsDefault.Properties)).BeginInit();
			this.tableLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbType.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// buttonSave
			// 
			resources.ApplyResources(this.buttonSave, "buttonSave");
			this.buttonSave.Name = "buttonSave";
			this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			resources.ApplyResources(this.buttonCancel, "buttonCancel");
			this.buttonCancel.Name = "buttonCancel";
			// 
			// checkDelete
			// 
			resources.ApplyResources(this.checkDelete, "checkDelete");
			this.checkDelete.Name = "checkDelete";
			this.checkDelete.Properties.Caption = resources.GetString("checkDelete.Properties.Caption");
			// 
			// lbName
			// 
			resources.ApplyResources(this.lbName, "lbName");
			this.lbName.Name = "lbName";
			// 
			// labelType
			// 
			resources.ApplyResources(this.labelType, "labelType");
			this.labelType.Name = "labelType";
			// 
			// checkIsDefault
			// 
			this.tableLayoutPanel1.SetColumnSpan(this.checkIsDefault, 3);
			resources.ApplyResources(this.checkIsDefault, "checkIsDefault");
			this.checkIsDefault.Name = "checkIsDefault";
			this.checkIsDefault.Properties.Caption = resources.GetString("checkIsDefault.Properties.Caption");
			// 
			// tableLayoutPanel1
			// 
			resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
			this.tableLayoutPanel1.Controls.Add(this.textEditName, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.labelType, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.lbName, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.checkIsDefault, 1, 4);
			this.tableLayoutPanel1.Controls.Add(this.cbType, 1, 1);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			// 
			// textEditName
			// 
			this.textEditName.AllowNegativNumber = true;
			this.textEditName.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			resources.ApplyResources(this.textEditName, "textEditName");
			this.tableLayoutPanel1.SetColumnSpan(this.textEditName, 3);
			this.textEditName.DataType = Brarovo.Framework.UI.Common.DataType.Text;
			this.textEditName.MaxDecimalValue = new decimal(new int[] { 100000000, 0, 0, 0 });
			this.textEditName.MinDecimalValue = new decimal(new int[] { 100000000, 0, 0, -2147483648 });
			this.textEditName.Name = "textEditName";
			this.textEditName.Properties.AllowNegativNumber = true;
			this.textEditName.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.textEditName.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditName.Properties.Appearance.BackColor")));
			this.textEditName.Properties.Appearance.Options.UseBackColor = true;
			this.textEditName.Properties.ClearValueOnProprtiesChange = false;
			this.textEditName.Properties.DataType = Brarovo.Framework.UI.Common.DataType.Text;
			this.textEditName.Properties.ErrorCaption = resources.GetString("textEditName.Properties.ErrorCaption");
			this.textEditName.Properties.ErrorMessage = resources.GetString("textEditName.Properties.ErrorMessage");
			this.textEditName.Properties.MaxDecimalValue = new decimal(new int[] { 100000000, 0, 0, 0 });
			this.textEditName.Properties.MaxLength = 100;
			this.textEditName.Properties.MinDecimalValue = new decimal(new int[] { 100000000, 0, 0, -2147483648 });
			this.textEditName.Properties.SelectAllOnEnter = true;
			this.textEditName.SelectAllOnEnter = true;
			// 
			// cbType
			// 
			resources.ApplyResources(this.cbType, "cbType");
			this.cbType.Name = "cbType";
			this.cbType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbType.Properties.Buttons"))))});
			this.cbType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			// 
			// OrderTypeForm
			// 
			this.AcceptButton = this.buttonSave;
			this.CancelButton = this.buttonCancel;
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.tableLayoutPanel1);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonSave);
			this.Controls.Add(this.checkDelete);
			this.DoubleBuffered = true;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "OrderTypeForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Load += new System.EventHandler(this.PayInOutTypeForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.checkDelete.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkIsDefault.Properties)).EndInit();
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbType.Properties)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		private DevExpress.XtraEditors.SimpleButton buttonSave;
		private DevExpress.XtraEditors.SimpleButton buttonCancel;
		private DevExpress.XtraEditors.CheckEdit checkDelete;
		private DevExpress.XtraEditors.LabelControl lbName;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private Brarovo.Framework.UI.Common.BrarovoTextEdit textEditName;
		private DevExpress.XtraEditors.LabelControl labelType;
		private DevExpress.XtraEditors.CheckEdit checkIsDefault;
		private DevExpress.XtraEditors.ComboBoxEdit cbType;
	}
}
