namespace Brarovo.UI
{
    partial class MidaRex1SettingsPanel
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MidaRex1SettingsPanel));
            this.layoutControlSpecific = new DevExpress.XtraLayout.LayoutControl();
            this.btnGetMarketingCampaigns = new System.Windows.Forms.Button();
            this.checkedListMarketingCampaigns = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.layoutControlGroupSpecific = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlSpecific)).BeginInit();
            this.layoutControlSpecific.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkedListMarketingCampaigns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupSpecific)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlSpecific
            // 
            this.layoutControlSpecific.Controls.Add(this.btnGetMarketingCampaigns);
            this.layoutControlSpecific.Controls.Add(this.checkedListMarketingCampaigns);
            resources.ApplyResources(this.layoutControlSpecific, "layoutControlSpecific");
            this.layoutControlSpecific.Name = "layoutControlSpecific";
            this.layoutControlSpecific.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(46, 145, 250, 350);
            this.layoutControlSpecific.Root = this.layoutControlGroupSpecific;
            // 
            // btnGetMarketingCampaigns
            // 
            resources.ApplyResources(this.btnGetMarketingCampaigns, "btnGetMarketingCampaigns");
            this.btnGetMarketingCampaigns.Name = "btnGetMarketingCampaigns";
            this.btnGetMarketingCampaigns.UseVisualStyleBackColor = true;
            this.btnGetMarketingCampaigns.Click += new System.EventHandler(this.btnGetMarketingCampaigns_Click);
            // 
            // checkedListMarketingCampaigns
            // 
            this.checkedListMarketingCampaigns.CheckOnClick = true;
            resources.ApplyResources(this.checkedListMarketingCampaigns, "checkedListMarketingCampaigns");
            this.checkedListMarketingCampaigns.Name = "checkedListMarketingCampaigns";
            this.checkedListMarketingCampaigns.StyleController = this.layoutControlSpecific;
            this.checkedListMarketingCampaigns.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.checkedListMarketingCampaigns_ItemCheck);
            // 
            // layoutControlGroupSpecific
            // 
            resources.ApplyResources(this.layoutControlGroupSpecific, "layoutControlGroupSpecific");
            this.layoutControlGroupSpecific.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem6});
            this.layoutControlGroupSpecific.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupSpecific.Name = "layoutControlGroupSpecific";
            this.layoutControlGroupSpecific.Size = new System.Drawing.Size(412, 183);
            this.layoutControlGroupSpecific.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.checkedListMarketingCampaigns;
            resources.ApplyResources(this.layoutControlItem3, "layoutControlItem3");
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(392, 129);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.btnGetMarketingCampaigns;
            resources.ApplyResources(this.layoutControlItem6, "layoutControlItem6");
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 129);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(392, 34);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextToControlDistance = 0;
            this.layoutControlItem6.TextVisible = false;
            // 
            // MidaRex1SettingsPanel
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlSpecific);
            this.Name = "MidaRex1SettingsPanel";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlSpecific)).EndInit();
            this.layoutControlSpecific.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkedListMarketingCampaigns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupSpecific)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControlSpecific;
        private System.Windows.Forms.Button btnGetMarketingCampaigns;
        private DevExpress.XtraEditors.CheckedListBoxControl checkedListMarketingCampaigns;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupSpecific;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
    }
}
