namespace Brarovo.Configuration.ChequeTemplates.ChequeTemplateEditForm
{
    partial class ImageMarkupDialog
    {
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMain;
        private DevExpress.XtraEditors.LabelControl labelControlFileInfo;
        private DevExpress.XtraEditors.LabelControl labelControlWarnings;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelMarkupMode;
        private DevExpress.XtraEditors.LabelControl labelControlMarkupMode;
        private System.Windows.Forms.RadioButton radioButtonDocMarkup;
        private System.Windows.Forms.RadioButton radioButtonHtmlMarkup;
        private DevExpress.XtraEditors.MemoEdit memoEditMarkup;
        private DevExpress.XtraEditors.LabelControl labelControlInstruction;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelBottom;
        private DevExpress.XtraEditors.LabelControl labelStatus;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelButtons;
        private DevExpress.XtraEditors.SimpleButton buttonCancel;
        private DevExpress.XtraEditors.SimpleButton buttonCopy;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImageMarkupDialog));
            this.tableLayoutPanelBottom = new System.Windows.Forms.TableLayoutPanel();
            this.labelStatus = new DevExpress.XtraEditors.LabelControl();
            this.flowLayoutPanelButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCopy = new DevExpress.XtraEditors.SimpleButton();
            this.flowLayoutPanelMarkupMode = new System.Windows.Forms.FlowLayoutPanel();
            this.labelControlMarkupMode = new DevExpress.XtraEditors.LabelControl();
            this.radioButtonHtmlMarkup = new System.Windows.Forms.RadioButton();
            this.radioButtonDocMarkup = new System.Windows.Forms.RadioButton();
            this.tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
            this.labelControlFileInfo = new DevExpress.XtraEditors.LabelControl();
            this.labelControlWarnings = new DevExpress.XtraEditors.LabelControl();
            this.memoEditMarkup = new DevExpress.XtraEditors.MemoEdit();
            this.labelControlInstruction = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanelBottom.SuspendLayout();
            this.flowLayoutPanelButtons.SuspendLayout();
            this.flowLayoutPanelMarkupMode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditMarkup.Properties)).BeginInit();
            this.tableLayoutPanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelBottom
            // 
            this.tableLayoutPanelBottom.ColumnCount = 2;
            this.tableLayoutPanelBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 220F));
            this.tableLayoutPanelBottom.Controls.Add(this.labelStatus, 0, 0);
            this.tableLayoutPanelBottom.Controls.Add(this.flowLayoutPanelButtons, 1, 0);
            this.tableLayoutPanelBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelBottom.Location = new System.Drawing.Point(3, 300);
            this.tableLayoutPanelBottom.Name = "tableLayoutPanelBottom";
            this.tableLayoutPanelBottom.RowCount = 1;
            this.tableLayoutPanelBottom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelBottom.Size = new System.Drawing.Size(730, 34);
            this.tableLayoutPanelBottom.TabIndex = 5;
            // 
            // labelStatus
            // 
            this.labelStatus.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelStatus.Location = new System.Drawing.Point(3, 3);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(504, 28);
            this.labelStatus.TabIndex = 0;
            // 
            // flowLayoutPanelButtons
            // 
            this.flowLayoutPanelButtons.Controls.Add(this.buttonCancel);
            this.flowLayoutPanelButtons.Controls.Add(this.buttonCopy);
            this.flowLayoutPanelButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanelButtons.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanelButtons.Location = new System.Drawing.Point(513, 3);
            this.flowLayoutPanelButtons.Name = "flowLayoutPanelButtons";
            this.flowLayoutPanelButtons.Size = new System.Drawing.Size(214, 28);
            this.flowLayoutPanelButtons.TabIndex = 1;
            this.flowLayoutPanelButtons.WrapContents = false;
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.TabIndex = 0;
            // 
            // buttonCopy
            // 
            resources.ApplyResources(this.buttonCopy, "buttonCopy");
            this.buttonCopy.Name = "buttonCopy";
            this.buttonCopy.TabIndex = 1;
            this.buttonCopy.Click += new System.EventHandler(this.buttonCopy_Click);
            // 
            // flowLayoutPanelMarkupMode
            // 
            this.flowLayoutPanelMarkupMode.Controls.Add(this.labelControlMarkupMode);
            this.flowLayoutPanelMarkupMode.Controls.Add(this.radioButtonDocMarkup);
            this.flowLayoutPanelMarkupMode.Controls.Add(this.radioButtonHtmlMarkup);
            resources.ApplyResources(this.labelControlMarkupMode, "labelControlMarkupMode");
            this.labelControlMarkupMode.Margin = new System.Windows.Forms.Padding(3, 6, 12, 3);
            this.labelControlMarkupMode.Name = "labelControlMarkupMode";
            this.labelControlMarkupMode.TabIndex = 0;
            this.flowLayoutPanelMarkupMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanelMarkupMode.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanelMarkupMode.Name = "flowLayoutPanelMarkupMode";
            this.flowLayoutPanelMarkupMode.Size = new System.Drawing.Size(730, 26);
            this.flowLayoutPanelMarkupMode.TabIndex = 2;
            this.flowLayoutPanelMarkupMode.WrapContents = false;
            // 
            // radioButtonHtmlMarkup
            // 
            resources.ApplyResources(this.radioButtonHtmlMarkup, "radioButtonHtmlMarkup");
            this.radioButtonHtmlMarkup.AutoSize = true;
            this.radioButtonHtmlMarkup.Name = "radioButtonHtmlMarkup";
            this.radioButtonHtmlMarkup.TabIndex = 2;
            this.radioButtonHtmlMarkup.UseVisualStyleBackColor = true;
            this.radioButtonHtmlMarkup.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButtonDocMarkup
            // 
            resources.ApplyResources(this.radioButtonDocMarkup, "radioButtonDocMarkup");
            this.radioButtonDocMarkup.AutoSize = true;
            this.radioButtonDocMarkup.Checked = true;
            this.radioButtonDocMarkup.Margin = new System.Windows.Forms.Padding(3, 3, 16, 3);
            this.radioButtonDocMarkup.Name = "radioButtonDocMarkup";
            this.radioButtonDocMarkup.TabIndex = 1;
            this.radioButtonDocMarkup.TabStop = true;
            this.radioButtonDocMarkup.UseVisualStyleBackColor = true;
            this.radioButtonDocMarkup.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // tableLayoutPanelMain
            // 
            this.tableLayoutPanelMain.ColumnCount = 1;
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.Controls.Add(this.labelControlFileInfo, 0, 0);
            this.tableLayoutPanelMain.Controls.Add(this.labelControlWarnings, 0, 1);
            this.tableLayoutPanelMain.Controls.Add(this.flowLayoutPanelMarkupMode, 0, 2);
            this.tableLayoutPanelMain.Controls.Add(this.memoEditMarkup, 0, 3);
            this.tableLayoutPanelMain.Controls.Add(this.labelControlInstruction, 0, 4);
            this.tableLayoutPanelMain.Controls.Add(this.tableLayoutPanelBottom, 0, 5);
            this.tableLayoutPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelMain.Location = new System.Drawing.Point(12, 12);
            this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            this.tableLayoutPanelMain.RowCount = 6;
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelMain.Size = new System.Drawing.Size(736, 337);
            this.tableLayoutPanelMain.TabIndex = 0;
            // 
            // labelControlFileInfo
            // 
            this.labelControlFileInfo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControlFileInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControlFileInfo.Location = new System.Drawing.Point(3, 3);
            this.labelControlFileInfo.MaximumSize = new System.Drawing.Size(730, 0);
            this.labelControlFileInfo.Name = "labelControlFileInfo";
            this.labelControlFileInfo.Size = new System.Drawing.Size(730, 13);
            this.labelControlFileInfo.TabIndex = 0;
            // 
            // labelControlWarnings
            // 
            this.labelControlWarnings.Appearance.ForeColor = System.Drawing.Color.DarkRed;
            this.labelControlWarnings.Appearance.Options.UseForeColor = true;
            this.labelControlWarnings.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControlWarnings.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControlWarnings.Location = new System.Drawing.Point(3, 22);
            this.labelControlWarnings.MaximumSize = new System.Drawing.Size(730, 0);
            this.labelControlWarnings.Name = "labelControlWarnings";
            this.labelControlWarnings.Size = new System.Drawing.Size(730, 13);
            this.labelControlWarnings.TabIndex = 1;
            // 
            // memoEditMarkup
            // 
            this.memoEditMarkup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEditMarkup.Location = new System.Drawing.Point(3, 73);
            this.memoEditMarkup.Name = "memoEditMarkup";
            this.memoEditMarkup.Properties.ReadOnly = true;
            this.memoEditMarkup.Properties.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.memoEditMarkup.Properties.WordWrap = false;
            this.memoEditMarkup.Size = new System.Drawing.Size(730, 202);
            this.memoEditMarkup.TabIndex = 3;
            // 
            // labelControlInstruction
            // 
            this.labelControlInstruction.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControlInstruction.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControlInstruction.Location = new System.Drawing.Point(3, 281);
            this.labelControlInstruction.MaximumSize = new System.Drawing.Size(730, 0);
            this.labelControlInstruction.Name = "labelControlInstruction";
            this.labelControlInstruction.Size = new System.Drawing.Size(730, 13);
            this.labelControlInstruction.TabIndex = 4;
            // 
            // ImageMarkupDialog
            // 
            this.AcceptButton = this.buttonCopy;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.Controls.Add(this.tableLayoutPanelMain);
            this.MinimumSize = new System.Drawing.Size(640, 320);
            this.Name = "ImageMarkupDialog";
            this.Padding = new System.Windows.Forms.Padding(12);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.tableLayoutPanelBottom.ResumeLayout(false);
            this.flowLayoutPanelButtons.ResumeLayout(false);
            this.flowLayoutPanelMarkupMode.ResumeLayout(false);
            this.flowLayoutPanelMarkupMode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditMarkup.Properties)).EndInit();
            this.tableLayoutPanelMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
