namespace Brarovo.UI.NomenclatureManagement.Markup
{
	partial class StoreLevelsSetupGroupForm
	{
		/// <summary>
		/// Обязательная переменная конструктора.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Освободить все используемые ресурсы.
		/// </summary>
		/// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Код, автоматически созданный конструктором форм Windows

		/// <summary>
		/// Требуемый метод для поддержки конструктора — не изменяйте 
		/// содержимое этого метода с помощью редактора кода.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StoreLevelsSetupGroupForm));
			this.labelMarkup = new DevExpress.XtraEditors.LabelControl();
			this.buttonOk = new DevExpress.XtraEditors.SimpleButton();
			this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
			this.textMinimum = new DevExpress.XtraEditors.SpinEdit();
			this.textMaximum = new DevExpress.XtraEditors.SpinEdit();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.useMinimumSetting = new System.Windows.Forms.CheckBox();
			this.useMaximumSetting = new System.Windows.Forms.CheckBox();
			((System.ComponentModel.ISupportInitialize)(this.textMinimum.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textMaximum.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// labelMarkup
			// 
			resources.ApplyResources(this.labelMarkup, "labelMarkup");
			this.labelMarkup.Name = "labelMarkup";
			// 
			// buttonOk
			// 
			resources.ApplyResources(this.buttonOk, "buttonOk");
			this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOk.Name = "buttonOk";
			// 
			// buttonCancel
			// 
			resources.ApplyResources(this.buttonCancel, "buttonCancel");
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Name = "buttonCancel";
			// 
			// textMinimum
			// 
			resources.ApplyResources(this.textMinimum, "textMinimum");
			this.textMinimum.Name = "textMinimum";
			this.textMinimum.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			this.textMinimum.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
			this.textMinimum.Properties.Appearance.Options.UseBackColor = true;
			this.textMinimum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("textMinimum.Properties.Buttons"))))});
			this.textMinimum.Properties.DisplayFormat.FormatString = "n3";
			this.textMinimum.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.textMinimum.Properties.EditFormat.FormatString = "n3";
			this.textMinimum.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.textMinimum.Properties.MaxLength = 10;
			this.textMinimum.Validating += new System.ComponentModel.CancelEventHandler(this.value_Validating);
			this.textMinimum.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.textMinimum_ButtonPressed);
			this.textMinimum.ValueChanged += new System.EventHandler(this.LevelChanged);
			// 
			// textMaximum
			// 
			resources.ApplyResources(this.textMaximum, "textMaximum");
			this.textMaximum.Name = "textMaximum";
			this.textMaximum.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			this.textMaximum.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
			this.textMaximum.Properties.Appearance.Options.UseBackColor = true;
			this.textMaximum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("textMaximum.Properties.Buttons"))))});
			this.textMaximum.Properties.DisplayFormat.FormatString = "n3";
			this.textMaximum.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.textMaximum.Properties.EditFormat.FormatString = "n3";
			this.textMaximum.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.textMaximum.Properties.MaxLength = 10;
			this.textMaximum.Validating += new System.ComponentModel.CancelEventHandler(this.value_Validating);
			this.textMaximum.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.textMinimum_ButtonPressed);
			this.textMaximum.ValueChanged += new System.EventHandler(this.LevelChanged);
			// 
			// labelControl1
			// 
			resources.ApplyResources(this.labelControl1, "labelControl1");
			this.labelControl1.Name = "labelControl1";
			// 
			// useMinimumSetting
			// 
			resources.ApplyResources(this.useMinimumSetting, "useMinimumSetting");
			this.useMinimumSetting.Name = "useMinimumSetting";
			this.useMinimumSetting.UseVisualStyleBackColor = true;
			// 
			// useMaximumSetting
			// 
			resources.ApplyResources(this.useMaximumSetting, "useMaximumSetting");
			this.useMaximumSetting.Name = "useMaximumSetting";
			this.useMaximumSetting.UseVisualStyleBackColor = true;
			// 
			// StoreLevelsSetupGroupForm
			// 
			this.AcceptButton = this.buttonOk;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
			this.CancelButton = this.buttonCancel;
			this.Controls.Add(this.useMaximumSetting);
			this.Controls.Add(this.useMinimumSetting);
			this.Controls.Add(this.textMaximum);
			this.Controls.Add(this.labelControl1);
			this.Controls.Add(this.textMinimum);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOk);
			this.Controls.Add(this.labelMarkup);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "StoreLevelsSetupGroupForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			((System.ComponentModel.ISupportInitialize)(this.textMinimum.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textMaximum.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private DevExpress.XtraEditors.LabelControl labelMarkup;
		private DevExpress.XtraEditors.SimpleButton buttonOk;
		private DevExpress.XtraEditors.SimpleButton buttonCancel;
		private DevExpress.XtraEditors.SpinEdit textMinimum;
		private DevExpress.XtraEditors.SpinEdit textMaximum;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private System.Windows.Forms.CheckBox useMinimumSetting;
		private System.Windows.Forms.CheckBox useMaximumSetting;

	}
}
