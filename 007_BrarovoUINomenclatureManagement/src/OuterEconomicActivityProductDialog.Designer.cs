namespace Brarovo.UI.NomenclatureManagement
{
    partial class OuterEconomicActivityProductDialog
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OuterEconomicActivityProductDialog));
            this.labelGroup = new DevExpress.XtraEditors.LabelControl();
            this.textEditCode = new DevExpress.XtraEditors.TextEdit();
            this.buttonOk = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.labelName = new DevExpress.XtraEditors.LabelControl();
            this.textEditName = new DevExpress.XtraEditors.TextEdit();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.checkIsMarked = new System.Windows.Forms.CheckBox();
            this.checkBoxAllowSkip = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelGroup
            // 
            resources.ApplyResources(this.labelGroup, "labelGroup");
            this.labelGroup.Name = "labelGroup";
            // 
            // textEditCode
            // 
            resources.ApplyResources(this.textEditCode, "textEditCode");
            this.textEditCode.Name = "textEditCode";
            this.textEditCode.Properties.Mask.EditMask = resources.GetString("textEditCode.Properties.Mask.EditMask");
            this.textEditCode.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditCode.Properties.Mask.MaskType")));
            this.textEditCode.EditValueChanged += new System.EventHandler(this.textEditCode_EditValueChanged);
            // 
            // buttonOk
            // 
            resources.ApplyResources(this.buttonOk, "buttonOk");
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Name = "buttonCancel";
            // 
            // labelName
            // 
            resources.ApplyResources(this.labelName, "labelName");
            this.labelName.Name = "labelName";
            // 
            // textEditName
            // 
            resources.ApplyResources(this.textEditName, "textEditName");
            this.textEditName.Name = "textEditName";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.checkIsMarked, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.checkBoxAllowSkip, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.textEditCode, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelName, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.textEditName, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelGroup, 0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // checkIsMarked
            // 
            resources.ApplyResources(this.checkIsMarked, "checkIsMarked");
            this.tableLayoutPanel1.SetColumnSpan(this.checkIsMarked, 2);
            this.checkIsMarked.Name = "checkIsMarked";
            this.checkIsMarked.UseVisualStyleBackColor = true;
            this.checkIsMarked.CheckedChanged += new System.EventHandler(this.checkIsMarked_CheckedChanged);
            // 
            // checkBoxAllowSkip
            // 
            resources.ApplyResources(this.checkBoxAllowSkip, "checkBoxAllowSkip");
            this.tableLayoutPanel1.SetColumnSpan(this.checkBoxAllowSkip, 2);
            this.checkBoxAllowSkip.Name = "checkBoxAllowSkip";
            this.checkBoxAllowSkip.UseVisualStyleBackColor = true;
            // 
            // OuterEconomicActivityProductDialog
            // 
            this.AcceptButton = this.buttonOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OuterEconomicActivityProductDialog";
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.textEditCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelGroup;
        private DevExpress.XtraEditors.TextEdit textEditCode;
        private DevExpress.XtraEditors.SimpleButton buttonOk;
        private DevExpress.XtraEditors.SimpleButton buttonCancel;
        private DevExpress.XtraEditors.LabelControl labelName;
        private DevExpress.XtraEditors.TextEdit textEditName;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.CheckBox checkIsMarked;
        private System.Windows.Forms.CheckBox checkBoxAllowSkip;
    }
}
