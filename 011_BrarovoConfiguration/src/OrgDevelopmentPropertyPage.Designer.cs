namespace Brarovo.Configuration
{
    partial class OrgDevelopmentPropertyPage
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OrgDevelopmentPropertyPage));
            ((System.ComponentModel.ISupportInitialize)(this.panelControlSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlProps)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlSettings
            // 
            resources.ApplyResources(this.panelControlSettings, "panelControlSettings");
            // 
            // groupControlProps
            // 
            resources.ApplyResources(this.groupControlProps, "groupControlProps");
            // 
            // OrgDevelopmentPropertyPage
            // 
            this.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("OrgDevelopmentPropertyPage.Appearance.BackColor")));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Name = "OrgDevelopmentPropertyPage";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.panelControlSettings, 0);
            this.Controls.SetChildIndex(this.groupControlProps, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlProps)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
