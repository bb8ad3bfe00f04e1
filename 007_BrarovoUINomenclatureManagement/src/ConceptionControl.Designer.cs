namespace Brarovo.UI.NomenclatureManagement
{
    partial class ConceptionControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConceptionControl));
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.buttonOK = new DevExpress.XtraEditors.SimpleButton();
            this.textCode = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
            this.textName = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
            this.popupContainerEditGroup = new DevExpress.XtraEditors.PopupContainerEdit();
            this.popupContainerControlGroups = new DevExpress.XtraEditors.PopupContainerControl();
            this.nomenclatureGroupsChooser = new Brarovo.UI.Common.NomenclatureGroupsChooser();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemRootGroup = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCancel = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemOK = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.textCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEditGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControlGroups)).BeginInit();
            this.popupContainerControlGroups.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRootGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.StyleController = this.layoutControl;
            // 
            // buttonOK
            // 
            resources.ApplyResources(this.buttonOK, "buttonOK");
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.StyleController = this.layoutControl;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // textCode
            // 
            this.textCode.AllowNegativNumber = true;
            this.textCode.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(this.textCode, "textCode");
            this.textCode.DataType = Brarovo.Framework.UI.Common.DataType.Text;
            this.textCode.MaxDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.textCode.MinDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            -2147483648});
            this.textCode.Name = "textCode";
            this.textCode.Properties.AllowNegativNumber = true;
            this.textCode.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.textCode.Properties.Appearance.Options.UseBackColor = true;
            this.textCode.Properties.ClearValueOnProprtiesChange = false;
            this.textCode.Properties.DataType = Brarovo.Framework.UI.Common.DataType.Text;
            this.textCode.Properties.ErrorCaption = resources.GetString("textCode.Properties.ErrorCaption");
            this.textCode.Properties.ErrorMessage = resources.GetString("textCode.Properties.ErrorMessage");
            this.textCode.Properties.MaxDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.textCode.Properties.MaxLength = 10;
            this.textCode.Properties.MinDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            -2147483648});
            this.textCode.Properties.SelectAllOnEnter = true;
            this.textCode.SelectAllOnEnter = true;
            this.textCode.StyleController = this.layoutControl;
            this.textCode.TextChanged += new System.EventHandler(this.textCode_TextChanged);
            // 
            // textName
            // 
            this.textName.AllowNegativNumber = true;
            this.textName.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(this.textName, "textName");
            this.textName.DataType = Brarovo.Framework.UI.Common.DataType.Text;
            this.textName.MaxDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.textName.MinDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            -2147483648});
            this.textName.Name = "textName";
            this.textName.Properties.AllowNegativNumber = true;
            this.textName.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.textName.Properties.Appearance.Options.UseBackColor = true;
            this.textName.Properties.ClearValueOnProprtiesChange = false;
            this.textName.Properties.DataType = Brarovo.Framework.UI.Common.DataType.Text;
            this.textName.Properties.ErrorCaption = resources.GetString("textName.Properties.ErrorCaption");
            this.textName.Properties.ErrorMessage = resources.GetString("textName.Properties.ErrorMessage");
            this.textName.Properties.MaxDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.textName.Properties.MaxLength = 100;
            this.textName.Properties.MinDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            -2147483648});
            this.textName.Properties.SelectAllOnEnter = true;
            this.textName.SelectAllOnEnter = true;
            this.textName.StyleController = this.layoutControl;
            // 
            // popupContainerEditGroup
            // 
            resources.ApplyResources(this.popupContainerEditGroup, "popupContainerEditGroup");
            this.popupContainerEditGroup.Name = "popupContainerEditGroup";
            this.popupContainerEditGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("popupContainerEditGroup.Properties.Buttons"))))});
            this.popupContainerEditGroup.Properties.PopupControl = this.popupContainerControlGroups;
            this.popupContainerEditGroup.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(popupContainerEditGroup_CustomDisplayText);
            // 
            // popupContainerControlGroups
            // 
            this.popupContainerControlGroups.Controls.Add(this.nomenclatureGroupsChooser);
            resources.ApplyResources(this.popupContainerControlGroups, "popupContainerControlGroups");
            this.popupContainerControlGroups.Name = "popupContainerControlGroups";
            // 
            // nomenclatureGroupsChooser
            // 
            resources.ApplyResources(this.nomenclatureGroupsChooser, "nomenclatureGroupsChooser");
            this.nomenclatureGroupsChooser.FocusedItem = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.nomenclatureGroupsChooser.MultiSelect = false;
            this.nomenclatureGroupsChooser.Name = "nomenclatureGroupsChooser";
            this.nomenclatureGroupsChooser.SelectOnClick = true;
            this.nomenclatureGroupsChooser.SelectionChanged += new Brarovo.UI.Common.NomenclatureGroupsChooser.OnSelectionChanged(this.nomenclatureGroupsChooser_SelectionChanged);
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.popupContainerEditGroup);
            this.layoutControl.Controls.Add(this.buttonCancel);
            this.layoutControl.Controls.Add(this.buttonOK);
            this.layoutControl.Controls.Add(this.textName);
            this.layoutControl.Controls.Add(this.textCode);
            resources.ApplyResources(this.layoutControl, "layoutControl");
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2305, 141, 250, 350);
            this.layoutControl.Root = this.layoutControlGroup;
            // 
            // layoutControlGroup
            // 
            resources.ApplyResources(this.layoutControlGroup, "layoutControlGroup");
            this.layoutControlGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup.GroupBordersVisible = false;
            this.layoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemRootGroup,
            this.layoutControlItemName,
            this.layoutControlItemCode,
            this.layoutControlItemCancel,
            this.layoutControlItemOK,
            this.emptySpaceItem});
            this.layoutControlGroup.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup.Name = "layoutControlGroup";
            this.layoutControlGroup.Size = new System.Drawing.Size(536, 121);
            this.layoutControlGroup.TextVisible = false;
            // 
            // layoutControlItemRootGroup
            // 
            this.layoutControlItemRootGroup.Control = this.popupContainerEditGroup;
            resources.ApplyResources(this.layoutControlItemRootGroup, "layoutControlItemRootGroup");
            this.layoutControlItemRootGroup.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItemRootGroup.Name = "layoutControlItemRootGroup";
            this.layoutControlItemRootGroup.Size = new System.Drawing.Size(516, 24);
            this.layoutControlItemRootGroup.TextSize = new System.Drawing.Size(178, 13);
            // 
            // layoutControlItemName
            // 
            this.layoutControlItemName.Control = this.textName;
            resources.ApplyResources(this.layoutControlItemName, "layoutControlItemName");
            this.layoutControlItemName.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItemName.Name = "layoutControlItemName";
            this.layoutControlItemName.Size = new System.Drawing.Size(516, 24);
            this.layoutControlItemName.TextSize = new System.Drawing.Size(178, 13);
            // 
            // layoutControlItemCode
            // 
            this.layoutControlItemCode.Control = this.textCode;
            resources.ApplyResources(this.layoutControlItemCode, "layoutControlItemCode");
            this.layoutControlItemCode.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemCode.Name = "layoutControlItemCode";
            this.layoutControlItemCode.Size = new System.Drawing.Size(516, 24);
            this.layoutControlItemCode.TextSize = new System.Drawing.Size(178, 13);
            // 
            // layoutControlItemCancel
            // 
            this.layoutControlItemCancel.Control = this.buttonCancel;
            resources.ApplyResources(this.layoutControlItemCancel, "layoutControlItemCancel");
            this.layoutControlItemCancel.Location = new System.Drawing.Point(441, 72);
            this.layoutControlItemCancel.Name = "layoutControlItemCancel";
            this.layoutControlItemCancel.Size = new System.Drawing.Size(75, 29);
            this.layoutControlItemCancel.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemCancel.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemCancel.TextToControlDistance = 0;
            this.layoutControlItemCancel.TextVisible = false;
            // 
            // layoutControlItemOK
            // 
            this.layoutControlItemOK.Control = this.buttonOK;
            resources.ApplyResources(this.layoutControlItemOK, "layoutControlItemOK");
            this.layoutControlItemOK.Location = new System.Drawing.Point(366, 72);
            this.layoutControlItemOK.Name = "layoutControlItemOK";
            this.layoutControlItemOK.Size = new System.Drawing.Size(75, 29);
            this.layoutControlItemOK.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemOK.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemOK.TextToControlDistance = 0;
            this.layoutControlItemOK.TextVisible = false;
            // 
            // emptySpaceItem
            // 
            this.emptySpaceItem.AllowHotTrack = false;
            resources.ApplyResources(this.emptySpaceItem, "emptySpaceItem");
            this.emptySpaceItem.Location = new System.Drawing.Point(0, 72);
            this.emptySpaceItem.Name = "emptySpaceItem";
            this.emptySpaceItem.Size = new System.Drawing.Size(366, 29);
            this.emptySpaceItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.emptySpaceItem.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ConceptionControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl);
            this.Controls.Add(this.popupContainerControlGroups);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConceptionControl";
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.textCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEditGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControlGroups)).EndInit();
            this.popupContainerControlGroups.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRootGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.SimpleButton buttonCancel;
        private DevExpress.XtraEditors.SimpleButton buttonOK;
        private Brarovo.Framework.UI.Common.BrarovoTextEdit textCode;
        private Brarovo.Framework.UI.Common.BrarovoTextEdit textName;
        private DevExpress.XtraEditors.PopupContainerEdit popupContainerEditGroup;
        private DevExpress.XtraEditors.PopupContainerControl popupContainerControlGroups;
        private Brarovo.UI.Common.NomenclatureGroupsChooser nomenclatureGroupsChooser;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRootGroup;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCancel;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOK;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem;
    }
}
