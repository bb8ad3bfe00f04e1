namespace Brarovo.UI.Egais.Controls
{
    partial class EgaisStatusLabel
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EgaisStatusLabel));
            this.labelStatusText = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.pictureEditDocumentReasonType = new DevExpress.XtraEditors.PictureEdit();
            this.tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditDocumentReasonType.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelStatusText
            // 
            this.labelStatusText.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelStatusText.Appearance.Font")));
            this.labelStatusText.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelStatusText.Appearance.ForeColor")));
            this.labelStatusText.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelStatusText.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.labelStatusText, "labelStatusText");
            this.labelStatusText.Name = "labelStatusText";
            this.labelStatusText.Click += new System.EventHandler(this.labelStatusText_Click);
            // 
            // tableLayoutPanel
            // 
            resources.ApplyResources(this.tableLayoutPanel, "tableLayoutPanel");
            this.tableLayoutPanel.Controls.Add(this.pictureEditDocumentReasonType, 2, 1);
            this.tableLayoutPanel.Controls.Add(this.labelStatusText, 1, 1);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            // 
            // pictureEditDocumentReasonType
            // 
            this.pictureEditDocumentReasonType.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.pictureEditDocumentReasonType, "pictureEditDocumentReasonType");
            this.pictureEditDocumentReasonType.Name = "pictureEditDocumentReasonType";
            this.pictureEditDocumentReasonType.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("pictureEditDocumentReasonType.Properties.Appearance.BackColor")));
            this.pictureEditDocumentReasonType.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEditDocumentReasonType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEditDocumentReasonType.Properties.ReadOnly = true;
            this.pictureEditDocumentReasonType.Click += new System.EventHandler(this.labelStatusText_Click);
            // 
            // EgaisStatusLabel
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel);
            this.Name = "EgaisStatusLabel";
            this.ParentChanged += new System.EventHandler(this.EgaisStatusLabel_ParentChanged);
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditDocumentReasonType.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl labelStatusText;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private DevExpress.XtraEditors.PictureEdit pictureEditDocumentReasonType;
    }
}
