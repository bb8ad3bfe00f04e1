namespace Brarovo.UI.Common
{
	partial class PeriodControl
	{
		private System.ComponentModel.IContainer components;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PeriodControl));
			this.periodComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
			this.periodLabel = new System.Windows.Forms.Label();
			this.startDateLabel = new System.Windows.Forms.Label();
			this.endDateLabel = new System.Windows.Forms.Label();
			this.flowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
			this.startDateEdit = new BrarovoDateEdit();
			this.endDateEdit = new BrarovoDateEdit();
			((System.ComponentModel.ISupportInitialize)(this.periodComboBoxEdit.Properties)).BeginInit();
			this.flowLayoutPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.startDateEdit.Properties.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.startDateEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.endDateEdit.Properties.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.endDateEdit.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// periodComboBoxEdit
			// 
			resources.ApplyResources(this.periodComboBoxEdit, "periodComboBoxEdit");
			this.periodComboBoxEdit.EnterMoveNextControl = true;
			this.periodComboBoxEdit.Name = "periodComboBoxEdit";
			this.periodComboBoxEdit.Properties.AutoComplete = false;
			this.periodComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("periodComboBoxEdit.Properties.Buttons"))))});
			this.periodComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			// 
			// periodLabel
			// 
			resources.ApplyResources(this.periodLabel, "periodLabel");
			this.periodLabel.Name = "periodLabel";
			// 
			// startDateLabel
			// 
			resources.ApplyResources(this.startDateLabel, "startDateLabel");
			this.startDateLabel.Name = "startDateLabel";
			// 
			// endDateLabel
			// 
			resources.ApplyResources(this.endDateLabel, "endDateLabel");
			this.endDateLabel.Name = "endDateLabel";
			// 
			// flowLayoutPanel
			// 
			resources.ApplyResources(this.flowLayoutPanel, "flowLayoutPanel");
			this.flowLayoutPanel.Controls.Add(this.periodLabel);
			this.flowLayoutPanel.Controls.Add(this.periodComboBoxEdit);
			this.flowLayoutPanel.Controls.Add(this.startDateLabel);
			this.flowLayoutPanel.Controls.Add(this.startDateEdit);
			this.flowLayoutPanel.Controls.Add(this.endDateLabel);
			this.flowLayoutPanel.Controls.Add(this.endDateEdit);
			this.flowLayoutPanel.Name = "flowLayoutPanel";
			// 
			// startDateEdit
			// 
			resources.ApplyResources(this.startDateEdit, "startDateEdit");
			this.startDateEdit.EnterMoveNextControl = true;
			this.startDateEdit.Name = "startDateEdit";
			this.startDateEdit.Properties.AllowEnterDateBeforeCurrentPeriod = true;
			this.startDateEdit.Properties.AllowNull = true;
			this.startDateEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			this.startDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("startDateEdit.Properties.Buttons"))))});
			this.startDateEdit.Properties.CurrentPeriodOnly = false;
			this.startDateEdit.Properties.Mask.EditMask = resources.GetString("startDateEdit.Properties.Mask.EditMask");
			this.startDateEdit.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("startDateEdit.Properties.Mask.MaskType")));
			this.startDateEdit.Properties.ShowClearButton = false;
			this.startDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton()});
			// 
			// endDateEdit
			// 
			resources.ApplyResources(this.endDateEdit, "endDateEdit");
			this.endDateEdit.EnterMoveNextControl = true;
			this.endDateEdit.Name = "endDateEdit";
			this.endDateEdit.Properties.AllowEnterDateBeforeCurrentPeriod = true;
			this.endDateEdit.Properties.AllowNull = true;
			this.endDateEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			this.endDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("endDateEdit.Properties.Buttons"))))});
			this.endDateEdit.Properties.CurrentPeriodOnly = false;
			this.endDateEdit.Properties.Mask.EditMask = resources.GetString("endDateEdit.Properties.Mask.EditMask");
			this.endDateEdit.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("endDateEdit.Properties.Mask.MaskType")));
			this.endDateEdit.Properties.ShowClearButton = false;
			this.endDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton()});
			// 
			// PeriodControl
			// 
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.flowLayoutPanel);
			this.Name = "PeriodControl";
			((System.ComponentModel.ISupportInitialize)(this.periodComboBoxEdit.Properties)).EndInit();
			this.flowLayoutPanel.ResumeLayout(false);
			this.flowLayoutPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.startDateEdit.Properties.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.startDateEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.endDateEdit.Properties.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.endDateEdit.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private DevExpress.XtraEditors.ComboBoxEdit periodComboBoxEdit;
		private System.Windows.Forms.Label periodLabel;
		private System.Windows.Forms.Label startDateLabel;
		private System.Windows.Forms.Label endDateLabel;
		private BrarovoDateEdit endDateEdit;
		private BrarovoDateEdit startDateEdit;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel;
	}
}
