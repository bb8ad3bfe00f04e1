namespace Brarovo.UI.NomenclatureManagement
{
    partial class Conceptions
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton buttonActions;
        private System.Windows.Forms.CheckBox checkShowDeleted;
        private DevExpress.XtraEditors.SimpleButton buttonCreate;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid brarovoGridConceptions;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView gridViewConceptions;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDeleted;
        private System.Windows.Forms.ContextMenuStrip contextMenuActions;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemCreate;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemEdit;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemDelete;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn gridColumnGroup;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Conceptions));
            Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory defaultMenuItemsFactory1 = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
            this.checkShowDeleted = new System.Windows.Forms.CheckBox();
            this.buttonCreate = new DevExpress.XtraEditors.SimpleButton();
            this.brarovoGridConceptions = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
            this.components = new System.ComponentModel.Container();
            this.contextMenuActions = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemCreate = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.gridViewConceptions = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView();
            this.gridColumnCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnGroup = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.gridColumnDeleted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.buttonActions = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.brarovoGridConceptions)).BeginInit();
            this.contextMenuActions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewConceptions)).BeginInit();
            this.SuspendLayout();
            // 
            // checkShowDeleted
            // 
            resources.ApplyResources(this.checkShowDeleted, "checkShowDeleted");
            this.checkShowDeleted.Name = "checkShowDeleted";
            this.checkShowDeleted.UseVisualStyleBackColor = true;
            this.checkShowDeleted.CheckedChanged += new System.EventHandler(this.checkShowDeleted_CheckedChanged);
            // 
            // buttonCreate
            // 
            resources.ApplyResources(this.buttonCreate, "buttonCreate");
            this.buttonCreate.Name = "buttonCreate";
            this.buttonCreate.Click += new System.EventHandler(this.buttonCreate_Click);
            // 
            // brarovoGridConceptions
            // 
            resources.ApplyResources(this.brarovoGridConceptions, "brarovoGridConceptions");
            this.brarovoGridConceptions.ColumnsRemovingAvailable = true;
            this.brarovoGridConceptions.ContextMenuStrip = this.contextMenuActions;
            this.brarovoGridConceptions.MainView = this.gridViewConceptions;
            this.brarovoGridConceptions.MenuItemsFactory = defaultMenuItemsFactory1;
            this.brarovoGridConceptions.Name = "brarovoGridConceptions";
            this.brarovoGridConceptions.RestoreLayout = true;
            this.brarovoGridConceptions.ShowAddMenuItem = false;
            this.brarovoGridConceptions.ShowClipboardMenu = false;
            this.brarovoGridConceptions.ShowContextMenu = false;
            this.brarovoGridConceptions.ShowDeleteMenuItem = false;
            this.brarovoGridConceptions.ShowEditMenuItem = false;
            this.brarovoGridConceptions.UseMultyColumnSortHelper = false;
            this.brarovoGridConceptions.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewConceptions});
            this.brarovoGridConceptions.DoubleClick += new System.EventHandler(this.brarovoGridConceptions_DoubleClick);
            // 
            // contextMenuActions
            // 
            this.contextMenuActions.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemCreate,
            this.toolStripSeparator1,
            this.toolStripMenuItemEdit,
            this.toolStripMenuItemDelete});
            this.contextMenuActions.Name = "contextMenuActions";
            resources.ApplyResources(this.contextMenuActions, "contextMenuActions");
            // 
            // toolStripMenuItemCreate
            // 
            this.toolStripMenuItemCreate.Name = "toolStripMenuItemCreate";
            resources.ApplyResources(this.toolStripMenuItemCreate, "toolStripMenuItemCreate");
            this.toolStripMenuItemCreate.Click += new System.EventHandler(this.toolStripMenuItemCreate_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // toolStripMenuItemEdit
            // 
            this.toolStripMenuItemEdit.Name = "toolStripMenuItemEdit";
            resources.ApplyResources(this.toolStripMenuItemEdit, "toolStripMenuItemEdit");
            this.toolStripMenuItemEdit.Click += new System.EventHandler(this.toolStripMenuItemEdit_Click);
            // 
            // toolStripMenuItemDelete
            // 
            this.toolStripMenuItemDelete.Name = "toolStripMenuItemDelete";
            resources.ApplyResources(this.toolStripMenuItemDelete, "toolStripMenuItemDelete");
            this.toolStripMenuItemDelete.Click += new System.EventHandler(this.toolStripMenuItemDelete_Click);
            // 
            // gridViewConceptions
            // 
            this.gridViewConceptions.AllowCopy = true;
            this.gridViewConceptions.AllowCut = false;
            this.gridViewConceptions.AllowPaste = false;
            this.gridViewConceptions.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewConceptions.Appearance.FocusedCell.BackColor")));
            this.gridViewConceptions.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewConceptions.Appearance.FocusedCell.ForeColor")));
            this.gridViewConceptions.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewConceptions.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridViewConceptions.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewConceptions.Appearance.FocusedRow.BackColor")));
            this.gridViewConceptions.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewConceptions.Appearance.FocusedRow.ForeColor")));
            this.gridViewConceptions.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewConceptions.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewConceptions.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewConceptions.Appearance.HideSelectionRow.BackColor")));
            this.gridViewConceptions.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewConceptions.Appearance.HideSelectionRow.ForeColor")));
            this.gridViewConceptions.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewConceptions.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewConceptions.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewConceptions.Appearance.HorzLine.BackColor")));
            this.gridViewConceptions.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewConceptions.Appearance.HorzLine.ForeColor")));
            this.gridViewConceptions.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridViewConceptions.Appearance.HorzLine.Options.UseForeColor = true;
            this.gridViewConceptions.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewConceptions.Appearance.OddRow.BackColor")));
            this.gridViewConceptions.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewConceptions.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewConceptions.Appearance.SelectedRow.BackColor")));
            this.gridViewConceptions.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewConceptions.Appearance.SelectedRow.ForeColor")));
            this.gridViewConceptions.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewConceptions.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridViewConceptions.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnCode,
            this.gridColumnName,
            this.gridColumnGroup,
            this.gridColumnDeleted});
            this.gridViewConceptions.GridControl = this.brarovoGridConceptions;
            this.gridViewConceptions.Name = "gridViewConceptions";
            this.gridViewConceptions.OptionsBehavior.Editable = false;
            this.gridViewConceptions.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewConceptions.OptionsCustomization.AllowFilter = false;
            this.gridViewConceptions.OptionsCustomization.AllowGroup = false;
            this.gridViewConceptions.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridViewConceptions.OptionsFilter.AllowFilterEditor = false;
            this.gridViewConceptions.OptionsFilter.AllowMRUFilterList = false;
            this.gridViewConceptions.OptionsMenu.EnableColumnMenu = false;
            this.gridViewConceptions.OptionsMenu.EnableFooterMenu = false;
            this.gridViewConceptions.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewConceptions.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewConceptions.OptionsView.ShowDetailButtons = false;
            this.gridViewConceptions.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewConceptions.OptionsView.ShowGroupPanel = false;
            this.gridViewConceptions.ShowGridMenu += new DevExpress.XtraGrid.Views.Grid.GridMenuEventHandler(this.gridViewConceptions_ShowGridMenu);
            this.gridViewConceptions.FocusedDataRecordChanged += new System.EventHandler<Brarovo.UI.Common.Controls.BrarovoGrid.FocusedDataRecordChangedEventArgs>(this.gridViewConceptions_FocusedDataRecordChanged);
            this.gridViewConceptions.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridViewConceptions_KeyDown);
            // 
            // gridColumnCode
            // 
            resources.ApplyResources(this.gridColumnCode, "gridColumnCode");
            this.gridColumnCode.FieldName = "Code";
            this.gridColumnCode.Name = "gridColumnCode";
            // 
            // gridColumnName
            // 
            resources.ApplyResources(this.gridColumnName, "gridColumnName");
            this.gridColumnName.FieldName = "Name";
            this.gridColumnName.Name = "gridColumnName";
            // 
            // gridColumnGroup
            // 
            this.gridColumnGroup.BoundedDataId = null;
            resources.ApplyResources(this.gridColumnGroup, "gridColumnGroup");
            this.gridColumnGroup.FieldName = "GroupList";
            this.gridColumnGroup.Name = "gridColumnGroup";
            // 
            // gridColumnDeleted
            // 
            this.gridColumnDeleted.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnDeleted.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gridColumnDeleted, "gridColumnDeleted");
            this.gridColumnDeleted.FieldName = "Deleted";
            this.gridColumnDeleted.Name = "gridColumnDeleted";
            // 
            // buttonActions
            // 
            this.buttonActions.Image = ((System.Drawing.Image)(resources.GetObject("buttonActions.Image")));
            this.buttonActions.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            resources.ApplyResources(this.buttonActions, "buttonActions");
            this.buttonActions.Name = "buttonActions";
            this.buttonActions.Click += new System.EventHandler(this.buttonActions_Click);
            // 
            // Conceptions
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonActions);
            this.Controls.Add(this.checkShowDeleted);
            this.Controls.Add(this.buttonCreate);
            this.Controls.Add(this.brarovoGridConceptions);
            this.Name = "Conceptions";
            ((System.ComponentModel.ISupportInitialize)(this.brarovoGridConceptions)).EndInit();
            this.contextMenuActions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewConceptions)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
