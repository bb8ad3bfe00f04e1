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
    public sealed partial class StringReportParameterEditor : ReportParameterEditor {
        private readonly EditorImpl<StringReportParameter> editor;

        public StringReportParameterEditor() {
            InitializeComponent();
            editor = new EditorImpl<StringReportParameter>(SetData, Fill);
        }

        protected override EditorBase Editor {
            get { return editor; }
        }

        internal override TableLayoutPanel PropertiesPanel {
            get { return propertiesLayoutPanel; }
        }

        private void SetData(StringReportParameter parameter) {
            memoEditDefaultValue.Text = parameter.DefaultValue;
            spinEditMaxLength.Value = parameter.MaxLength;
        }

        private void Fill(StringReportParameter parameter) {
            parameter.DefaultValue = memoEditDefaultValue.Text.Trim();
            parameter.MaxLength = (int)spinEditMaxLength.Value;
        }

        internal override bool ValidateData() {
            // в последней строке в редакторе виден только инпут, сама строка не видна,
            // поэтому сообщение о невалидности показывать нельзя
            return true;
        }

        private void DefaultValueChanged(object sender, EventArgs e) {
            PropertyChanged();
        }

        private void MaxLengthChanged(object sender, EventArgs e) {
            PropertyChanged();
            //если меняется длина для значения по умолчанию, ограничиваем ее
            int maxLength = (int)spinEditMaxLength.Value;
            memoEditDefaultValue.Properties.MaxLength = maxLength;
            string value = memoEditDefaultValue.Text.Trim();
            if (value.Length <= maxLength) return;
            value = value.Substring(0, maxLength);
            memoEditDefaultValue.Text = value;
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
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(StringReportParameterEditor));
            this.propertiesLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.memoEditDefaultValue = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.spinEditMaxLength = new DevExpress.XtraEditors.SpinEdit();
            this.propertiesLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditDefaultValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMaxLength.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // propertiesLayoutPanel
            // 
            resources.ApplyResources(this.propertiesLayoutPanel, "propertiesLayoutPanel");
            this.propertiesLayoutPanel.Controls.Add(this.memoEditDefaultValue, 1, 0);
            this.propertiesLayoutPanel.Controls.Add(this.labelControl2, 0, 1);
            this.propertiesLayoutPanel.Controls.Add(this.labelControl1, 0, 0);
            this.propertiesLayoutPanel.Controls.Add(this.spinEditMaxLength, 1, 1);
            this.propertiesLayoutPanel.Name = "propertiesLayoutPanel";
            // 
            // memoEditDefaultValue
            // 
            resources.ApplyResources(this.memoEditDefaultValue, "memoEditDefaultValue");
            this.memoEditDefaultValue.Name = "memoEditDefaultValue";
            this.memoEditDefaultValue.Properties.MaxLength = 255;
            this.memoEditDefaultValue.Properties.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.memoEditDefaultValue.TextChanged += new System.EventHandler(this.DefaultValueChanged);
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
            // spinEditMaxLength
            // 
            resources.ApplyResources(this.spinEditMaxLength, "spinEditMaxLength");
            this.spinEditMaxLength.Name = "spinEditMaxLength";
            this.spinEditMaxLength.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditMaxLength.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spinEditMaxLength.Properties.IsFloatValue = false;
            this.spinEditMaxLength.Properties.Mask.EditMask = resources.GetString("spinEditMaxLength.Properties.Mask.EditMask");
            this.spinEditMaxLength.Properties.MaxValue = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.spinEditMaxLength.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditMaxLength.ValueChanged += new System.EventHandler(this.MaxLengthChanged);
            // 
            // StringReportParameterEditor
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.propertiesLayoutPanel);
            this.Name = "StringReportParameterEditor";

            this.propertiesLayoutPanel.ResumeLayout(false);
            this.propertiesLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditDefaultValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMaxLength.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel propertiesLayoutPanel;
        private LabelControl labelControl2;
        private LabelControl labelControl1;
        private MemoEdit memoEditDefaultValue;
        private SpinEdit spinEditMaxLength;

        #endregion
    }
}
