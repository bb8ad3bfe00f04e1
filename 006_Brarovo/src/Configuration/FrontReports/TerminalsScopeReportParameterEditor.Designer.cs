using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using Brarovo.Data;

namespace Brarovo.Configuration.FrontReports {
    public sealed partial class TerminalsScopeReportParameterEditor : ReportParameterEditor {
        private readonly EditorImpl<TerminalsScopeReportParameter> editor;

        public TerminalsScopeReportParameterEditor() {
            InitializeComponent();
            editor = new EditorImpl<TerminalsScopeReportParameter>(SetData, Fill);
            cbDefaultValue.Properties.Items.AddRange(TerminalsScopeReportParameterValue.VALUES);
            cbDefaultValue.SelectedItem = TerminalsScopeReportParameterValue.ALL_TERMINALS;
        }

        protected override EditorBase Editor {
            get { return editor; }
        }

        internal override TableLayoutPanel PropertiesPanel {
            get { return propertiesLayoutPanel; }
        }

        private void SetData(TerminalsScopeReportParameter parameter) {
            cbDefaultValue.SelectedItem = parameter.DefaultValue;
        }

        private void Fill(TerminalsScopeReportParameter parameter) {
            parameter.DefaultValue = (TerminalsScopeReportParameterValue) cbDefaultValue.SelectedItem;
        }

        internal override bool ValidateData() {
            return true;
        }

        private void DefaultValueChanged(object sender, EventArgs e) {
            PropertyChanged();
        }


        #region Component Designer generated code

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором компонентов

        /// <summary> 
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent() {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(TerminalsScopeReportParameterEditor));
            this.propertiesLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.cbDefaultValue = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.propertiesLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbDefaultValue.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // propertiesLayoutPanel
            // 
            resources.ApplyResources(this.propertiesLayoutPanel, "propertiesLayoutPanel");
            this.propertiesLayoutPanel.Controls.Add(this.cbDefaultValue, 0, 0);
            this.propertiesLayoutPanel.Controls.Add(this.labelControl1, 0, 0);
            this.propertiesLayoutPanel.Name = "propertiesLayoutPanel";
            // 
            // cbDefaultValue
            // 
            resources.ApplyResources(this.cbDefaultValue, "cbDefaultValue");
            this.cbDefaultValue.Name = "cbDefaultValue";
            this.cbDefaultValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbDefaultValue.Properties.Buttons"))))});
            this.cbDefaultValue.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbDefaultValue.SelectedValueChanged += new System.EventHandler(this.DefaultValueChanged);
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // TerminalsScopeReportParameterEditor
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.propertiesLayoutPanel);
            this.Name = "TerminalsScopeReportParameterEditor";

            this.propertiesLayoutPanel.ResumeLayout(false);
            this.propertiesLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbDefaultValue.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel propertiesLayoutPanel;
        private LabelControl labelControl1;
        private ComboBoxEdit cbDefaultValue;

        #endregion
    }
}
