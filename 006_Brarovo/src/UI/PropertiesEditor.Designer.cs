namespace Brarovo.UI
{
	partial class PropertiesEditor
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
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PropertiesEditor));
			this.sbSave = new DevExpress.XtraEditors.SimpleButton();
			this.sbCancel = new DevExpress.XtraEditors.SimpleButton();
			this.colorEdit = new DevExpress.XtraEditors.ColorEdit();
			this.label = new DevExpress.XtraEditors.LabelControl();
			this.textEdit = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
			this.openImageDialog = new System.Windows.Forms.OpenFileDialog();
			this.sbChooseImage = new DevExpress.XtraEditors.SimpleButton();
			this.emptyFieldTip = new DevExpress.Utils.ToolTipController(this.components);
			this.brarovoCompletionTable = new Brarovo.UI.Common.BrarovoCompletion();
			this.fontDialog = new System.Windows.Forms.FontDialog();
			((System.ComponentModel.ISupportInitialize)(this.colorEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.brarovoCompletionTable.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// sbSave
			// 
			resources.ApplyResources(this.sbSave, "sbSave");
			this.sbSave.Name = "sbSave";
			this.sbSave.Click += new System.EventHandler(this.sbSave_Click);
			// 
			// sbCancel
			// 
			resources.ApplyResources(this.sbCancel, "sbCancel");
			this.sbCancel.Name = "sbCancel";
			this.sbCancel.Click += new System.EventHandler(this.sbCancel_Click);
			// 
			// colorEdit
			// 
			resources.ApplyResources(this.colorEdit, "colorEdit");
			this.colorEdit.Name = "colorEdit";
			this.colorEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("colorEdit.Properties.Buttons"))))});
			// 
			// label
			// 
			resources.ApplyResources(this.label, "label");
			this.label.Name = "label";
			// 
			// textEdit
			// 
			this.textEdit.AllowNegativNumber = true;
			this.textEdit.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.textEdit.DataType = Brarovo.Framework.UI.Common.DataType.Text;
			resources.ApplyResources(this.textEdit, "textEdit");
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
			this.textEdit.Properties.Appearance.BackColor = System.Drawing.Color.White;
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
			// 
			// openImageDialog
			// 
			this.openImageDialog.DefaultExt = "*.jpg";
			resources.ApplyResources(this.openImageDialog, "openImageDialog");
			// 
			// sbChooseImage
			// 
			resources.ApplyResources(this.sbChooseImage, "sbChooseImage");
			this.sbChooseImage.Name = "sbChooseImage";
			this.sbChooseImage.Click += new System.EventHandler(this.sbChooseImage_Click);
			// 
			// brarovoCompletionTable
			// 
			this.brarovoCompletionTable.EnterMoveNextControl = true;
			resources.ApplyResources(this.brarovoCompletionTable, "brarovoCompletionTable");
			this.brarovoCompletionTable.Name = "brarovoCompletionTable";
			this.brarovoCompletionTable.Properties.AddIfNotExists = false;
			this.brarovoCompletionTable.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.brarovoCompletionTable.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("brarovoCompletionTable.Properties.Buttons")))),
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("brarovoCompletionTable.Properties.Buttons1"))), resources.GetString("brarovoCompletionTable.Properties.Buttons2"))});
			this.brarovoCompletionTable.Properties.CurrentObject = null;
			this.brarovoCompletionTable.Properties.DataModel = null;
			this.brarovoCompletionTable.Properties.DropDownRows = 13;
			this.brarovoCompletionTable.Properties.ExactNameDeletedITemsShow = true;
			this.brarovoCompletionTable.Properties.HotTrackItems = false;
			this.brarovoCompletionTable.Properties.ImmediatePopup = true;
			this.brarovoCompletionTable.Properties.NullText = resources.GetString("brarovoCompletionTable.Properties.NullText");
			this.brarovoCompletionTable.Properties.ShowAddButton = true;
			this.brarovoCompletionTable.Properties.ShowEditButton = true;
			this.brarovoCompletionTable.Properties.ShowFooter = false;
			this.brarovoCompletionTable.Properties.ShowHeader = false;
			this.brarovoCompletionTable.Properties.ShowPopupShadow = false;
			this.brarovoCompletionTable.Properties.SortData = true;
			this.brarovoCompletionTable.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.brarovoCompletionTable.Properties.ValidateOnEnterKey = true;
			// 
			// PropertiesEditor
			// 
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.brarovoCompletionTable);
			this.Controls.Add(this.sbChooseImage);
			this.Controls.Add(this.textEdit);
			this.Controls.Add(this.label);
			this.Controls.Add(this.colorEdit);
			this.Controls.Add(this.sbCancel);
			this.Controls.Add(this.sbSave);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "PropertiesEditor";
			this.ShowIcon = false;
			this.emptyFieldTip.SetSuperTip(this, null);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PropertiesEditor_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.colorEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.brarovoCompletionTable.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private DevExpress.XtraEditors.SimpleButton sbSave;
		private DevExpress.XtraEditors.SimpleButton sbCancel;
		private DevExpress.XtraEditors.ColorEdit colorEdit;
		private DevExpress.XtraEditors.LabelControl label;
		private System.Windows.Forms.OpenFileDialog openImageDialog;
		private DevExpress.XtraEditors.SimpleButton sbChooseImage;
		private DevExpress.Utils.ToolTipController emptyFieldTip;
		private Brarovo.UI.Common.BrarovoCompletion brarovoCompletionTable;
		private System.Windows.Forms.FontDialog fontDialog;
		public Brarovo.Framework.UI.Common.BrarovoTextEdit textEdit;
	}
}
