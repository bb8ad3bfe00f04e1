namespace Brarovo.UI.StartPage
{
    partial class FastAccessPageSettingsControl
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FastAccessPageSettingsControl));
            this.lblWidgets = new DevExpress.XtraEditors.LabelControl();
            this.chkListWidgets = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.chkShowStartPage = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.chkListWidgets)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowStartPage.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblWidgets
            // 
            resources.ApplyResources(this.lblWidgets, "lblWidgets");
            this.lblWidgets.Name = "lblWidgets";
            // 
            // chkListWidgets
            // 
            resources.ApplyResources(this.chkListWidgets, "chkListWidgets");
            this.chkListWidgets.CheckOnClick = true;
            this.chkListWidgets.Name = "chkListWidgets";
            // 
            // chkShowStartPage
            // 
            resources.ApplyResources(this.chkShowStartPage, "chkShowStartPage");
            this.chkShowStartPage.Name = "chkShowStartPage";
            this.chkShowStartPage.Properties.Caption = resources.GetString("chkShowStartPage.Properties.Caption");
            // 
            // FastAccessPageSettingsControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblWidgets);
            this.Controls.Add(this.chkListWidgets);
            this.Controls.Add(this.chkShowStartPage);
            this.Name = "FastAccessPageSettingsControl";
            ((System.ComponentModel.ISupportInitialize)(this.chkListWidgets)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowStartPage.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl lblWidgets;
        private DevExpress.XtraEditors.CheckedListBoxControl chkListWidgets;
        private DevExpress.XtraEditors.CheckEdit chkShowStartPage;
    }
}
