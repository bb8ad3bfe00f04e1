namespace Brarovo.UI.NomenclatureManagement
{
    partial class OuterEconomicActivityProductGroupEditDialog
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OuterEconomicActivityProductGroupEditDialog));
            this.buttonOk = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.checkIsMarked = new System.Windows.Forms.CheckBox();
            this.checkBoxAllowSkip = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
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
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.checkIsMarked, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.checkBoxAllowSkip, 0, 1);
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
            this.checkBoxAllowSkip.CheckedChanged += new System.EventHandler(this.checkBoxAllowSkip_CheckedChanged);
            // 
            // OuterEconomicActivityProductGroupEditDialog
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
            this.Name = "OuterEconomicActivityProductGroupEditDialog";
            this.ShowInTaskbar = false;
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton buttonOk;
        private DevExpress.XtraEditors.SimpleButton buttonCancel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.CheckBox checkIsMarked;
        private System.Windows.Forms.CheckBox checkBoxAllowSkip;
    }
}
