namespace Brarovo.UI
{
	partial class SchemePropertiesEditor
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SchemePropertiesEditor));
			this.comboBoxResolution = new DevExpress.XtraEditors.ComboBoxEdit();
			this.label3 = new System.Windows.Forms.Label();
			this.colorEditItemDefault = new DevExpress.XtraEditors.ColorEdit();
			this.label5 = new System.Windows.Forms.Label();
			this.labelSize = new System.Windows.Forms.Label();
			this.textEditY = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
			this.textEditX = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
			this.buttonApply = new DevExpress.XtraEditors.SimpleButton();
			this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
			this.label1 = new System.Windows.Forms.Label();
			this.textEditName = new DevExpress.XtraEditors.MemoEdit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxResolution.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.colorEditItemDefault.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditY.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditX.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// comboBoxResolution
			// 
			resources.ApplyResources(this.comboBoxResolution, "comboBoxResolution");
			this.comboBoxResolution.Name = "comboBoxResolution";
			this.comboBoxResolution.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxResolution.Properties.Buttons"))))});
			this.comboBoxResolution.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.comboBoxResolution.SelectedIndexChanged += new System.EventHandler(this.comboBoxResolution_SelectedIndexChanged);
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// colorEditItemDefault
			// 
			resources.ApplyResources(this.colorEditItemDefault, "colorEditItemDefault");
			this.colorEditItemDefault.Name = "colorEditItemDefault";
			this.colorEditItemDefault.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("colorEditItemDefault.Properties.Buttons"))))});
			// 
			// label5
			// 
			resources.ApplyResources(this.label5, "label5");
			this.label5.Name = "label5";
			// 
			// labelSize
			// 
			resources.ApplyResources(this.labelSize, "labelSize");
			this.labelSize.Name = "labelSize";
			// 
			// textEditY
			// 
			this.textEditY.AllowNegativNumber = true;
			this.textEditY.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.textEditY.DataType = Brarovo.Framework.UI.Common.DataType.Integer;
			resources.ApplyResources(this.textEditY, "textEditY");
			this.textEditY.MaxDecimalValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.textEditY.MinDecimalValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.textEditY.Name = "textEditY";
			this.textEditY.Properties.AllowNegativNumber = true;
			this.textEditY.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.textEditY.Properties.Appearance.Options.UseBackColor = true;
			this.textEditY.Properties.ClearValueOnProprtiesChange = false;
			this.textEditY.Properties.DataType = Brarovo.Framework.UI.Common.DataType.Integer;
			this.textEditY.Properties.ErrorCaption = resources.GetString("textEditY.Properties.ErrorCaption");
			this.textEditY.Properties.ErrorMessage = resources.GetString("textEditY.Properties.ErrorMessage");
			this.textEditY.Properties.Mask.EditMask = resources.GetString("textEditY.Properties.Mask.EditMask");
			this.textEditY.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditY.Properties.Mask.MaskType")));
			this.textEditY.Properties.MaxDecimalValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.textEditY.Properties.MaxLength = 100;
			this.textEditY.Properties.MinDecimalValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.textEditY.Properties.SelectAllOnEnter = true;
			this.textEditY.SelectAllOnEnter = true;
			this.textEditY.TextChanged += new System.EventHandler(this.text_TextChanged);
			// 
			// textEditX
			// 
			this.textEditX.AllowNegativNumber = true;
			this.textEditX.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.textEditX.DataType = Brarovo.Framework.UI.Common.DataType.Integer;
			resources.ApplyResources(this.textEditX, "textEditX");
			this.textEditX.MaxDecimalValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.textEditX.MinDecimalValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.textEditX.Name = "textEditX";
			this.textEditX.Properties.AllowNegativNumber = true;
			this.textEditX.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.textEditX.Properties.Appearance.Options.UseBackColor = true;
			this.textEditX.Properties.ClearValueOnProprtiesChange = false;
			this.textEditX.Properties.DataType = Brarovo.Framework.UI.Common.DataType.Integer;
			this.textEditX.Properties.ErrorCaption = resources.GetString("textEditX.Properties.ErrorCaption");
			this.textEditX.Properties.ErrorMessage = resources.GetString("textEditX.Properties.ErrorMessage");
			this.textEditX.Properties.Mask.EditMask = resources.GetString("textEditX.Properties.Mask.EditMask");
			this.textEditX.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditX.Properties.Mask.MaskType")));
			this.textEditX.Properties.MaxDecimalValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.textEditX.Properties.MaxLength = 100;
			this.textEditX.Properties.MinDecimalValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.textEditX.Properties.SelectAllOnEnter = true;
			this.textEditX.SelectAllOnEnter = true;
			this.textEditX.TextChanged += new System.EventHandler(this.text_TextChanged);
			// 
			// buttonApply
			// 
			resources.ApplyResources(this.buttonApply, "buttonApply");
			this.buttonApply.Name = "buttonApply";
			this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			resources.ApplyResources(this.buttonCancel, "buttonCancel");
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// textEditName
			// 
			resources.ApplyResources(this.textEditName, "textEditName");
			this.textEditName.Name = "textEditName";
			// 
			// SchemePropertiesEditor
			// 
			this.AcceptButton = this.buttonApply;
			this.CancelButton = this.buttonCancel;
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.textEditName);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonApply);
			this.Controls.Add(this.comboBoxResolution);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.colorEditItemDefault);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.labelSize);
			this.Controls.Add(this.textEditY);
			this.Controls.Add(this.textEditX);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SchemePropertiesEditor";
			this.ShowIcon = false;
			((System.ComponentModel.ISupportInitialize)(this.comboBoxResolution.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.colorEditItemDefault.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditY.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditX.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private DevExpress.XtraEditors.ComboBoxEdit comboBoxResolution;
		private System.Windows.Forms.Label label3;
		private DevExpress.XtraEditors.ColorEdit colorEditItemDefault;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label labelSize;
		private Brarovo.Framework.UI.Common.BrarovoTextEdit textEditY;
		private Brarovo.Framework.UI.Common.BrarovoTextEdit textEditX;
		private DevExpress.XtraEditors.SimpleButton buttonApply;
		private DevExpress.XtraEditors.SimpleButton buttonCancel;
		private System.Windows.Forms.Label label1;
		private DevExpress.XtraEditors.MemoEdit textEditName;
	}
}
