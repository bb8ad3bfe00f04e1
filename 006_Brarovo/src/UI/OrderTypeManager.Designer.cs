namespace Brarovo.UI
{
    partial class OrderTypeManager
    {
        private System.ComponentModel.IContainer components;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid gridOrderType;
        private DevExpress.XtraEditors.SimpleButton buttonNew;
        private DevExpress.XtraEditors.CheckEdit checkDeleted;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView gridViewOrderType;
        private DevExpress.XtraGrid.Columns.GridColumn columnIsDefault;
        private DevExpress.XtraGrid.Columns.GridColumn columnDeleted;
        private DevExpress.XtraGrid.Columns.GridColumn ColumnName;
        private DevExpress.XtraGrid.Columns.GridColumn columnType;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(OrderTypeManager));
            var menuItemsFactory = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
            gridOrderType = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
            gridViewOrderType = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView();
            ColumnName = new DevExpress.XtraGrid.Columns.GridColumn();
            columnType = new DevExpress.XtraGrid.Columns.GridColumn();
            columnIsDefault = new DevExpress.XtraGrid.Columns.GridColumn();
            columnDeleted = new DevExpress.XtraGrid.Columns.GridColumn();
            buttonNew = new DevExpress.XtraEditors.SimpleButton();
            checkDeleted = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)gridOrderType).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewOrderType).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkDeleted.Properties).BeginInit();
            SuspendLayout();
            // 
            // gridOrderType
            // 
            resources.ApplyResources(gridOrderType, "gridOrderType");
            gridOrderType.ColumnsRemovingAvailable = false;
            gridOrderType.MainView = gridViewOrderType;
            gridOrderType.MenuItemsFactory = menuItemsFactory;
            gridOrderType.Name = "gridOrderType";
            gridOrderType.RestoreLayout = true;
            gridOrderType.SaveLayout = false;
            gridOrderType.ShowAddMenuItem = false;
            gridOrderType.ShowClipboardMenu = false;
            gridOrderType.ShowContextMenu = false;
            gridOrderType.ShowDeleteMenuItem = false;
            gridOrderType.ShowEditMenuItem = false;
            gridOrderType.UseMultyColumnSortHelper = false;
            gridOrderType.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewOrderType });
            gridOrderType.DoubleClick += gridOrderType_DoubleClick;
            gridOrderType.KeyDown += gridOrderType_KeyDown;
            // 
            // gridViewOrderType
            // 
            gridViewOrderType.AllowCopy = false;
            gridViewOrderType.AllowCut = false;
            gridViewOrderType.AllowPaste = false;
            gridViewOrderType.Appearance.FocusedCell.BackColor = (System.Drawing.Color)resources.GetObject("gridViewOrderType.Appearance.FocusedCell.BackColor");
            gridViewOrderType.Appearance.FocusedCell.ForeColor = (System.Drawing.Color)resources.GetObject("gridViewOrderType.Appearance.FocusedCell.ForeColor");
            gridViewOrderType.Appearance.FocusedCell.Options.UseBackColor = true;
            gridViewOrderType.Appearance.FocusedCell.Options.UseForeColor = true;
            gridViewOrderType.Appearance.FocusedRow.BackColor = (System.Drawing.Color)resources.GetObject("gridViewOrderType.Appearance.FocusedRow.BackColor");
            gridViewOrderType.Appearance.FocusedRow.ForeColor = (System.Drawing.Color)resources.GetObject("gridViewOrderType.Appearance.FocusedRow.ForeColor");
            gridViewOrderType.Appearance.FocusedRow.Options.UseBackColor = true;
            gridViewOrderType.Appearance.FocusedRow.Options.UseForeColor = true;
            gridViewOrderType.Appearance.HideSelectionRow.BackColor = (System.Drawing.Color)resources.GetObject("gridViewOrderType.Appearance.HideSelectionRow.BackColor");
            gridViewOrderType.Appearance.HideSelectionRow.ForeColor = (System.Drawing.Color)resources.GetObject("gridViewOrderType.Appearance.HideSelectionRow.ForeColor");
            gridViewOrderType.Appearance.HideSelectionRow.Options.UseBackColor = true;
            gridViewOrderType.Appearance.HideSelectionRow.Options.UseForeColor = true;
            gridViewOrderType.Appearance.HorzLine.BackColor = (System.Drawing.Color)resources.GetObject("gridViewOrderType.Appearance.HorzLine.BackColor");
            gridViewOrderType.Appearance.HorzLine.ForeColor = (System.Drawing.Color)resources.GetObject("gridViewOrderType.Appearance.HorzLine.ForeColor");
            gridViewOrderType.Appearance.HorzLine.Options.UseBackColor = true;
            gridViewOrderType.Appearance.HorzLine.Options.UseForeColor = true;
            gridViewOrderType.Appearance.OddRow.BackColor = (System.Drawing.Color)resources.GetObject("gridViewOrderType.Appearance.OddRow.BackColor");
            gridViewOrderType.Appearance.OddRow.Options.UseBackColor = true;
            gridViewOrderType.Appearance.SelectedRow.BackColor = (System.Drawing.Color)resources.GetObject("gridViewOrderType.Appearance.SelectedRow.BackColor");
            gridViewOrderType.Appearance.SelectedRow.ForeColor = (System.Drawing.Color)resources.GetObject("gridViewOrderType.Appearance.SelectedRow.ForeColor");
            gridViewOrderType.Appearance.SelectedRow.Options.UseBackColor = true;
            gridViewOrderType.Appearance.SelectedRow.Options.UseForeColor = true;
            gridViewOrderType.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { ColumnName, columnType, columnIsDefault, columnDeleted });
            gridViewOrderType.GridControl = gridOrderType;
            gridViewOrderType.Name = "gridViewOrderType";
            gridViewOrderType.OptionsBehavior.Editable = false;
            gridViewOrderType.OptionsCustomization.AllowColumnMoving = false;
            gridViewOrderType.OptionsFilter.AllowColumnMRUFilterList = false;
            gridViewOrderType.OptionsFilter.AllowFilterEditor = false;
            gridViewOrderType.OptionsFilter.AllowMRUFilterList = false;
            gridViewOrderType.OptionsMenu.EnableColumnMenu = false;
            gridViewOrderType.OptionsMenu.EnableFooterMenu = false;
            gridViewOrderType.OptionsMenu.EnableGroupPanelMenu = false;
            gridViewOrderType.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridViewOrderType.OptionsView.ColumnAutoWidth = false;
            gridViewOrderType.OptionsView.EnableAppearanceOddRow = true;
            gridViewOrderType.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            gridViewOrderType.OptionsView.ShowGroupPanel = false;
            gridViewOrderType.ShowGridMenu += gridOrderType_ShowGridMenu;
            // 
            // ColumnName
            // 
            resources.ApplyResources(ColumnName, "ColumnName");
            ColumnName.FieldName = "Name";
            ColumnName.Name = "ColumnName";
            ColumnName.OptionsColumn.AllowMove = false;
            ColumnName.OptionsColumn.FixedWidth = true;
            ColumnName.OptionsFilter.AllowAutoFilter = false;
            ColumnName.OptionsFilter.AllowFilter = false;
            // 
            // columnType
            // 
            resources.ApplyResources(columnType, "columnType");
            columnType.FieldName = "Type";
            columnType.Name = "columnType";
            columnType.OptionsColumn.AllowMove = false;
            columnType.OptionsColumn.FixedWidth = true;
            columnType.OptionsFilter.AllowAutoFilter = false;
            columnType.OptionsFilter.AllowFilter = false;
            // 
            // columnIsDefault
            // 
            resources.ApplyResources(columnIsDefault, "columnIsDefault");
            columnIsDefault.FieldName = "IsDefault";
            columnIsDefault.Name = "columnIsDefault";
            columnIsDefault.OptionsColumn.AllowMove = false;
            columnIsDefault.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            columnIsDefault.OptionsColumn.FixedWidth = true;
            columnIsDefault.OptionsFilter.AllowAutoFilter = false;
            columnIsDefault.OptionsFilter.AllowFilter = false;
            // 
            // columnDeleted
            // 
            resources.ApplyResources(columnDeleted, "columnDeleted");
            columnDeleted.FieldName = "Deleted";
            columnDeleted.Name = "columnDeleted";
            columnDeleted.OptionsColumn.AllowMove = false;
            columnDeleted.OptionsColumn.FixedWidth = true;
            columnDeleted.OptionsFilter.AllowAutoFilter = false;
            columnDeleted.OptionsFilter.AllowFilter = false;
            // 
            // buttonNew
            // 
            resources.ApplyResources(buttonNew, "buttonNew");
            buttonNew.Name = "buttonNew";
            buttonNew.Click += buttonNew_Click;
            // 
            // checkDeleted
            // 
            resources.ApplyResources(checkDeleted, "checkDeleted");
            checkDeleted.Name = "checkDeleted";
            checkDeleted.Properties.Caption = resources.GetString("checkDeleted.Properties.Caption");
            checkDeleted.CheckedChanged += checkDeleted_CheckedChanged;
            // 
            // OrderTypeManager
            // 
            Controls.Add(checkDeleted);
            Controls.Add(buttonNew);
            Controls.Add(gridOrderType);
            Name = "OrderTypeManager";
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)gridOrderType).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewOrderType).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkDeleted.Properties).EndInit();
            ResumeLayout(false);
        }
    }
}
