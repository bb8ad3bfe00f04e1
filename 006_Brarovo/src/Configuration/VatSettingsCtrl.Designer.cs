namespace Brarovo.Configuration
{
  partial class VatSettingsCtrl
  {
    private System.ComponentModel.IContainer components = null;
    private DevExpress.XtraEditors.GroupControl groupNdsMap;
    private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid gdVatMap;
    private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView gvVatMap;
    private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cbTaxCategory;
    private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn gcOrderType;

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

    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VatSettingsCtrl));
      Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory defaultMenuItemsFactory = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
      this.groupNdsMap = new DevExpress.XtraEditors.GroupControl();
      this.gdVatMap = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
      this.gvVatMap = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView();
      this.gcOrderType = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
      this.cbTaxCategory = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
      ((System.ComponentModel.ISupportInitialize)(this.groupNdsMap)).BeginInit();
      this.groupNdsMap.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.gdVatMap)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gvVatMap)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cbTaxCategory)).BeginInit();
      this.SuspendLayout();
      // 
      // groupNdsMap
      // 
      this.groupNdsMap.Controls.Add(this.gdVatMap);
      resources.ApplyResources(this.groupNdsMap, "groupNdsMap");
      this.groupNdsMap.Name = "groupNdsMap";
      // 
      // gdVatMap
      // 
      this.gdVatMap.ColumnsRemovingAvailable = true;
      resources.ApplyResources(this.gdVatMap, "gdVatMap");
      this.gdVatMap.MainView = this.gvVatMap;
      this.gdVatMap.MenuItemsFactory = defaultMenuItemsFactory;
      this.gdVatMap.Name = "gdVatMap";
      this.gdVatMap.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cbTaxCategory});
      this.gdVatMap.RestoreLayout = true;
      this.gdVatMap.SaveLayout = false;
      this.gdVatMap.ShowAddMenuItem = false;
      this.gdVatMap.ShowClipboardMenu = false;
      this.gdVatMap.ShowContextMenu = false;
      this.gdVatMap.ShowDeleteMenuItem = false;
      this.gdVatMap.ShowEditMenuItem = false;
      this.gdVatMap.UseMultyColumnSortHelper = false;
      this.gdVatMap.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvVatMap});
      // 
      // gvVatMap
      // 
      this.gvVatMap.AllowCopy = false;
      this.gvVatMap.AllowCut = false;
      this.gvVatMap.AllowPaste = false;
      this.gvVatMap.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gvVatMap.Appearance.FocusedCell.BackColor")));
      this.gvVatMap.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gvVatMap.Appearance.FocusedCell.ForeColor")));
      this.gvVatMap.Appearance.FocusedCell.Options.UseBackColor = true;
      this.gvVatMap.Appearance.FocusedCell.Options.UseForeColor = true;
      this.gvVatMap.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gvVatMap.Appearance.FocusedRow.BackColor")));
      this.gvVatMap.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gvVatMap.Appearance.FocusedRow.ForeColor")));
      this.gvVatMap.Appearance.FocusedRow.Options.UseBackColor = true;
      this.gvVatMap.Appearance.FocusedRow.Options.UseForeColor = true;
      this.gvVatMap.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gvVatMap.Appearance.HideSelectionRow.BackColor")));
      this.gvVatMap.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gvVatMap.Appearance.HideSelectionRow.ForeColor")));
      this.gvVatMap.Appearance.HideSelectionRow.Options.UseBackColor = true;
      this.gvVatMap.Appearance.HideSelectionRow.Options.UseForeColor = true;
      this.gvVatMap.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gvVatMap.Appearance.HorzLine.BackColor")));
      this.gvVatMap.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("gvVatMap.Appearance.HorzLine.ForeColor")));
      this.gvVatMap.Appearance.HorzLine.Options.UseBackColor = true;
      this.gvVatMap.Appearance.HorzLine.Options.UseForeColor = true;
      this.gvVatMap.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gvVatMap.Appearance.OddRow.BackColor")));
      this.gvVatMap.Appearance.OddRow.Options.UseBackColor = true;
      this.gvVatMap.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gvVatMap.Appearance.SelectedRow.BackColor")));
      this.gvVatMap.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gvVatMap.Appearance.SelectedRow.ForeColor")));
      this.gvVatMap.Appearance.SelectedRow.Options.UseBackColor = true;
      this.gvVatMap.Appearance.SelectedRow.Options.UseForeColor = true;
      this.gvVatMap.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcOrderType});
      this.gvVatMap.GridControl = this.gdVatMap;
      this.gvVatMap.Name = "gvVatMap";
      this.gvVatMap.OptionsCustomization.AllowColumnMoving = false;
      this.gvVatMap.OptionsCustomization.AllowFilter = false;
      this.gvVatMap.OptionsCustomization.AllowGroup = false;
      this.gvVatMap.OptionsCustomization.AllowSort = false;
      this.gvVatMap.OptionsDetail.AllowZoomDetail = false;
      this.gvVatMap.OptionsDetail.EnableMasterViewMode = false;
      this.gvVatMap.OptionsDetail.ShowDetailTabs = false;
      this.gvVatMap.OptionsDetail.SmartDetailExpand = false;
      this.gvVatMap.OptionsFilter.AllowColumnMRUFilterList = false;
      this.gvVatMap.OptionsFilter.AllowMRUFilterList = false;
      this.gvVatMap.OptionsMenu.EnableColumnMenu = false;
      this.gvVatMap.OptionsMenu.EnableFooterMenu = false;
      this.gvVatMap.OptionsMenu.EnableGroupPanelMenu = false;
      this.gvVatMap.OptionsNavigation.EnterMoveNextColumn = true;
      this.gvVatMap.OptionsView.ColumnAutoWidth = false;
      this.gvVatMap.OptionsView.EnableAppearanceOddRow = true;
      this.gvVatMap.OptionsView.ShowDetailButtons = false;
      this.gvVatMap.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
      this.gvVatMap.OptionsView.ShowGroupPanel = false;
      this.gvVatMap.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvVatMap_RowCellStyle);
      this.gvVatMap.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gvVatMap_CustomUnboundColumnData);
      // 
      // gcOrderType
      // 
      this.gcOrderType.BoundedDataId = null;
      resources.ApplyResources(this.gcOrderType, "gcOrderType");
      this.gcOrderType.FieldName = "OrderTypeName";
      this.gcOrderType.Name = "gcOrderType";
      // 
      // cbTaxCategory
      // 
      this.cbTaxCategory.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
      this.cbTaxCategory.AutoComplete = false;
      resources.ApplyResources(this.cbTaxCategory, "cbTaxCategory");
      this.cbTaxCategory.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbTaxCategory.Buttons"))))});
      this.cbTaxCategory.Name = "cbTaxCategory";
      this.cbTaxCategory.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
      // 
      // VatSettingsCtrl
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.groupNdsMap);
      this.Name = "VatSettingsCtrl";
      ((System.ComponentModel.ISupportInitialize)(this.groupNdsMap)).EndInit();
      this.groupNdsMap.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.gdVatMap)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gvVatMap)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cbTaxCategory)).EndInit();
      this.ResumeLayout(false);
    }
  }
}
