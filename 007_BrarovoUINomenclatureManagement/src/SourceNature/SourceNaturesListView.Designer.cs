namespace Brarovo.UI.NomenclatureManagement.SourceNature {
    partial class SourceNaturesListView : DevExpress.XtraEditors.XtraUserControl {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SourceNaturesListView));
            Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory defaultMenuItemsFactory1 = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
            this.gridSourceNatures = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
            this.viewSourceNatures = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTwoLetterCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnThreeLetterCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDeleted = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraEditors.SimpleButton buttonAdd = new DevExpress.XtraEditors.SimpleButton();
            this.checkEditShowDeleted = new DevExpress.XtraEditors.CheckEdit();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barButtonItemEdit = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemRestore = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDelete = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenuActions = new DevExpress.XtraBars.PopupMenu(this.components);
            this.buttonActions = new DevExpress.XtraEditors.DropDownButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridSourceNatures)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewSourceNatures)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowDeleted.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuActions)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonAdd
            // 
            buttonAdd.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            resources.ApplyResources(buttonAdd, "buttonAdd");
            buttonAdd.Name = "buttonAdd";
            buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // gridSourceNatures
            // 
            resources.ApplyResources(this.gridSourceNatures, "gridSourceNatures");
            this.gridSourceNatures.ColumnsRemovingAvailable = true;
            this.gridSourceNatures.MainView = this.viewSourceNatures;
            this.gridSourceNatures.MenuItemsFactory = defaultMenuItemsFactory1;
            this.gridSourceNatures.Name = "gridSourceNatures";
            this.gridSourceNatures.RestoreLayout = true;
            this.gridSourceNatures.ShowAddMenuItem = false;
            this.gridSourceNatures.ShowClipboardMenu = false;
            this.gridSourceNatures.ShowContextMenu = false;
            this.gridSourceNatures.ShowDeleteMenuItem = false;
            this.gridSourceNatures.ShowEditMenuItem = false;
            this.gridSourceNatures.UseMultyColumnSortHelper = false;
            this.gridSourceNatures.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewSourceNatures});
            this.gridSourceNatures.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridSourceNatures_KeyDown);
            // 
            // viewSourceNatures
            // 
            this.viewSourceNatures.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("viewSourceNatures.Appearance.FocusedCell.BackColor")));
            this.viewSourceNatures.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("viewSourceNatures.Appearance.FocusedCell.ForeColor")));
            this.viewSourceNatures.Appearance.FocusedCell.Options.UseBackColor = true;
            this.viewSourceNatures.Appearance.FocusedCell.Options.UseForeColor = true;
            this.viewSourceNatures.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("viewSourceNatures.Appearance.FocusedRow.BackColor")));
            this.viewSourceNatures.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("viewSourceNatures.Appearance.FocusedRow.ForeColor")));
            this.viewSourceNatures.Appearance.FocusedRow.Options.UseBackColor = true;
            this.viewSourceNatures.Appearance.FocusedRow.Options.UseForeColor = true;
            this.viewSourceNatures.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("viewSourceNatures.Appearance.HideSelectionRow.BackColor")));
            this.viewSourceNatures.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("viewSourceNatures.Appearance.HideSelectionRow.ForeColor")));
            this.viewSourceNatures.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.viewSourceNatures.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.viewSourceNatures.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("viewSourceNatures.Appearance.HorzLine.BackColor")));
            this.viewSourceNatures.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("viewSourceNatures.Appearance.HorzLine.ForeColor")));
            this.viewSourceNatures.Appearance.HorzLine.Options.UseBackColor = true;
            this.viewSourceNatures.Appearance.HorzLine.Options.UseForeColor = true;
            this.viewSourceNatures.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("viewSourceNatures.Appearance.OddRow.BackColor")));
            this.viewSourceNatures.Appearance.OddRow.Options.UseBackColor = true;
            this.viewSourceNatures.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("viewSourceNatures.Appearance.SelectedRow.BackColor")));
            this.viewSourceNatures.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("viewSourceNatures.Appearance.SelectedRow.ForeColor")));
            this.viewSourceNatures.Appearance.SelectedRow.Options.UseBackColor = true;
            this.viewSourceNatures.Appearance.SelectedRow.Options.UseForeColor = true;
            this.viewSourceNatures.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnCode,
            this.gridColumnName,
            this.gridColumnTwoLetterCode,
            this.gridColumnThreeLetterCode,
            this.gridColumnDeleted});
            this.viewSourceNatures.GridControl = this.gridSourceNatures;
            this.viewSourceNatures.Name = "viewSourceNatures";
            this.viewSourceNatures.OptionsCustomization.AllowColumnMoving = false;
            this.viewSourceNatures.OptionsCustomization.AllowFilter = false;
            this.viewSourceNatures.OptionsCustomization.AllowGroup = false;
            this.viewSourceNatures.OptionsCustomization.AllowSort = false;
            this.viewSourceNatures.OptionsMenu.EnableColumnMenu = false;
            this.viewSourceNatures.OptionsMenu.EnableFooterMenu = false;
            this.viewSourceNatures.OptionsMenu.EnableGroupPanelMenu = false;
            this.viewSourceNatures.OptionsSelection.MultiSelect = true;
            this.viewSourceNatures.OptionsView.EnableAppearanceOddRow = true;
            this.viewSourceNatures.OptionsView.ShowGroupPanel = false;
            this.viewSourceNatures.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumnName, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.viewSourceNatures.DoubleClick += new System.EventHandler(this.viewSourceNatures_DoubleClick);
            // 
            // gridColumnCode
            // 
            resources.ApplyResources(this.gridColumnCode, "gridColumnCode");
            this.gridColumnCode.FieldName = "Code";
            this.gridColumnCode.Name = "gridColumnCode";
            this.gridColumnCode.OptionsColumn.AllowEdit = false;
            // 
            // gridColumnName
            // 
            resources.ApplyResources(this.gridColumnName, "gridColumnName");
            this.gridColumnName.FieldName = "Name";
            this.gridColumnName.Name = "gridColumnName";
            this.gridColumnName.OptionsColumn.AllowEdit = false;
            this.gridColumnName.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            // 
            // gridColumnTwoLetterCode
            // 
            resources.ApplyResources(this.gridColumnTwoLetterCode, "gridColumnTwoLetterCode");
            this.gridColumnTwoLetterCode.FieldName = "TwoLetterCode";
            this.gridColumnTwoLetterCode.Name = "gridColumnTwoLetterCode";
            this.gridColumnTwoLetterCode.OptionsColumn.AllowEdit = false;
            // 
            // gridColumnThreeLetterCode
            // 
            resources.ApplyResources(this.gridColumnThreeLetterCode, "gridColumnThreeLetterCode");
            this.gridColumnThreeLetterCode.FieldName = "ThreeLetterCode";
            this.gridColumnThreeLetterCode.Name = "gridColumnThreeLetterCode";
            this.gridColumnThreeLetterCode.OptionsColumn.AllowEdit = false;
            // 
            // gridColumnDeleted
            // 
            resources.ApplyResources(this.gridColumnDeleted, "gridColumnDeleted");
            this.gridColumnDeleted.FieldName = "Deleted";
            this.gridColumnDeleted.Name = "gridColumnDeleted";
            this.gridColumnDeleted.OptionsColumn.AllowEdit = false;
            // 
            // checkEditShowDeleted
            // 
            resources.ApplyResources(this.checkEditShowDeleted, "checkEditShowDeleted");
            this.checkEditShowDeleted.Name = "checkEditShowDeleted";
            this.checkEditShowDeleted.Properties.Caption = resources.GetString("checkEditShowDeleted.Properties.Caption");
            this.checkEditShowDeleted.CheckedChanged += new System.EventHandler(this.checkEditShowDeleted_CheckedChanged);
            // 
            // barManager
            // 
            this.barManager.DockingEnabled = false;
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemEdit,
            this.barButtonItemRestore,
            this.barButtonItemDelete});
            this.barManager.MaxItemId = 3;
            // 
            // barButtonItemEdit
            // 
            resources.ApplyResources(this.barButtonItemEdit, "barButtonItemEdit");
            this.barButtonItemEdit.Id = 0;
            this.barButtonItemEdit.Name = "barButtonItemEdit";
            this.barButtonItemEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemEdit_ItemClick);
            // 
            // barButtonItemRestore
            // 
            resources.ApplyResources(this.barButtonItemRestore, "barButtonItemRestore");
            this.barButtonItemRestore.Id = 1;
            this.barButtonItemRestore.Name = "barButtonItemRestore";
            this.barButtonItemRestore.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRestore_ItemClick);
            // 
            // barButtonItemDelete
            // 
            resources.ApplyResources(this.barButtonItemDelete, "barButtonItemDelete");
            this.barButtonItemDelete.Id = 2;
            this.barButtonItemDelete.Name = "barButtonItemDelete";
            this.barButtonItemDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDelete_ItemClick);
            // 
            // popupMenuActions
            // 
            this.popupMenuActions.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemRestore),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDelete)});
            this.popupMenuActions.Manager = this.barManager;
            this.popupMenuActions.Name = "popupMenuActions";
            this.popupMenuActions.BeforePopup += new System.ComponentModel.CancelEventHandler(this.popupMenuActions_BeforePopup);
            // 
            // buttonActions
            // 
            this.buttonActions.DropDownArrowStyle = DevExpress.XtraEditors.DropDownArrowStyle.Hide;
            this.buttonActions.DropDownControl = this.popupMenuActions;
            resources.ApplyResources(this.buttonActions, "buttonActions");
            this.buttonActions.MenuManager = this.barManager;
            this.buttonActions.Name = "buttonActions";
            // 
            // SourceNaturesListView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonActions);
            this.Controls.Add(this.checkEditShowDeleted);
            this.Controls.Add(buttonAdd);
            this.Controls.Add(this.gridSourceNatures);
            this.Name = "SourceNaturesListView";
            ((System.ComponentModel.ISupportInitialize)(this.gridSourceNatures)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewSourceNatures)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowDeleted.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuActions)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid         gridSourceNatures;
        private DevExpress.XtraGrid.Views.Grid.GridView              viewSourceNatures;
        private DevExpress.XtraGrid.Columns.GridColumn               gridColumnCode;
        private DevExpress.XtraGrid.Columns.GridColumn               gridColumnName;
        private DevExpress.XtraGrid.Columns.GridColumn               gridColumnTwoLetterCode;
        private DevExpress.XtraGrid.Columns.GridColumn               gridColumnThreeLetterCode;
        private DevExpress.XtraGrid.Columns.GridColumn               gridColumnDeleted;
        private DevExpress.XtraEditors.CheckEdit                     checkEditShowDeleted;
        private DevExpress.XtraBars.BarManager                       barManager;
        private DevExpress.XtraEditors.DropDownButton                buttonActions;
        private DevExpress.XtraBars.PopupMenu                        popupMenuActions;
        private DevExpress.XtraBars.BarButtonItem                    barButtonItemEdit;
        private DevExpress.XtraBars.BarButtonItem                    barButtonItemRestore;
        private DevExpress.XtraBars.BarButtonItem                    barButtonItemDelete;
    }
}
