namespace Brarovo.UI.Common.Controls.DeliverySmsSendingSettings.SmsTemplateEdit
{
    partial class SmsTemplateEditForm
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SmsTemplateEditForm));
            this.labelControlTemplateName = new DevExpress.XtraEditors.LabelControl();
            this.labelTemplateText = new DevExpress.XtraEditors.LabelControl();
            this.memoEditTemplate = new DevExpress.XtraEditors.MemoEdit();
            this.smsEditTemplateModelBindingSource = new System.Windows.Forms.BindingSource();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.dxErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.groupBoxPreview = new System.Windows.Forms.GroupBox();
            this.richTextBoxPreview = new System.Windows.Forms.RichTextBox();
            this.btnUpdate = new DevExpress.XtraEditors.SimpleButton();
            this.textName = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditTemplate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.smsEditTemplateModelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).BeginInit();
            this.groupBoxPreview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControlTemplateName
            // 
            resources.ApplyResources(this.labelControlTemplateName, "labelControlTemplateName");
            this.labelControlTemplateName.Name = "labelControlTemplateName";
            // 
            // labelTemplateText
            // 
            resources.ApplyResources(this.labelTemplateText, "labelTemplateText");
            this.labelTemplateText.Name = "labelTemplateText";
            // 
            // memoEditTemplate
            // 
            resources.ApplyResources(this.memoEditTemplate, "memoEditTemplate");
            this.memoEditTemplate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.smsEditTemplateModelBindingSource, "Template", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.memoEditTemplate.Name = "memoEditTemplate";
            this.memoEditTemplate.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("memoEditTemplate.Properties.Appearance.Font")));
            this.memoEditTemplate.Properties.Appearance.Options.UseFont = true;
            this.memoEditTemplate.Properties.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.memoEditTemplate.Properties.WordWrap = false;
            // 
            // smsEditTemplateModelBindingSource
            // 
            this.smsEditTemplateModelBindingSource.DataSource = typeof(Brarovo.UI.Common.Controls.DeliverySmsSendingSettings.SmsTemplateEdit.SmsEditTemplateModel);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.Name = "btnOk";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // dxErrorProvider
            // 
            this.dxErrorProvider.ContainerControl = this;
            // 
            // groupBoxPreview
            // 
            resources.ApplyResources(this.groupBoxPreview, "groupBoxPreview");
            this.groupBoxPreview.Controls.Add(this.richTextBoxPreview);
            this.groupBoxPreview.Controls.Add(this.btnUpdate);
            this.groupBoxPreview.Name = "groupBoxPreview";
            this.groupBoxPreview.TabStop = false;
            // 
            // richTextBoxPreview
            // 
            resources.ApplyResources(this.richTextBoxPreview, "richTextBoxPreview");
            this.richTextBoxPreview.BackColor = System.Drawing.Color.White;
            this.richTextBoxPreview.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.smsEditTemplateModelBindingSource, "PreviewData", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.richTextBoxPreview.Name = "richTextBoxPreview";
            this.richTextBoxPreview.ReadOnly = true;
            // 
            // btnUpdate
            // 
            resources.ApplyResources(this.btnUpdate, "btnUpdate");
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // textName
            // 
            this.textName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.smsEditTemplateModelBindingSource, "TemplateName", true));
            resources.ApplyResources(this.textName, "textName");
            this.textName.Name = "textName";
            this.textName.Properties.ReadOnly = true;
            // 
            // SmsTemplateEditForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.textName);
            this.Controls.Add(this.groupBoxPreview);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.memoEditTemplate);
            this.Controls.Add(this.labelTemplateText);
            this.Controls.Add(this.labelControlTemplateName);
            this.Name = "SmsTemplateEditForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Shown += new System.EventHandler(this.SmsTemplateEditForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.memoEditTemplate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.smsEditTemplateModelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).EndInit();
            this.groupBoxPreview.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textName.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControlTemplateName;
        private DevExpress.XtraEditors.LabelControl labelTemplateText;
        private DevExpress.XtraEditors.MemoEdit memoEditTemplate;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
        private System.Windows.Forms.GroupBox groupBoxPreview;
        private DevExpress.XtraEditors.SimpleButton btnUpdate;
        private System.Windows.Forms.RichTextBox richTextBoxPreview;
        private System.Windows.Forms.BindingSource smsEditTemplateModelBindingSource;
        private DevExpress.XtraEditors.TextEdit textName;
    }
}
