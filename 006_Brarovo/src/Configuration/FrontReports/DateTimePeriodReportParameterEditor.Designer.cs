namespace Brarovo.Configuration.FrontReports
{
    partial class DateTimePeriodReportParameterEditor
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DateTimePeriodReportParameterEditor));
            this.propertiesLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cbDefaultValue = new DevExpress.XtraEditors.ComboBoxEdit();
            this.rgShowTimeEditor = new DevExpress.XtraEditors.RadioGroup();
            this.propertiesLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbDefaultValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgShowTimeEditor.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // propertiesLayoutPanel
            // 
            resources.ApplyResources(this.propertiesLayoutPanel, "propertiesLayoutPanel");
            this.propertiesLayoutPanel.Controls.Add(this.labelControl2, 0, 1);
            this.propertiesLayoutPanel.Controls.Add(this.labelControl1, 0, 0);
            this.propertiesLayoutPanel.Controls.Add(this.cbDefaultValue, 1, 0);
            this.propertiesLayoutPanel.Controls.Add(this.rgShowTimeEditor, 1, 1);
            this.propertiesLayoutPanel.Name = "propertiesLayoutPanel";
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // cbDefaultValue
            // 
            resources.ApplyResources(this.cbDefaultValue, "cbDefaultValue");
            this.cbDefaultValue.Name = "cbDefaultValue";
            this.cbDefaultValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbDefaultValue.Properties.Buttons"))))});
            this.cbDefaultValue.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbDefaultValue.SelectedValueChanged += new System.EventHandler(this.PropertyChanged);
            // 
            // rgShowTimeEditor
            // 
            resources.ApplyResources(this.rgShowTimeEditor, "rgShowTimeEditor");
            this.rgShowTimeEditor.Name = "rgShowTimeEditor";
            this.rgShowTimeEditor.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("rgShowTimeEditor.Properties.Appearance.BackColor")));
            this.rgShowTimeEditor.Properties.Appearance.Options.UseBackColor = true;
            this.rgShowTimeEditor.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgShowTimeEditor.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("rgShowTimeEditor.Properties.Items"), resources.GetString("rgShowTimeEditor.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("rgShowTimeEditor.Properties.Items2"), resources.GetString("rgShowTimeEditor.Properties.Items3"))});
            this.rgShowTimeEditor.SelectedIndexChanged += new System.EventHandler(this.PropertyChanged);
            // 
            // DateTimePeriodReportParameterEditor
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.propertiesLayoutPanel);
            this.Name = "DateTimePeriodReportParameterEditor";
            this.propertiesLayoutPanel.ResumeLayout(false);
            this.propertiesLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbDefaultValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgShowTimeEditor.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel propertiesLayoutPanel;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit cbDefaultValue;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.RadioGroup rgShowTimeEditor;
    }
}
