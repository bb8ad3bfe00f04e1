namespace Brarovo.UI.Common {
    partial class TreeMenuChangeToAnotherDepartmentCopyDialog {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TreeMenuChangeToAnotherDepartmentCopyDialog));
            Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory defaultMenuItemsFactory1 = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
            this.departmentFromChooser = new BrarovoCorporativeObjectsChooser();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.labelDepartmentFrom = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.departmentsToChooser = new CheckedCorporationObjectControl();
            ((System.ComponentModel.ISupportInitialize)(this.departmentFromChooser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.departmentsToChooser)).BeginInit();
            this.SuspendLayout();
            // 
            // departmentFromChooser
            // 
            resources.ApplyResources(this.departmentFromChooser, "departmentFromChooser");
            this.departmentFromChooser.Name = "departmentFromChooser";
            this.departmentFromChooser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("departmentFromChooser.Properties.Buttons"))))});
            this.departmentFromChooser.SelectionSetChanged += new System.EventHandler(this.departmentFromChooser_SelectionSetChanged);
            // 
            // buttonOk
            // 
            resources.ApplyResources(this.buttonOk, "buttonOk");
            this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.UseVisualStyleBackColor = true;
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // labelDepartmentFrom
            // 
            resources.ApplyResources(this.labelDepartmentFrom, "labelDepartmentFrom");
            this.labelDepartmentFrom.Name = "labelDepartmentFrom";
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // departmentsToChooser
            // 
            resources.ApplyResources(this.departmentsToChooser, "departmentsToChooser");
            this.departmentsToChooser.ColumnsRemovingAvailable = true;
            this.departmentsToChooser.DataViewState = BrarovoDataViewState.GridView;
            this.departmentsToChooser.ImageDirection = BrarovoDataViewImageDirection.Independent;
            this.departmentsToChooser.MenuItemsFactory = defaultMenuItemsFactory1;
            this.departmentsToChooser.Name = "departmentsToChooser";
            this.departmentsToChooser.NeedContextMenuBuild = true;
            this.departmentsToChooser.OnlyWorkingDepartments = false;
            this.departmentsToChooser.RestoreLayout = true;
            this.departmentsToChooser.ShowAddMenuItem = false;
            this.departmentsToChooser.ShowClipboardMenu = false;
            this.departmentsToChooser.ShowContextMenu = false;
            this.departmentsToChooser.ShowDeleteMenuItem = false;
            this.departmentsToChooser.ShowEditMenuItem = false;
            this.departmentsToChooser.UseMultyColumnSortHelper = false;
            this.departmentsToChooser.SelectionSetChanged += new System.Action(this.departmentsToChooser_SelectionSetChanged);
            // 
            // TreeMenuChangeToAnotherDepartmentCopyDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.departmentsToChooser);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelDepartmentFrom);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.departmentFromChooser);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.KeyPreview = true;
            this.Name = "TreeMenuChangeToAnotherDepartmentCopyDialog";
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TreeMenuChangeToAnotherDepartmentCopyDialog_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.departmentFromChooser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.departmentsToChooser)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private BrarovoCorporativeObjectsChooser departmentFromChooser;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Button buttonCancel;
        private DevExpress.XtraEditors.LabelControl labelDepartmentFrom;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private CheckedCorporationObjectControl departmentsToChooser;
    }
}
