namespace Brarovo.UI.Common
{
    partial class OuterProductEditor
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OuterProductEditor));
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.buttonOk = new DevExpress.XtraEditors.SimpleButton();
            this.textEditCode = new DevExpress.XtraEditors.TextEdit();
            this.textEditProductName = new DevExpress.XtraEditors.TextEdit();
            this.labelCode = new DevExpress.XtraEditors.LabelControl();
            this.labelProductName = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.textEditEgaisAlcCode = new DevExpress.XtraEditors.TextEdit();
            this.labelEgaisAlcCode = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditProductName.Properties)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEgaisAlcCode.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Name = "buttonCancel";
            // 
            // buttonOk
            // 
            resources.ApplyResources(this.buttonOk, "buttonOk");
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // textEditCode
            // 
            resources.ApplyResources(this.textEditCode, "textEditCode");
            this.textEditCode.Name = "textEditCode";
            // 
            // textEditProductName
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.textEditProductName, 3);
            resources.ApplyResources(this.textEditProductName, "textEditProductName");
            this.textEditProductName.Name = "textEditProductName";
            // 
            // labelCode
            // 
            resources.ApplyResources(this.labelCode, "labelCode");
            this.labelCode.Name = "labelCode";
            // 
            // labelProductName
            // 
            resources.ApplyResources(this.labelProductName, "labelProductName");
            this.labelProductName.Name = "labelProductName";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.textEditEgaisAlcCode, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelProductName, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.buttonOk, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.buttonCancel, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.labelCode, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.textEditProductName, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.textEditCode, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelEgaisAlcCode, 0, 2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // textEditEgaisAlcCode
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.textEditEgaisAlcCode, 3);
            resources.ApplyResources(this.textEditEgaisAlcCode, "textEditEgaisAlcCode");
            this.textEditEgaisAlcCode.Name = "textEditEgaisAlcCode";
            // 
            // labelEgaisAlcCode
            // 
            resources.ApplyResources(this.labelEgaisAlcCode, "labelEgaisAlcCode");
            this.labelEgaisAlcCode.Name = "labelEgaisAlcCode";
            // 
            // OuterProductEditor
            // 
            this.AcceptButton = this.buttonOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "OuterProductEditor";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.textEditCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditProductName.Properties)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEgaisAlcCode.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton buttonCancel;
        private DevExpress.XtraEditors.SimpleButton buttonOk;
        private DevExpress.XtraEditors.TextEdit textEditCode;
        private DevExpress.XtraEditors.TextEdit textEditProductName;
        private DevExpress.XtraEditors.LabelControl labelCode;
        private DevExpress.XtraEditors.LabelControl labelProductName;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.TextEdit textEditEgaisAlcCode;
        private DevExpress.XtraEditors.LabelControl labelEgaisAlcCode;
    }
}
