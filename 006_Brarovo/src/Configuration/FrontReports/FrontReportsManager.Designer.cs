namespace Brarovo.Configuration.FrontReports
{
   partial class FrontReportsManager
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
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrontReportsManager));
         Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory defaultMenuItemsFactory1 = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
         this.buttonGroup = new DevExpress.XtraEditors.SimpleButton();
         this.buttonNew = new DevExpress.XtraEditors.SimpleButton();
         this.checkDeleted = new DevExpress.XtraEditors.CheckEdit();
         this.gridFrontReports = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
         this.gridViewFrontReports = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView();
         this.columnCategoryName = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
         this.columnName = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
         this.columnReportType = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
         this.columnReportSource = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
         this.columnDeleted = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
         this.buttonRefresh = new Brarovo.Framework.UI.Common.ActiveButton();
         ((System.ComponentModel.ISupportInitialize)(this.checkDeleted.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.gridFrontReports)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.gridViewFrontReports)).BeginInit();
         this.SuspendLayout();
         // 
         // buttonGroup
         // 
         resources.ApplyResources(this.buttonGroup, "buttonGroup");
         this.buttonGroup.Name = "buttonGroup";
         this.buttonGroup.Click += new System.EventHandler(this.buttonGroup_Click);
         // 
         // buttonNew
         // 
         resources.ApplyResources(this.buttonNew, "buttonNew");
         this.buttonNew.Name = "buttonNew";
         this.buttonNew.Click += new System.EventHandler(this.buttonNew_Click);
         // 
         // checkDeleted
         // 
         resources.ApplyResources(this.checkDeleted, "checkDeleted");
         this.checkDeleted.Name = "checkDeleted";
         this.checkDeleted.Properties.Caption = resources.GetString("checkDeleted.Properties.Caption");
         this.checkDeleted.CheckedChanged += new System.EventHandler(this.checkDeleted_CheckedChanged);
         // 
         // gridFrontReports
         // 
         resources.ApplyResources(this.gridFrontReports, "gridFrontReports");
         this.gridFrontReports.ColumnsRemovingAvailable = false;
         this.gridFrontReports.MainView = this.gridViewFrontReports;
         this.gridFrontReports.MenuItemsFactory = defaultMenuItemsFactory1;
         this.gridFrontReports.Name = "gridFrontReports";
         this.gridFrontReports.RestoreLayout = true;
         this.gridFrontReports.SaveLayout = false;
         this.gridFrontReports.ShowAddMenuItem = false;
         this.gridFrontReports.ShowClipboardMenu = false;
         this.gridFrontReports.ShowContextMenu = false;
         this.gridFrontReports.ShowDeleteMenuItem = false;
         this.gridFrontReports.ShowEditMenuItem = false;
         this.gridFrontReports.UseMultyColumnSortHelper = false;
         this.gridFrontReports.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewFrontReports});
         this.gridFrontReports.DoubleClick += new System.EventHandler(this.gridFrontReports_DoubleClick);
         this.gridFrontReports.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridFrontReports_KeyDown);
         // 
         // gridViewFrontReports
         // 
         this.gridViewFrontReports.AllowCopy = false;
         this.gridViewFrontReports.AllowCut = false;
         this.gridViewFrontReports.AllowPaste = false;
         this.gridViewFrontReports.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewFrontReports.Appearance.FocusedCell.BackColor")));
         this.gridViewFrontReports.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewFrontReports.Appearance.FocusedCell.ForeColor")));
         this.gridViewFrontReports.Appearance.FocusedCell.Options.UseBackColor = true;
         this.gridViewFrontReports.Appearance.FocusedCell.Options.UseForeColor = true;
         this.gridViewFrontReports.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewFrontReports.Appearance.FocusedRow.BackColor")));
         this.gridViewFrontReports.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewFrontReports.Appearance.FocusedRow.ForeColor")));
         this.gridViewFrontReports.Appearance.FocusedRow.Options.UseBackColor = true;
         this.gridViewFrontReports.Appearance.FocusedRow.Options.UseForeColor = true;
         this.gridViewFrontReports.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewFrontReports.Appearance.HideSelectionRow.BackColor")));
         this.gridViewFrontReports.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewFrontReports.Appearance.HideSelectionRow.ForeColor")));
         this.gridViewFrontReports.Appearance.HideSelectionRow.Options.UseBackColor = true;
         this.gridViewFrontReports.Appearance.HideSelectionRow.Options.UseForeColor = true;
         this.gridViewFrontReports.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewFrontReports.Appearance.HorzLine.BackColor")));
         this.gridViewFrontReports.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewFrontReports.Appearance.HorzLine.ForeColor")));
         this.gridViewFrontReports.Appearance.HorzLine.Options.UseBackColor = true;
         this.gridViewFrontReports.Appearance.HorzLine.Options.UseForeColor = true;
         this.gridViewFrontReports.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewFrontReports.Appearance.OddRow.BackColor")));
         this.gridViewFrontReports.Appearance.OddRow.Options.UseBackColor = true;
         this.gridViewFrontReports.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewFrontReports.Appearance.SelectedRow.BackColor")));
         this.gridViewFrontReports.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewFrontReports.Appearance.SelectedRow.ForeColor")));
         this.gridViewFrontReports.Appearance.SelectedRow.Options.UseBackColor = true;
         this.gridViewFrontReports.Appearance.SelectedRow.Options.UseForeColor = true;
         this.gridViewFrontReports.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.columnCategoryName,
            this.columnName,
            this.columnReportType,
            this.columnReportSource,
            this.columnDeleted});
         this.gridViewFrontReports.GridControl = this.gridFrontReports;
         this.gridViewFrontReports.Name = "gridViewFrontReports";
         this.gridViewFrontReports.OptionsBehavior.Editable = false;
         this.gridViewFrontReports.OptionsCustomization.AllowColumnMoving = false;
         this.gridViewFrontReports.OptionsFilter.AllowColumnMRUFilterList = false;
         this.gridViewFrontReports.OptionsFilter.AllowFilterEditor = false;
         this.gridViewFrontReports.OptionsFilter.AllowMRUFilterList = false;
         this.gridViewFrontReports.OptionsMenu.EnableColumnMenu = false;
         this.gridViewFrontReports.OptionsMenu.EnableFooterMenu = false;
         this.gridViewFrontReports.OptionsMenu.EnableGroupPanelMenu = false;
         this.gridViewFrontReports.OptionsSelection.EnableAppearanceFocusedCell = false;
         this.gridViewFrontReports.OptionsView.ColumnAutoWidth = false;
         this.gridViewFrontReports.OptionsView.EnableAppearanceOddRow = true;
         this.gridViewFrontReports.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
         this.gridViewFrontReports.OptionsView.ShowGroupPanel = false;
         this.gridViewFrontReports.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.columnName, DevExpress.Data.ColumnSortOrder.Ascending)});
         this.gridViewFrontReports.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridViewFrontReports_PopupMenuShowing);
         // 
         // columnCategoryName
         // 
         this.columnCategoryName.BoundedDataId = null;
         resources.ApplyResources(this.columnCategoryName, "columnCategoryName");
         this.columnCategoryName.FieldName = "CategoryName";
         this.columnCategoryName.Name = "columnCategoryName";
         this.columnCategoryName.OptionsColumn.AllowMove = false;
         this.columnCategoryName.OptionsColumn.FixedWidth = true;
         this.columnCategoryName.OptionsFilter.AllowAutoFilter = false;
         this.columnCategoryName.OptionsFilter.AllowFilter = false;
         // 
         // columnName
         // 
         this.columnName.BoundedDataId = null;
         resources.ApplyResources(this.columnName, "columnName");
         this.columnName.FieldName = "Name";
         this.columnName.Name = "columnName";
         this.columnName.OptionsColumn.AllowMove = false;
         this.columnName.OptionsColumn.FixedWidth = true;
         this.columnName.OptionsFilter.AllowAutoFilter = false;
         this.columnName.OptionsFilter.AllowFilter = false;
         // 
         // columnReportType
         // 
         this.columnReportType.BoundedDataId = null;
         resources.ApplyResources(this.columnReportType, "columnReportType");
         this.columnReportType.FieldName = "ReportType";
         this.columnReportType.Name = "columnReportType";
         this.columnReportType.OptionsColumn.AllowMove = false;
         this.columnReportType.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
         this.columnReportType.OptionsColumn.FixedWidth = true;
         this.columnReportType.OptionsFilter.AllowAutoFilter = false;
         this.columnReportType.OptionsFilter.AllowFilter = false;
         this.columnReportType.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
         // 
         // columnReportSource
         // 
         this.columnReportSource.BoundedDataId = null;
         resources.ApplyResources(this.columnReportSource, "columnReportSource");
         this.columnReportSource.FieldName = "ReportSource";
         this.columnReportSource.Name = "columnReportSource";
         this.columnReportSource.OptionsColumn.AllowMove = false;
         this.columnReportSource.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
         this.columnReportSource.OptionsColumn.FixedWidth = true;
         this.columnReportSource.OptionsFilter.AllowAutoFilter = false;
         this.columnReportSource.OptionsFilter.AllowFilter = false;
         this.columnReportSource.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
         // 
         // columnDeleted
         // 
         this.columnDeleted.BoundedDataId = null;
         resources.ApplyResources(this.columnDeleted, "columnDeleted");
         this.columnDeleted.FieldName = "Deleted";
         this.columnDeleted.Name = "columnDeleted";
         this.columnDeleted.OptionsColumn.AllowMove = false;
         this.columnDeleted.OptionsColumn.FixedWidth = true;
         this.columnDeleted.OptionsFilter.AllowAutoFilter = false;
         this.columnDeleted.OptionsFilter.AllowFilter = false;
         // 
         // buttonRefresh
         // 
         resources.ApplyResources(this.buttonRefresh, "buttonRefresh");
         this.buttonRefresh.Name = "buttonRefresh";
         this.buttonRefresh.SubscribedControls = null;
         this.buttonRefresh.Type = default(Brarovo.Framework.UI.Common.ActiveButtonType);
         this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
         // 
         // FrontReportsManager
         // 
         resources.ApplyResources(this, "$this");
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.Controls.Add(this.buttonRefresh);
         this.Controls.Add(this.gridFrontReports);
         this.Controls.Add(this.checkDeleted);
         this.Controls.Add(this.buttonNew);
         this.Controls.Add(this.buttonGroup);
         this.Name = "FrontReportsManager";
         ((System.ComponentModel.ISupportInitialize)(this.checkDeleted.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.gridFrontReports)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.gridViewFrontReports)).EndInit();
         this.ResumeLayout(false);
      }

      #endregion

      private DevExpress.XtraEditors.SimpleButton buttonGroup;
      private DevExpress.XtraEditors.SimpleButton buttonNew;
      private DevExpress.XtraEditors.CheckEdit checkDeleted;
      private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid gridFrontReports;
      private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView gridViewFrontReports;
      private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnCategoryName;
      private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnName;
      private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnDeleted;
      private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnReportType;
      private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnReportSource;
      private Brarovo.Framework.UI.Common.ActiveButton buttonRefresh;
   }
}
