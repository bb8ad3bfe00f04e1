namespace Brarovo.Configuration.DeliverySettings.DeliveryRestrictionsEditor {
	partial class HousesRangeEditForm {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HousesRangeEditForm));
			this.btnSave = new DevExpress.XtraEditors.SimpleButton();
			this.btnCacncel = new DevExpress.XtraEditors.SimpleButton();
			this.checkEditRange = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditSpecificNumbers = new DevExpress.XtraEditors.CheckEdit();
			this.textEditSpecificNumbers = new DevExpress.XtraEditors.TextEdit();
			this.bindingSourceRange = new System.Windows.Forms.BindingSource(this.components);
			this.spinEditFrom = new DevExpress.XtraEditors.SpinEdit();
			this.spinEditTo = new DevExpress.XtraEditors.SpinEdit();
			this.labelFrom = new DevExpress.XtraEditors.LabelControl();
			this.labelTo = new DevExpress.XtraEditors.LabelControl();
			this.lookUpEditRangeType = new DevExpress.XtraEditors.LookUpEdit();
			this.lookUpEditUnlimitedType = new DevExpress.XtraEditors.LookUpEdit();
			this.checkEditUnlimitedRange = new DevExpress.XtraEditors.CheckEdit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditRange.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditSpecificNumbers.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditSpecificNumbers.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceRange)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditFrom.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditTo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lookUpEditRangeType.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lookUpEditUnlimitedType.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditUnlimitedRange.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// btnSave
			// 
			resources.ApplyResources(this.btnSave, "btnSave");
			this.btnSave.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnSave.Name = "btnSave";
			this.btnSave.Click += new System.EventHandler(this.btnAccept_Click);
			// 
			// btnCacncel
			// 
			resources.ApplyResources(this.btnCacncel, "btnCacncel");
			this.btnCacncel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCacncel.Name = "btnCacncel";
			// 
			// checkEditRange
			// 
			resources.ApplyResources(this.checkEditRange, "checkEditRange");
			this.checkEditRange.Name = "checkEditRange";
			this.checkEditRange.Properties.Caption = resources.GetString("checkEditRange.Properties.Caption");
			this.checkEditRange.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
			this.checkEditRange.Properties.RadioGroupIndex = 1;
			this.checkEditRange.TabStop = false;
			this.checkEditRange.CheckedChanged += new System.EventHandler(this.RecalcControlsAvailability);
			// 
			// checkEditSpecificNumbers
			// 
			resources.ApplyResources(this.checkEditSpecificNumbers, "checkEditSpecificNumbers");
			this.checkEditSpecificNumbers.Name = "checkEditSpecificNumbers";
			this.checkEditSpecificNumbers.Properties.Caption = resources.GetString("checkEditSpecificNumbers.Properties.Caption");
			this.checkEditSpecificNumbers.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
			this.checkEditSpecificNumbers.Properties.RadioGroupIndex = 1;
			this.checkEditSpecificNumbers.TabStop = false;
			this.checkEditSpecificNumbers.CheckedChanged += new System.EventHandler(this.RecalcControlsAvailability);
			// 
			// textEditSpecificNumbers
			// 
			this.textEditSpecificNumbers.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceRange, "SpecificNumbers", true));
			resources.ApplyResources(this.textEditSpecificNumbers, "textEditSpecificNumbers");
			this.textEditSpecificNumbers.Name = "textEditSpecificNumbers";
			// 
			// bindingSourceRange
			// 
			this.bindingSourceRange.DataSource = typeof(Brarovo.Configuration.DeliverySettings.DeliveryRestrictionsEditor.HousesRangeModel);
			// 
			// spinEditFrom
			// 
			this.spinEditFrom.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceRange, "StartingNumber", true));
			resources.ApplyResources(this.spinEditFrom, "spinEditFrom");
			this.spinEditFrom.Name = "spinEditFrom";
			this.spinEditFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditFrom.Properties.Buttons"))))});
			this.spinEditFrom.Properties.IsFloatValue = false;
			this.spinEditFrom.Properties.Mask.EditMask = resources.GetString("spinEditFrom.Properties.Mask.EditMask");
			// 
			// spinEditTo
			// 
			this.spinEditTo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceRange, "MaxNumber", true));
			resources.ApplyResources(this.spinEditTo, "spinEditTo");
			this.spinEditTo.Name = "spinEditTo";
			this.spinEditTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditTo.Properties.Buttons"))))});
			this.spinEditTo.Properties.IsFloatValue = false;
			this.spinEditTo.Properties.Mask.EditMask = resources.GetString("spinEditTo.Properties.Mask.EditMask");
			// 
			// labelFrom
			// 
			resources.ApplyResources(this.labelFrom, "labelFrom");
			this.labelFrom.Name = "labelFrom";
			// 
			// labelTo
			// 
			resources.ApplyResources(this.labelTo, "labelTo");
			this.labelTo.Name = "labelTo";
			// 
			// lookUpEditRangeType
			// 
			this.lookUpEditRangeType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceRange, "Type", true));
			resources.ApplyResources(this.lookUpEditRangeType, "lookUpEditRangeType");
			this.lookUpEditRangeType.Name = "lookUpEditRangeType";
			this.lookUpEditRangeType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lookUpEditRangeType.Properties.Buttons"))))});
			this.lookUpEditRangeType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("lookUpEditRangeType.Properties.Columns"), resources.GetString("lookUpEditRangeType.Properties.Columns1"))});
			this.lookUpEditRangeType.Properties.ShowHeader = false;
			// 
			// lookUpEditUnlimitedType
			// 
			this.lookUpEditUnlimitedType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceRange, "Type", true));
			resources.ApplyResources(this.lookUpEditUnlimitedType, "lookUpEditUnlimitedType");
			this.lookUpEditUnlimitedType.Name = "lookUpEditUnlimitedType";
			this.lookUpEditUnlimitedType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lookUpEditUnlimitedType.Properties.Buttons"))))});
			this.lookUpEditUnlimitedType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("lookUpEditUnlimitedType.Properties.Columns"), resources.GetString("lookUpEditUnlimitedType.Properties.Columns1"))});
			this.lookUpEditUnlimitedType.Properties.ShowHeader = false;
			// 
			// checkEditUnlimitedRange
			// 
			resources.ApplyResources(this.checkEditUnlimitedRange, "checkEditUnlimitedRange");
			this.checkEditUnlimitedRange.Name = "checkEditUnlimitedRange";
			this.checkEditUnlimitedRange.Properties.Caption = resources.GetString("checkEditUnlimitedRange.Properties.Caption");
			this.checkEditUnlimitedRange.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
			this.checkEditUnlimitedRange.Properties.RadioGroupIndex = 1;
			this.checkEditUnlimitedRange.TabStop = false;
			this.checkEditUnlimitedRange.CheckedChanged += new System.EventHandler(this.RecalcControlsAvailability);
			// 
			// HousesRangeEditForm
			// 
			this.AcceptButton = this.btnSave;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCacncel;
			this.Controls.Add(this.checkEditUnlimitedRange);
			this.Controls.Add(this.lookUpEditUnlimitedType);
			this.Controls.Add(this.lookUpEditRangeType);
			this.Controls.Add(this.labelTo);
			this.Controls.Add(this.labelFrom);
			this.Controls.Add(this.spinEditTo);
			this.Controls.Add(this.spinEditFrom);
			this.Controls.Add(this.textEditSpecificNumbers);
			this.Controls.Add(this.checkEditSpecificNumbers);
			this.Controls.Add(this.checkEditRange);
			this.Controls.Add(this.btnCacncel);
			this.Controls.Add(this.btnSave);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "HousesRangeEditForm";
			this.ShowIcon = false;
			((System.ComponentModel.ISupportInitialize)(this.checkEditRange.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditSpecificNumbers.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditSpecificNumbers.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceRange)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditFrom.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditTo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lookUpEditRangeType.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lookUpEditUnlimitedType.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditUnlimitedRange.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
		private DevExpress.XtraEditors.SimpleButton btnSave;
		private DevExpress.XtraEditors.SimpleButton btnCacncel;
		private DevExpress.XtraEditors.CheckEdit checkEditRange;
		private DevExpress.XtraEditors.CheckEdit checkEditSpecificNumbers;
		private DevExpress.XtraEditors.TextEdit textEditSpecificNumbers;
		private DevExpress.XtraEditors.SpinEdit spinEditFrom;
		private DevExpress.XtraEditors.SpinEdit spinEditTo;
		private DevExpress.XtraEditors.LabelControl labelFrom;
		private DevExpress.XtraEditors.LabelControl labelTo;
		private DevExpress.XtraEditors.LookUpEdit lookUpEditRangeType;
		private System.Windows.Forms.BindingSource bindingSourceRange;
		private DevExpress.XtraEditors.LookUpEdit lookUpEditUnlimitedType;
		private DevExpress.XtraEditors.CheckEdit checkEditUnlimitedRange;
	}
}
