namespace Brarovo.Configuration.FrontReports
{
	partial class BooleanReportParameterEditor
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose( bool disposing )
		{
			if( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( BooleanReportParameterEditor ) );
			this.propertiesLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.cbDefaultValue = new DevExpress.XtraEditors.ComboBoxEdit();
			this.propertiesLayoutPanel.SuspendLayout();
			( (System.ComponentModel.ISupportInitialize)( this.cbDefaultValue.Properties ) ).BeginInit();
			this.SuspendLayout();
			// 
			// propertiesLayoutPanel
			// 
			resources.ApplyResources( this.propertiesLayoutPanel, "propertiesLayoutPanel" );
			this.propertiesLayoutPanel.Controls.Add( this.labelControl1, 0, 0 );
			this.propertiesLayoutPanel.Controls.Add( this.cbDefaultValue, 1, 0 );
			this.propertiesLayoutPanel.Name = "propertiesLayoutPanel";
			// 
			// labelControl1
			// 
			resources.ApplyResources( this.labelControl1, "labelControl1" );
			this.labelControl1.Name = "labelControl1";
			// 
			// cbDefaultValue
			// 
			resources.ApplyResources( this.cbDefaultValue, "cbDefaultValue" );
			this.cbDefaultValue.Name = "cbDefaultValue";
			this.cbDefaultValue.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton( ( (DevExpress.XtraEditors.Controls.ButtonPredefines)( resources.GetObject( "cbDefaultValue.Properties.Buttons" ) ) ) )} );
			this.cbDefaultValue.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cbDefaultValue.SelectedValueChanged += new System.EventHandler( this.DefaultValueChanged );
			// 
			// BooleanReportParameterEditor
			// 
			resources.ApplyResources( this, "$this" );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add( this.propertiesLayoutPanel );
			this.Name = "BooleanReportParameterEditor";
			this.propertiesLayoutPanel.ResumeLayout( false );
			this.propertiesLayoutPanel.PerformLayout();
			( (System.ComponentModel.ISupportInitialize)( this.cbDefaultValue.Properties ) ).EndInit();
			this.ResumeLayout( false );
			this.PerformLayout();
		}

		private System.Windows.Forms.TableLayoutPanel propertiesLayoutPanel;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.ComboBoxEdit cbDefaultValue;
	}
}
