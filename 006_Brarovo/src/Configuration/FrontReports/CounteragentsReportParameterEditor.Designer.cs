namespace Brarovo.Configuration.FrontReports
{
	partial class CounteragentsReportParameterEditor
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( CounteragentsReportParameterEditor ) );
			this.propertiesLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			this.cbCounteragentType = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelCounteragentType = new DevExpress.XtraEditors.LabelControl();
			this.propertiesLayoutPanel.SuspendLayout();
			( (System.ComponentModel.ISupportInitialize)( this.cbCounteragentType.Properties ) ).BeginInit();
			this.SuspendLayout();
			// 
			// propertiesLayoutPanel
			// 
			resources.ApplyResources( this.propertiesLayoutPanel, "propertiesLayoutPanel" );
			this.propertiesLayoutPanel.Controls.Add( this.cbCounteragentType, 0, 0 );
			this.propertiesLayoutPanel.Controls.Add( this.labelCounteragentType, 0, 0 );
			this.propertiesLayoutPanel.Name = "propertiesLayoutPanel";
			// 
			// cbCounteragentType
			// 
			resources.ApplyResources( this.cbCounteragentType, "cbCounteragentType" );
			this.cbCounteragentType.Name = "cbCounteragentType";
			this.cbCounteragentType.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton( ( (DevExpress.XtraEditors.Controls.ButtonPredefines)( resources.GetObject( "cbCounteragentType.Properties.Buttons" ) ) ) )} );
			this.cbCounteragentType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cbCounteragentType.SelectedValueChanged += new System.EventHandler( this.PropertyChanged );
			// 
			// labelCounteragentType
			// 
			resources.ApplyResources( this.labelCounteragentType, "labelCounteragentType" );
			this.labelCounteragentType.Name = "labelCounteragentType";
			// 
			// CounteragentsReportParameterEditor
			// 
			resources.ApplyResources( this, "$this" );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add( this.propertiesLayoutPanel );
			this.Name = "CounteragentsReportParameterEditor";
			this.propertiesLayoutPanel.ResumeLayout( false );
			this.propertiesLayoutPanel.PerformLayout();
			( (System.ComponentModel.ISupportInitialize)( this.cbCounteragentType.Properties ) ).EndInit();
			this.ResumeLayout( false );
			this.PerformLayout();
		}

		private System.Windows.Forms.TableLayoutPanel propertiesLayoutPanel;
		private DevExpress.XtraEditors.LabelControl labelCounteragentType;
		private DevExpress.XtraEditors.ComboBoxEdit cbCounteragentType;
	}
}
