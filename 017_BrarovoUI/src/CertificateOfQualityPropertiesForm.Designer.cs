using DevExpress.XtraEditors;

namespace Brarovo.UI
{
    partial class CertificateOfQualityPropertiesForm
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CertificateOfQualityPropertiesForm));
            this.labelNumber = new DevExpress.XtraEditors.LabelControl();
            this.textEditNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelDateProcessed = new DevExpress.XtraEditors.LabelControl();
            this.labelSEZNumber = new DevExpress.XtraEditors.LabelControl();
            this.textEditSEZNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelCertificateNumber = new DevExpress.XtraEditors.LabelControl();
            this.textEditCertificateNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelDateSend = new DevExpress.XtraEditors.LabelControl();
            this.buttonOK = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.brarovoDateEditSend = new Brarovo.UI.Common.BrarovoDateEdit();
            this.brarovoDateEditProcessed = new Brarovo.UI.Common.BrarovoDateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSEZNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCertificateNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.brarovoDateEditSend.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.brarovoDateEditSend.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.brarovoDateEditProcessed.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.brarovoDateEditProcessed.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelNumber
            // 
            resources.ApplyResources(this.labelNumber, "labelNumber");
            this.labelNumber.Name = "labelNumber";
            // 
            // textEditNumber
            // 
            resources.ApplyResources(this.textEditNumber, "textEditNumber");
            this.textEditNumber.Name = "textEditNumber";
            this.textEditNumber.Properties.DisplayFormat.FormatString = "n0";
            this.textEditNumber.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditNumber.Properties.EditFormat.FormatString = "n0";
            this.textEditNumber.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditNumber.Properties.Mask.EditMask = resources.GetString("textEditNumber.Properties.Mask.EditMask");
            this.textEditNumber.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditNumber.Properties.Mask.MaskType")));
            // 
            // labelDateProcessed
            // 
            resources.ApplyResources(this.labelDateProcessed, "labelDateProcessed");
            this.labelDateProcessed.Name = "labelDateProcessed";
            // 
            // labelSEZNumber
            // 
            resources.ApplyResources(this.labelSEZNumber, "labelSEZNumber");
            this.labelSEZNumber.Name = "labelSEZNumber";
            // 
            // textEditSEZNumber
            // 
            resources.ApplyResources(this.textEditSEZNumber, "textEditSEZNumber");
            this.textEditSEZNumber.Name = "textEditSEZNumber";
            // 
            // labelCertificateNumber
            // 
            resources.ApplyResources(this.labelCertificateNumber, "labelCertificateNumber");
            this.labelCertificateNumber.Name = "labelCertificateNumber";
            // 
            // textEditCertificateNumber
            // 
            resources.ApplyResources(this.textEditCertificateNumber, "textEditCertificateNumber");
            this.textEditCertificateNumber.Name = "textEditCertificateNumber";
            // 
            // labelDateSend
            // 
            resources.ApplyResources(this.labelDateSend, "labelDateSend");
            this.labelDateSend.Name = "labelDateSend";
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.buttonOK, "buttonOK");
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.Name = "buttonCancel";
            // 
            // brarovoDateEditSend
            // 
            this.brarovoDateEditSend.EditValue = null;
            resources.ApplyResources(this.brarovoDateEditSend, "brarovoDateEditSend");
            this.brarovoDateEditSend.Name = "brarovoDateEditSend";
            this.brarovoDateEditSend.Properties.AllowEnterDateBeforeCurrentPeriod = true;
            this.brarovoDateEditSend.Properties.AllowNull = true;
            this.brarovoDateEditSend.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.brarovoDateEditSend.Properties.Appearance.Options.UseBackColor = true;
            this.brarovoDateEditSend.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("brarovoDateEditSend.Properties.Buttons"))))});
            this.brarovoDateEditSend.Properties.CurrentPeriodOnly = false;
            this.brarovoDateEditSend.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("brarovoDateEditSend.Properties.Mask.MaskType")));
            this.brarovoDateEditSend.Properties.ShowClearButton = false;
            this.brarovoDateEditSend.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // brarovoDateEditProcessed
            // 
            this.brarovoDateEditProcessed.EditValue = null;
            resources.ApplyResources(this.brarovoDateEditProcessed, "brarovoDateEditProcessed");
            this.brarovoDateEditProcessed.Name = "brarovoDateEditProcessed";
            this.brarovoDateEditProcessed.Properties.AllowEnterDateBeforeCurrentPeriod = true;
            this.brarovoDateEditProcessed.Properties.AllowNull = true;
            this.brarovoDateEditProcessed.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.brarovoDateEditProcessed.Properties.Appearance.Options.UseBackColor = true;
            this.brarovoDateEditProcessed.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("brarovoDateEditProcessed.Properties.Buttons"))))});
            this.brarovoDateEditProcessed.Properties.CurrentPeriodOnly = false;
            this.brarovoDateEditProcessed.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("brarovoDateEditProcessed.Properties.Mask.MaskType")));
            this.brarovoDateEditProcessed.Properties.ShowClearButton = false;
            this.brarovoDateEditProcessed.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // CertificateOfQualityPropertiesForm
            // 
            this.AcceptButton = this.buttonOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.brarovoDateEditSend);
            this.Controls.Add(this.brarovoDateEditProcessed);
            this.Controls.Add(this.textEditCertificateNumber);
            this.Controls.Add(this.textEditSEZNumber);
            this.Controls.Add(this.textEditNumber);
            this.Controls.Add(this.labelCertificateNumber);
            this.Controls.Add(this.labelDateSend);
            this.Controls.Add(this.labelSEZNumber);
            this.Controls.Add(this.labelDateProcessed);
            this.Controls.Add(this.labelNumber);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CertificateOfQualityPropertiesForm";
            this.ShowIcon = false;
            ((System.ComponentModel.ISupportInitialize)(this.textEditNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSEZNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCertificateNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.brarovoDateEditSend.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.brarovoDateEditSend.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.brarovoDateEditProcessed.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.brarovoDateEditProcessed.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private LabelControl labelNumber;
        private LabelControl labelDateProcessed;
        private LabelControl labelSEZNumber;
        private LabelControl labelCertificateNumber;
        private LabelControl labelDateSend;
        private SimpleButton buttonOK;
        private SimpleButton buttonCancel;
        private TextEdit textEditNumber;
        private UI.Common.BrarovoDateEdit brarovoDateEditProcessed;
        private TextEdit textEditSEZNumber;
        private TextEdit textEditCertificateNumber;
        private UI.Common.BrarovoDateEdit brarovoDateEditSend;
    }
}
