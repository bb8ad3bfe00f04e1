namespace Brarovo.Configuration.FrontReports
{
	partial class NumberReportParameterEditor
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


		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NumberReportParameterEditor));
			this.propertiesLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.spinEditDefaultValue = new DevExpress.XtraEditors.SpinEdit();
			this.cbNumberKind = new DevExpress.XtraEditors.ComboBoxEdit();
			this.spinEditMinValue = new DevExpress.XtraEditors.SpinEdit();
			this.spinEditMaxValue = new DevExpress.XtraEditors.SpinEdit();
			this.propertiesLayoutPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.spinEditDefaultValue.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbNumberKind.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditMinValue.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditMaxValue.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// propertiesLayoutPanel
			// 
			resources.ApplyResources(this.propertiesLayoutPanel, "propertiesLayoutPanel");
			this.propertiesLayoutPanel.Controls.Add(this.labelControl4, 0, 3);
			this.propertiesLayoutPanel.Controls.Add(this.labelControl1, 0, 0);
			this.propertiesLayoutPanel.Controls.Add(this.labelControl2, 0, 2);
			this.propertiesLayoutPanel.Controls.Add(this.labelControl3, 0, 1);
			this.propertiesLayoutPanel.Controls.Add(this.spinEditDefaultValue, 1, 0);
			this.propertiesLayoutPanel.Controls.Add(this.cbNumberKind, 1, 1);
			this.propertiesLayoutPanel.Controls.Add(this.spinEditMinValue, 1, 2);
			this.propertiesLayoutPanel.Controls.Add(this.spinEditMaxValue, 1, 3);
			this.propertiesLayoutPanel.Name = "propertiesLayoutPanel";
			// 
			// labelControl4
			// 
			resources.ApplyResources(this.labelControl4, "labelControl4");
			this.labelControl4.Name = "labelControl4";
			// 
			// labelControl1
			// 
			resources.ApplyResources(this.labelControl1, "labelControl1");
			this.labelControl1.Name = "labelControl1";
			// 
			// labelControl2
			// 
			resources.ApplyResources(this.labelControl2, "labelControl2");
			this.labelControl2.Name = "labelControl2";
			// 
			// labelControl3
			// 
			resources.ApplyResources(this.labelControl3, "labelControl3");
			this.labelControl3.Name = "labelControl3";
			// 
			// spinEditDefaultValue
			// 
			resources.ApplyResources(this.spinEditDefaultValue, "spinEditDefaultValue");
			this.spinEditDefaultValue.Name = "spinEditDefaultValue";
			this.spinEditDefaultValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton()});
			this.spinEditDefaultValue.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
			this.spinEditDefaultValue.Properties.IsFloatValue = false;
			this.spinEditDefaultValue.Properties.Mask.EditMask = resources.GetString("spinEditDefaultValue.Properties.Mask.EditMask");
			this.spinEditDefaultValue.Properties.MaxValue = new decimal(new int[] { 1215752191, 23, 0, 0 });
			this.spinEditDefaultValue.ValueChanged += new System.EventHandler(this.DefaultValueChanged);
			// 
			// cbNumberKind
			// 
			resources.ApplyResources(this.cbNumberKind, "cbNumberKind");
			this.cbNumberKind.Name = "cbNumberKind";
			this.cbNumberKind.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbNumberKind.Properties.Buttons"))))});
			this.cbNumberKind.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.cbNumberKind.SelectedValueChanged += new System.EventHandler(this.NumberKindChanged);
			// 
			// spinEditMinValue
			// 
			resources.ApplyResources(this.spinEditMinValue, "spinEditMinValue");
			this.spinEditMinValue.Name = "spinEditMinValue";
			this.spinEditMinValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton()});
			this.spinEditMinValue.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
			this.spinEditMinValue.Properties.IsFloatValue = false;
			this.spinEditMinValue.Properties.Mask.EditMask = resources.GetString("spinEditMinValue.Properties.Mask.EditMask");
			this.spinEditMinValue.Properties.MaxValue = new decimal(new int[] { 1215752191, 23, 0, 0 });
			this.spinEditMinValue.ValueChanged += new System.EventHandler(this.MinValueChanged);
			// 
			// spinEditMaxValue
			// 
			resources.ApplyResources(this.spinEditMaxValue, "spinEditMaxValue");
			this.spinEditMaxValue.Name = "spinEditMaxValue";
			this.spinEditMaxValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton()});
			this.spinEditMaxValue.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
			this.spinEditMaxValue.Properties.IsFloatValue = false;
			this.spinEditMaxValue.Properties.Mask.EditMask = resources.GetString("spinEditMaxValue.Properties.Mask.EditMask");
			this.spinEditMaxValue.Properties.MaxValue = new decimal(new int[] { 1215752191, 23, 0, 0 });
			this.spinEditMaxValue.ValueChanged += new System.EventHandler(this.MaxValueChanged);
			// 
			// NumberReportParameterEditor
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.propertiesLayoutPanel);
			this.Name = "NumberReportParameterEditor";
			this.propertiesLayoutPanel.ResumeLayout(false);
			this.propertiesLayoutPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.spinEditDefaultValue.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbNumberKind.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditMinValue.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditMaxValue.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}


		private System.Windows.Forms.TableLayoutPanel propertiesLayoutPanel;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraEditors.SpinEdit spinEditDefaultValue;
		private DevExpress.XtraEditors.ComboBoxEdit cbNumberKind;
		private DevExpress.XtraEditors.SpinEdit spinEditMinValue;
		private DevExpress.XtraEditors.SpinEdit spinEditMaxValue;
	}
}
