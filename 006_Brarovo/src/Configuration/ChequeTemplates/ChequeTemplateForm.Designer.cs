namespace Brarovo.Configuration.ChequeTemplates
{
    partial class ChequeTemplateForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChequeTemplateForm));
            this.labelControlTemplateName = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textEditName = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
            this.bindingSourceChequeTemplate = new System.Windows.Forms.BindingSource(this.components);
            this.comboBoxChequeType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkEditIsMain = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlTemplate = new DevExpress.XtraEditors.LabelControl();
            this.memoEditTemplate = new DevExpress.XtraEditors.MemoEdit();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.buttonOk = new DevExpress.XtraEditors.SimpleButton();
            this.dxErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.groupBoxPreview = new System.Windows.Forms.GroupBox();
            this.richTextBoxPreview = new System.Windows.Forms.RichTextBox();
            this.simpleButtonUpdate = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonPrint = new DevExpress.XtraEditors.SimpleButton();
            this.comboBoxPreviewDataName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.checkEditIsRazor = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceChequeTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxChequeType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIsMain.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditTemplate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).BeginInit();
            this.groupBoxPreview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxPreviewDataName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIsRazor.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControlTemplateName
            // 
            resources.ApplyResources(this.labelControlTemplateName, "labelControlTemplateName");
            this.labelControlTemplateName.Name = "labelControlTemplateName";
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // textEditName
            // 
            this.textEditName.AllowNegativNumber = true;
            this.textEditName.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(this.textEditName, "textEditName");
            this.textEditName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceChequeTemplate, "TemplateName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textEditName.DataType = Brarovo.Framework.UI.Common.DataType.Text;
            this.textEditName.MaxDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.textEditName.MinDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            -2147483648});
            this.textEditName.Name = "textEditName";
            this.textEditName.Properties.AllowNegativNumber = true;
            this.textEditName.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.textEditName.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditName.Properties.Appearance.BackColor")));
            this.textEditName.Properties.Appearance.Options.UseBackColor = true;
            this.textEditName.Properties.ClearValueOnProprtiesChange = false;
            this.textEditName.Properties.DataType = Brarovo.Framework.UI.Common.DataType.Text;
            this.textEditName.Properties.ErrorCaption = resources.GetString("textEditName.Properties.ErrorCaption");
            this.textEditName.Properties.ErrorMessage = resources.GetString("textEditName.Properties.ErrorMessage");
            this.textEditName.Properties.MaxDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.textEditName.Properties.MaxLength = 100;
            this.textEditName.Properties.MinDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            -2147483648});
            this.textEditName.Properties.SelectAllOnEnter = true;
            this.textEditName.SelectAllOnEnter = true;
            // 
            // bindingSourceChequeTemplate
            // 
            this.bindingSourceChequeTemplate.DataSource = typeof(Brarovo.Configuration.ChequeTemplates.ChequeTemplateRecord);
            // 
            // comboBoxChequeType
            // 
            this.comboBoxChequeType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceChequeTemplate, "ChequeType", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.comboBoxChequeType, "comboBoxChequeType");
            this.comboBoxChequeType.Name = "comboBoxChequeType";
            this.comboBoxChequeType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxChequeType.Properties.Buttons"))))});
            this.comboBoxChequeType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxChequeType.SelectedValueChanged += new System.EventHandler(this.ComboBoxChequeType_SelectedValueChanged);
            // 
            // checkEditIsMain
            // 
            this.checkEditIsMain.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceChequeTemplate, "IsMain", true));
            resources.ApplyResources(this.checkEditIsMain, "checkEditIsMain");
            this.checkEditIsMain.Name = "checkEditIsMain";
            this.checkEditIsMain.Properties.Caption = resources.GetString("checkEditIsMain.Properties.Caption");
            // 
            // labelControlTemplate
            // 
            resources.ApplyResources(this.labelControlTemplate, "labelControlTemplate");
            this.labelControlTemplate.Name = "labelControlTemplate";
            // 
            // memoEditTemplate
            // 
            resources.ApplyResources(this.memoEditTemplate, "memoEditTemplate");
            this.memoEditTemplate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceChequeTemplate, "Template", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.memoEditTemplate.Name = "memoEditTemplate";
            this.memoEditTemplate.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("memoEditTemplate.Properties.Appearance.Font")));
            this.memoEditTemplate.Properties.Appearance.Options.UseFont = true;
            this.memoEditTemplate.Properties.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.memoEditTemplate.Properties.WordWrap = false;
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Click += new System.EventHandler(this.ButtonCancel_Click);
            // 
            // buttonOk
            // 
            resources.ApplyResources(this.buttonOk, "buttonOk");
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Click += new System.EventHandler(this.ButtonOk_Click);
            // 
            // dxErrorProvider
            // 
            this.dxErrorProvider.ContainerControl = this;
            this.dxErrorProvider.DataSource = this.bindingSourceChequeTemplate;
            // 
            // groupBoxPreview
            // 
            resources.ApplyResources(this.groupBoxPreview, "groupBoxPreview");
            this.groupBoxPreview.Controls.Add(this.richTextBoxPreview);
            this.groupBoxPreview.Controls.Add(this.simpleButtonUpdate);
            this.groupBoxPreview.Controls.Add(this.simpleButtonPrint);
            this.groupBoxPreview.Controls.Add(this.comboBoxPreviewDataName);
            this.groupBoxPreview.Controls.Add(this.labelControl2);
            this.groupBoxPreview.Name = "groupBoxPreview";
            this.groupBoxPreview.TabStop = false;
            // 
            // richTextBoxPreview
            // 
            resources.ApplyResources(this.richTextBoxPreview, "richTextBoxPreview");
            this.richTextBoxPreview.BackColor = System.Drawing.Color.White;
            this.richTextBoxPreview.Name = "richTextBoxPreview";
            this.richTextBoxPreview.ReadOnly = true;
            this.richTextBoxPreview.DetectUrls = false;
            // 
            // simpleButtonUpdate
            // 
            resources.ApplyResources(this.simpleButtonUpdate, "simpleButtonUpdate");
            this.simpleButtonUpdate.Name = "simpleButtonUpdate";
            this.simpleButtonUpdate.Click += new System.EventHandler(this.ButtonUpdatePreview_Click);
            // 
            // simpleButtonPrint
            // 
            resources.ApplyResources(this.simpleButtonPrint, "simpleButtonPrint");
            this.simpleButtonPrint.Name = "simpleButtonPrint";
            // 
            // comboBoxPreviewDataName
            // 
            resources.ApplyResources(this.comboBoxPreviewDataName, "comboBoxPreviewDataName");
            this.comboBoxPreviewDataName.Name = "comboBoxPreviewDataName";
            this.comboBoxPreviewDataName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxPreviewDataName.Properties.Buttons"))))});
            this.comboBoxPreviewDataName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxPreviewDataName.SelectedValueChanged += new System.EventHandler(this.ComboBoxPreviewDataName_SelectedValueChanged);
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // checkEditIsRazor
            // 
            this.checkEditIsRazor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceChequeTemplate, "IsRazorTemplate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.checkEditIsRazor, "checkEditIsRazor");
            this.checkEditIsRazor.Name = "checkEditIsRazor";
            this.checkEditIsRazor.Properties.Caption = resources.GetString("checkEditIsRazor.Properties.Caption");
            this.checkEditIsRazor.CheckedChanged += new System.EventHandler(this.checkEditIsRazor_CheckedChanged);
            // 
            // ChequeTemplateForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.checkEditIsRazor);
            this.Controls.Add(this.groupBoxPreview);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.memoEditTemplate);
            this.Controls.Add(this.labelControlTemplate);
            this.Controls.Add(this.checkEditIsMain);
            this.Controls.Add(this.comboBoxChequeType);
            this.Controls.Add(this.textEditName);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControlTemplateName);
            this.Name = "ChequeTemplateForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceChequeTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxChequeType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIsMain.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditTemplate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).EndInit();
            this.groupBoxPreview.ResumeLayout(false);
            this.groupBoxPreview.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxPreviewDataName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIsRazor.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControlTemplateName;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private Brarovo.Framework.UI.Common.BrarovoTextEdit textEditName;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxChequeType;
        private DevExpress.XtraEditors.CheckEdit checkEditIsMain;
        private System.Windows.Forms.BindingSource bindingSourceChequeTemplate;
        private DevExpress.XtraEditors.LabelControl labelControlTemplate;
        private DevExpress.XtraEditors.MemoEdit memoEditTemplate;
        private DevExpress.XtraEditors.SimpleButton buttonCancel;
        private DevExpress.XtraEditors.SimpleButton buttonOk;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
        private System.Windows.Forms.GroupBox groupBoxPreview;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxPreviewDataName;
        private DevExpress.XtraEditors.SimpleButton simpleButtonUpdate;
        private DevExpress.XtraEditors.SimpleButton simpleButtonPrint;
        private System.Windows.Forms.RichTextBox richTextBoxPreview;
        private DevExpress.XtraEditors.CheckEdit checkEditIsRazor;
    }
}
