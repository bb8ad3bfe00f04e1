namespace Brarovo.UI.Common
{
	partial class InputBoxDialog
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InputBoxDialog));
			this.textEdit = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.labelPrompt = new DevExpress.XtraEditors.LabelControl();
			this.buttonOk = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.textEdit.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// textEdit
			// 
			this.textEdit.AllowNegativNumber = true;
			this.textEdit.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			resources.ApplyResources(this.textEdit, "textEdit");
			this.textEdit.DataType = Brarovo.Framework.UI.Common.DataType.Text;
			this.textEdit.MaxDecimalValue = new decimal(new int[] {
			100000000,
			0,
			0,
			0});
			this.textEdit.MinDecimalValue = new decimal(new int[] {
			100000000,
			0,
			0,
			-2147483648});
			this.textEdit.Name = "textEdit";
			this.textEdit.Properties.AllowNegativNumber = true;
			this.textEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.textEdit.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEdit.Properties.Appearance.BackColor")));
			this.textEdit.Properties.Appearance.Options.UseBackColor = true;
			this.textEdit.Properties.ClearValueOnProprtiesChange = false;
			this.textEdit.Properties.DataType = Brarovo.Framework.UI.Common.DataType.Text;
			this.textEdit.Properties.ErrorCaption = resources.GetString("textEdit.Properties.ErrorCaption");
			this.textEdit.Properties.ErrorMessage = resources.GetString("textEdit.Properties.ErrorMessage");
			this.textEdit.Properties.MaxDecimalValue = new decimal(new int[] {
			100000000,
			0,
			0,
			0});
			this.textEdit.Properties.MaxLength = 100;
			this.textEdit.Properties.MinDecimalValue = new decimal(new int[] {
			100000000,
			0,
			0,
			-2147483648});
			this.textEdit.Properties.SelectAllOnEnter = true;
			this.textEdit.SelectAllOnEnter = true;
			this.textEdit.EditValueChanged += new System.EventHandler(this.textEdit_EditValueChanged);
			this.textEdit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textEdit_KeyUp);
			// 
			// buttonCancel
			// 
			resources.ApplyResources(this.buttonCancel, "buttonCancel");
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.UseVisualStyleBackColor = true;
			// 
			// labelPrompt
			// 
			resources.ApplyResources(this.labelPrompt, "labelPrompt");
			this.labelPrompt.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisWord;
			this.labelPrompt.Name = "labelPrompt";
			// 
			// buttonOk
			// 
			resources.ApplyResources(this.buttonOk, "buttonOk");
			this.buttonOk.Name = "buttonOk";
			this.buttonOk.UseVisualStyleBackColor = true;
			this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
			// 
			// InputBoxDialog
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.buttonOk);
			this.Controls.Add(this.labelPrompt);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.textEdit);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "InputBoxDialog";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			((System.ComponentModel.ISupportInitialize)(this.textEdit.Properties)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		private Brarovo.Framework.UI.Common.BrarovoTextEdit textEdit;
		private System.Windows.Forms.Button buttonCancel;
		private DevExpress.XtraEditors.LabelControl labelPrompt;
		private System.Windows.Forms.Button buttonOk;
	}
}
