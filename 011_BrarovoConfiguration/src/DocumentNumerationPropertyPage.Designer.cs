namespace Brarovo.Configuration
{
    partial class DocumentNumerationPropertyPage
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DocumentNumerationPropertyPage));
            ((System.ComponentModel.ISupportInitialize)(this.groupControlProps)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControlProps
            // 
            resources.ApplyResources(this.groupControlProps, "groupControlProps");
            // 
            // DocumentNumerationPropertyPage
            // 
            this.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("DocumentNumerationPropertyPage.Appearance.BackColor")));
            this.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "DocumentNumerationPropertyPage";
            ((System.ComponentModel.ISupportInitialize)(this.groupControlProps)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
