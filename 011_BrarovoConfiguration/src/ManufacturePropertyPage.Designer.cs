namespace Brarovo.Configuration
{
    partial class ManufacturePropertyPage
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ManufacturePropertyPage));
            ((System.ComponentModel.ISupportInitialize)(this.groupControlCookingMap)).BeginInit();
            this.groupControlCookingMap.SuspendLayout();
            this.xtraTabPageEgaisSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlProps)).BeginInit();
            this.SuspendLayout();
            // 
            // daysWithoutSalesLimitCtrl
            // 
            this.daysWithoutSalesLimitCtrl.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("daysWithoutSalesLimitCtrl.Appearance.BackColor")));
            this.daysWithoutSalesLimitCtrl.Appearance.Options.UseBackColor = true;
            // 
            // xtraTabPageEgaisSettings
            // 
            resources.ApplyResources(this.xtraTabPageEgaisSettings, "xtraTabPageEgaisSettings");
            // 
            // egaisConnectionSettingsPage
            // 
            resources.ApplyResources(this.egaisConnectionSettingsPage, "egaisConnectionSettingsPage");
            // 
            // departmentScheduleControl
            // 
            resources.ApplyResources(this.departmentScheduleControl, "departmentScheduleControl");
            // 
            // panelControlSettings
            // 
            resources.ApplyResources(this.panelControlSettings, "panelControlSettings");
            // 
            // groupControlProps
            // 
            resources.ApplyResources(this.groupControlProps, "groupControlProps");
            // 
            // ManufacturePropertyPage
            // 
            this.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("ManufacturePropertyPage.Appearance.BackColor")));
            this.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ManufacturePropertyPage";
            this.Controls.SetChildIndex(this.groupControlProps, 0);
            this.Controls.SetChildIndex(this.panelControlSettings, 0);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlCookingMap)).EndInit();
            this.groupControlCookingMap.ResumeLayout(false);
            this.xtraTabPageEgaisSettings.ResumeLayout(false);
            this.xtraTabPageEgaisSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlProps)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
