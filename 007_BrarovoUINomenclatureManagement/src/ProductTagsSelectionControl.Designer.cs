namespace Brarovo.UI.NomenclatureManagement
{
    partial class ProductTagsSelectionControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductTagsSelectionControl));
            DevExpress.XtraLayout.ColumnDefinition columnDefinition1 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition2 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition1 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition2 = new DevExpress.XtraLayout.RowDefinition();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.labelNoActiveGroups = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroupRoot = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemNoActiveGroupsLabel = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupGenerated = new DevExpress.XtraLayout.LayoutControlGroup();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNoActiveGroupsLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupGenerated)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl
            // 
            this.layoutControl.AllowCustomization = false;
            this.layoutControl.Controls.Add(this.labelNoActiveGroups);
            resources.ApplyResources(this.layoutControl, "layoutControl");
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(-1698, 121, 450, 400);
            this.layoutControl.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl.Root = this.layoutControlGroupRoot;
            // 
            // labelNoActiveGroups
            // 
            resources.ApplyResources(this.labelNoActiveGroups, "labelNoActiveGroups");
            this.labelNoActiveGroups.Name = "labelNoActiveGroups";
            this.labelNoActiveGroups.StyleController = this.layoutControl;
            // 
            // layoutControlGroupRoot
            // 
            this.layoutControlGroupRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupRoot.GroupBordersVisible = false;
            this.layoutControlGroupRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemNoActiveGroupsLabel,
            this.layoutControlGroupGenerated});
            this.layoutControlGroupRoot.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupRoot.Name = "layoutControlGroupRoot";
            this.layoutControlGroupRoot.Size = new System.Drawing.Size(550, 417);
            this.layoutControlGroupRoot.TextVisible = false;
            // 
            // layoutControlItemNoActiveGroupsLabel
            // 
            this.layoutControlItemNoActiveGroupsLabel.Control = this.labelNoActiveGroups;
            this.layoutControlItemNoActiveGroupsLabel.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemNoActiveGroupsLabel.Name = "layoutControlItemNoActiveGroupsLabel";
            this.layoutControlItemNoActiveGroupsLabel.Size = new System.Drawing.Size(530, 17);
            this.layoutControlItemNoActiveGroupsLabel.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemNoActiveGroupsLabel.TextVisible = false;
            // 
            // layoutControlGroupGenerated
            // 
            this.layoutControlGroupGenerated.GroupBordersVisible = false;
            this.layoutControlGroupGenerated.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.layoutControlGroupGenerated.Location = new System.Drawing.Point(0, 17);
            this.layoutControlGroupGenerated.Name = "layoutControlGroupGenerated";
            columnDefinition1.SizeType = System.Windows.Forms.SizeType.AutoSize;
            columnDefinition1.Width = 20D;
            columnDefinition2.SizeType = System.Windows.Forms.SizeType.Absolute;
            columnDefinition2.Width = 400D;
            this.layoutControlGroupGenerated.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition1,
            columnDefinition2});
            rowDefinition1.Height = 20D;
            rowDefinition1.SizeType = System.Windows.Forms.SizeType.AutoSize;
            rowDefinition2.Height = 360D;
            rowDefinition2.SizeType = System.Windows.Forms.SizeType.AutoSize;
            this.layoutControlGroupGenerated.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition1,
            rowDefinition2});
            this.layoutControlGroupGenerated.Size = new System.Drawing.Size(530, 380);
            // 
            // ProductTagsSelectionControl
            // 
            this.Controls.Add(this.layoutControl);
            resources.ApplyResources(this, "$this");
            this.Name = "ProductTagsSelectionControl";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNoActiveGroupsLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupGenerated)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupRoot;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupGenerated;
        private DevExpress.XtraEditors.LabelControl labelNoActiveGroups;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemNoActiveGroupsLabel;
    }
}
