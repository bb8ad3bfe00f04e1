namespace Brarovo.UI.NomenclatureManagement {
    partial class TabVersion {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.Columns.GridColumn columnNumber;
        private Common.Controls.BrarovoGrid.BrarovoGrid gridVersions;
        private Common.Controls.BrarovoGrid.BrarovoGridColumn columnMain;
        private DevExpress.XtraGrid.Columns.GridColumn columnProduct;
        private DevExpress.XtraGrid.Columns.GridColumn columnMeasureUnit;
        private DevExpress.XtraGrid.Columns.GridColumn columnAmmountInMU;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit;
        private Common.Controls.BrarovoGrid.BrarovoGrid gridStrategy;
        private Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnDepartment;
        private Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnStrategy;
        private Common.Controls.BrarovoGrid.BrarovoGridView gridViewVersions;
        private Common.Controls.BrarovoGrid.BrarovoBandedGridView gridViewStrategy;
        private System.Windows.Forms.ContextMenuStrip contextMenuVersions;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemCopyTo;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditStrategy;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnStrategyCaption;
        private DevExpress.XtraVerticalGrid.VGridControl verticalVersionsGrid;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit verticalVersionsRepositoryItemCheckEdit;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemTransposeVersionsGrid;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TabVersion));
            Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory defaultMenuItemsFactory = new Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
            Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory defaultMenuItemsFactory1 = new Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.verticalVersionsGrid = new DevExpress.XtraVerticalGrid.VGridControl();
            this.verticalVersionsRepositoryItemCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridVersions = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
            this.gridViewVersions = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView();
            this.columnNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnProduct = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnMeasureUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnAmmountInMU = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnMain = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.repositoryItemCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridStrategy = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
            this.gridViewStrategy = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnDepartment = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnStrategy = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.repositoryItemCheckEditStrategy = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.columnStrategyCaption = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.components = new System.ComponentModel.Container();
            this.contextMenuVersions = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemTransposeVersionsGrid = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemCopyTo = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.verticalVersionsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.verticalVersionsRepositoryItemCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridVersions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVersions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridStrategy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewStrategy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditStrategy)).BeginInit();
            this.contextMenuVersions.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            resources.ApplyResources(this.splitContainerControl1, "splitContainerControl1");
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.verticalVersionsGrid);
            this.splitContainerControl1.Panel1.Controls.Add(this.gridVersions);
            this.splitContainerControl1.Panel1.MinSize = 450;
            resources.ApplyResources(this.splitContainerControl1.Panel1, "splitContainerControl1.Panel1");
            this.splitContainerControl1.Panel2.Controls.Add(this.gridStrategy);
            this.splitContainerControl1.Panel2.MinSize = 200;
            resources.ApplyResources(this.splitContainerControl1.Panel2, "splitContainerControl1.Panel2");
            this.splitContainerControl1.SplitterPosition = 715;
            this.splitContainerControl1.DoubleClick += new System.EventHandler(this.splitContainerControl1_DoubleClick);
            // 
            // verticalVersionsGrid
            // 
            this.verticalVersionsGrid.Appearance.ReadOnlyRecordValue.ForeColor = ((System.Drawing.Color)(resources.GetObject("verticalVersionsGrid.Appearance.ReadOnlyRecordValue.ForeColor")));
            this.verticalVersionsGrid.Appearance.ReadOnlyRecordValue.Options.UseForeColor = true;
            this.verticalVersionsGrid.Appearance.ReadOnlyRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("verticalVersionsGrid.Appearance.ReadOnlyRow.ForeColor")));
            this.verticalVersionsGrid.Appearance.ReadOnlyRow.Options.UseForeColor = true;
            resources.ApplyResources(this.verticalVersionsGrid, "verticalVersionsGrid");
            this.verticalVersionsGrid.Name = "verticalVersionsGrid";
            this.verticalVersionsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[]{
            this.verticalVersionsRepositoryItemCheckEdit});
            this.verticalVersionsGrid.CustomUnboundData += new DevExpress.XtraVerticalGrid.Events.CustomDataEventHandler(this.verticalVersionsGrid_CustomUnboundData);
            this.verticalVersionsGrid.CellValueChanged += new DevExpress.XtraVerticalGrid.Events.CellValueChangedEventHandler(this.verticalVersionsGrid_CellValueChanged);
            this.verticalVersionsGrid.MouseClick += new System.Windows.Forms.MouseEventHandler(this.verticalVersionsGrid_MouseClick);
            // 
            // verticalVersionsRepositoryItemCheckEdit
            // 
            resources.ApplyResources(this.verticalVersionsRepositoryItemCheckEdit, "verticalVersionsRepositoryItemCheckEdit");
            this.verticalVersionsRepositoryItemCheckEdit.Name = "verticalVersionsRepositoryItemCheckEdit";
            this.verticalVersionsRepositoryItemCheckEdit.QueryValueByCheckState += new DevExpress.XtraEditors.Controls.QueryValueByCheckStateEventHandler(this.verticalVersionsRepositoryItemCheckEdit_QueryValueByCheckState);
            // 
            // gridVersions
            // 
            this.gridVersions.ColumnsRemovingAvailable = true;
            resources.ApplyResources(this.gridVersions, "gridVersions");
            this.gridVersions.EmbeddedNavigator.Name = "";
            this.gridVersions.MainView = this.gridViewVersions;
            this.gridVersions.MenuItemsFactory = defaultMenuItemsFactory;
            this.gridVersions.Name = "gridVersions";
            this.gridVersions.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit});
            this.gridVersions.RestoreLayout = true;
            this.gridVersions.SaveLayout = false;
            this.gridVersions.ShowAddMenuItem = false;
            this.gridVersions.ShowClipboardMenu = false;
            this.gridVersions.ShowContextMenu = true;
            this.gridVersions.ShowDeleteMenuItem = false;
            this.gridVersions.ShowEditMenuItem = false;
            this.gridVersions.UseMultyColumnSortHelper = false;
            this.gridVersions.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewVersions});
            this.gridVersions.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gridVersions_MouseClick);
            // 
            // gridViewVersions
            // 
            this.gridViewVersions.AllowCopy = false;
            this.gridViewVersions.AllowCut = false;
            this.gridViewVersions.AllowPaste = false;
            this.gridViewVersions.Appearance.FocusedCell.BackColor = System.Drawing.Color.LightSteelBlue;
            this.gridViewVersions.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.gridViewVersions.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewVersions.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridViewVersions.Appearance.FocusedRow.BackColor = System.Drawing.Color.LightSteelBlue;
            this.gridViewVersions.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewVersions.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewVersions.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewVersions.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.LightSteelBlue;
            this.gridViewVersions.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewVersions.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewVersions.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewVersions.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.gridViewVersions.Appearance.HorzLine.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.gridViewVersions.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridViewVersions.Appearance.HorzLine.Options.UseForeColor = true;
            this.gridViewVersions.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.gridViewVersions.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewVersions.Appearance.SelectedRow.BackColor = System.Drawing.Color.LightSteelBlue;
            this.gridViewVersions.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewVersions.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewVersions.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridViewVersions.ColumnPanelRowHeight = 50;
            this.gridViewVersions.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.columnNumber,
            this.columnProduct,
            this.columnMeasureUnit,
            this.columnAmmountInMU,
            this.columnMain});
            this.gridViewVersions.GridControl = this.gridVersions;
            this.gridViewVersions.Name = "gridViewVersions";
            this.gridViewVersions.OptionsBehavior.AutoPopulateColumns = false;
            this.gridViewVersions.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewVersions.OptionsCustomization.AllowFilter = false;
            this.gridViewVersions.OptionsCustomization.AllowGroup = false;
            this.gridViewVersions.OptionsCustomization.AllowSort = false;
            this.gridViewVersions.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridViewVersions.OptionsFilter.AllowFilterEditor = false;
            this.gridViewVersions.OptionsFilter.AllowMRUFilterList = false;
            this.gridViewVersions.OptionsMenu.EnableColumnMenu = false;
            this.gridViewVersions.OptionsMenu.EnableFooterMenu = false;
            this.gridViewVersions.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewVersions.OptionsView.ColumnAutoWidth = false;
            this.gridViewVersions.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewVersions.OptionsView.ShowDetailButtons = false;
            this.gridViewVersions.OptionsView.ShowGroupPanel = false;
            this.gridViewVersions.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.columnNumber, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridViewVersions.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridViewDetails_CustomUnboundColumnData);
            this.gridViewVersions.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewDetails_CellValueChanged);
            // 
            // columnNumber
            // 
            resources.ApplyResources(this.columnNumber, "columnNumber");
            this.columnNumber.FieldName = "Number";
            this.columnNumber.Name = "columnNumber";
            this.columnNumber.OptionsColumn.AllowEdit = false;
            this.columnNumber.OptionsColumn.AllowFocus = false;
            this.columnNumber.OptionsColumn.AllowMove = false;
            this.columnNumber.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.columnNumber.OptionsColumn.FixedWidth = true;
            this.columnNumber.OptionsColumn.ReadOnly = true;
            this.columnNumber.OptionsFilter.AllowAutoFilter = false;
            this.columnNumber.OptionsFilter.AllowFilter = false;
            this.columnNumber.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            // 
            // columnProduct
            // 
            resources.ApplyResources(this.columnProduct, "columnProduct");
            this.columnProduct.FieldName = "Product";
            this.columnProduct.MinWidth = 100;
            this.columnProduct.Name = "columnProduct";
            this.columnProduct.OptionsColumn.AllowEdit = false;
            this.columnProduct.OptionsColumn.AllowFocus = false;
            this.columnProduct.OptionsColumn.AllowMove = false;
            this.columnProduct.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.columnProduct.OptionsColumn.FixedWidth = true;
            this.columnProduct.OptionsColumn.ReadOnly = true;
            // 
            // columnMeasureUnit
            // 
            resources.ApplyResources(this.columnMeasureUnit, "columnMeasureUnit");
            this.columnMeasureUnit.FieldName = "MeasureUnit";
            this.columnMeasureUnit.Name = "columnMeasureUnit";
            this.columnMeasureUnit.OptionsColumn.AllowEdit = false;
            this.columnMeasureUnit.OptionsColumn.AllowMove = false;
            this.columnMeasureUnit.OptionsColumn.FixedWidth = true;
            this.columnMeasureUnit.OptionsColumn.ReadOnly = true;
            // 
            // columnAmmountInMU
            // 
            resources.ApplyResources(this.columnAmmountInMU, "columnAmmountInMU");
            this.columnAmmountInMU.DisplayFormat.FormatString = "f3";
            this.columnAmmountInMU.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnAmmountInMU.FieldName = "AmountInAC";
            this.columnAmmountInMU.Name = "columnAmmountInMU";
            this.columnAmmountInMU.OptionsColumn.AllowEdit = false;
            this.columnAmmountInMU.OptionsColumn.AllowMove = false;
            this.columnAmmountInMU.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.columnAmmountInMU.OptionsColumn.FixedWidth = true;
            this.columnAmmountInMU.OptionsColumn.ReadOnly = true;
            // 
            // columnMain
            // 
            this.columnMain.AppearanceHeader.Options.UseTextOptions = true;
            this.columnMain.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.columnMain.BoundedDataId = null;
            resources.ApplyResources(this.columnMain, "columnMain");
            this.columnMain.FieldName = "CheckedMain";
            this.columnMain.MinWidth = 30;
            this.columnMain.Name = "columnMain";
            // 
            // repositoryItemCheckEdit
            // 
            resources.ApplyResources(this.repositoryItemCheckEdit, "repositoryItemCheckEdit");
            this.repositoryItemCheckEdit.Name = "repositoryItemCheckEdit";
            this.repositoryItemCheckEdit.QueryValueByCheckState += new DevExpress.XtraEditors.Controls.QueryValueByCheckStateEventHandler(this.repositoryItemCheckEdit_QueryValueByCheckState);
            // 
            // gridStrategy
            // 
            this.gridStrategy.ColumnsRemovingAvailable = true;
            resources.ApplyResources(this.gridStrategy, "gridStrategy");
            this.gridStrategy.EmbeddedNavigator.Name = "";
            this.gridStrategy.MainView = this.gridViewStrategy;
            this.gridStrategy.MenuItemsFactory = defaultMenuItemsFactory1;
            this.gridStrategy.Name = "gridStrategy";
            this.gridStrategy.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEditStrategy});
            this.gridStrategy.RestoreLayout = true;
            this.gridStrategy.SaveLayout = false;
            this.gridStrategy.ShowAddMenuItem = false;
            this.gridStrategy.ShowClipboardMenu = false;
            this.gridStrategy.ShowContextMenu = true;
            this.gridStrategy.ShowDeleteMenuItem = false;
            this.gridStrategy.ShowEditMenuItem = false;
            this.gridStrategy.UseMultyColumnSortHelper = false;
            this.gridStrategy.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewStrategy});
            // 
            // gridViewStrategy
            // 
            this.gridViewStrategy.AllowCopy = false;
            this.gridViewStrategy.AllowCut = false;
            this.gridViewStrategy.AllowPaste = false;
            this.gridViewStrategy.Appearance.FocusedCell.BackColor = System.Drawing.Color.LightSteelBlue;
            this.gridViewStrategy.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.gridViewStrategy.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewStrategy.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridViewStrategy.Appearance.FocusedRow.BackColor = System.Drawing.Color.LightSteelBlue;
            this.gridViewStrategy.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewStrategy.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewStrategy.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewStrategy.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.LightSteelBlue;
            this.gridViewStrategy.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewStrategy.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewStrategy.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewStrategy.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.gridViewStrategy.Appearance.HorzLine.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.gridViewStrategy.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridViewStrategy.Appearance.HorzLine.Options.UseForeColor = true;
            this.gridViewStrategy.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.gridViewStrategy.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewStrategy.Appearance.SelectedRow.BackColor = System.Drawing.Color.LightSteelBlue;
            this.gridViewStrategy.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewStrategy.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewStrategy.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridViewStrategy.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand2});
            this.gridViewStrategy.ColumnPanelRowHeight = 25;
            this.gridViewStrategy.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.columnDepartment,
            this.columnStrategy,
            this.columnStrategyCaption});
            this.gridViewStrategy.GridControl = this.gridStrategy;
            this.gridViewStrategy.Name = "gridViewStrategy";
            this.gridViewStrategy.OptionsBehavior.AutoPopulateColumns = false;
            this.gridViewStrategy.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewStrategy.OptionsCustomization.AllowFilter = false;
            this.gridViewStrategy.OptionsCustomization.AllowGroup = false;
            this.gridViewStrategy.OptionsCustomization.AllowSort = false;
            this.gridViewStrategy.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridViewStrategy.OptionsFilter.AllowFilterEditor = false;
            this.gridViewStrategy.OptionsFilter.AllowMRUFilterList = false;
            this.gridViewStrategy.OptionsMenu.EnableColumnMenu = false;
            this.gridViewStrategy.OptionsMenu.EnableFooterMenu = false;
            this.gridViewStrategy.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewStrategy.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewStrategy.OptionsView.ShowColumnHeaders = false;
            this.gridViewStrategy.OptionsView.ShowDetailButtons = false;
            this.gridViewStrategy.OptionsView.ShowGroupPanel = false;
            this.gridViewStrategy.OptionsView.ShowIndicator = false;
            this.gridViewStrategy.SupportSorting = false;
            this.gridViewStrategy.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewStrategy_CellValueChanged);
            // 
            // gridBand1
            // 
            resources.ApplyResources(this.gridBand1, "gridBand1");
            this.gridBand1.Columns.Add(this.columnDepartment);
            // 
            // columnDepartment
            // 
            this.columnDepartment.BoundedDataId = null;
            resources.ApplyResources(this.columnDepartment, "columnDepartment");
            this.columnDepartment.FieldName = "DepartmentEntity";
            this.columnDepartment.Name = "columnDepartment";
            this.columnDepartment.OptionsColumn.AllowEdit = false;
            this.columnDepartment.OptionsColumn.AllowMove = false;
            this.columnDepartment.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.columnDepartment.OptionsColumn.ReadOnly = true;
            this.columnDepartment.SelectAllOnEnter = true;
            // 
            // gridBand2
            // 
            resources.ApplyResources(this.gridBand2, "gridBand2");
            this.gridBand2.Columns.Add(this.columnStrategy);
            this.gridBand2.Columns.Add(this.columnStrategyCaption);
            // 
            // columnStrategy
            // 
            this.columnStrategy.BoundedDataId = null;
            resources.ApplyResources(this.columnStrategy, "columnStrategy");
            this.columnStrategy.ColumnEdit = this.repositoryItemCheckEditStrategy;
            this.columnStrategy.FieldName = "WiteoffStrategy";
            this.columnStrategy.Name = "columnStrategy";
            this.columnStrategy.OptionsColumn.AllowMove = false;
            this.columnStrategy.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.columnStrategy.SelectAllOnEnter = true;
            // 
            // repositoryItemCheckEditStrategy
            // 
            this.repositoryItemCheckEditStrategy.AllowFocused = false;
            resources.ApplyResources(this.repositoryItemCheckEditStrategy, "repositoryItemCheckEditStrategy");
            this.repositoryItemCheckEditStrategy.DisplayFormat.FormatString = "{0}";
            this.repositoryItemCheckEditStrategy.GlyphAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.repositoryItemCheckEditStrategy.Name = "repositoryItemCheckEditStrategy";
            this.repositoryItemCheckEditStrategy.ValueChecked = "Блюдо";
            this.repositoryItemCheckEditStrategy.ValueUnchecked = "Ингредиенты";
            this.repositoryItemCheckEditStrategy.EditValueChanged += new System.EventHandler(this.repositoryItemCheckEditStrategy_EditValueChanged);
            // 
            // columnStrategyCaption
            // 
            this.columnStrategyCaption.BoundedDataId = null;
            resources.ApplyResources(this.columnStrategyCaption, "columnStrategyCaption");
            this.columnStrategyCaption.FieldName = "Strategy";
            this.columnStrategyCaption.Name = "columnStrategyCaption";
            this.columnStrategyCaption.OptionsColumn.AllowEdit = false;
            this.columnStrategyCaption.OptionsColumn.AllowMove = false;
            this.columnStrategyCaption.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.columnStrategyCaption.OptionsColumn.ReadOnly = true;
            this.columnStrategyCaption.SelectAllOnEnter = true;
            // 
            // contextMenuVersions
            // 
            this.contextMenuVersions.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemTransposeVersionsGrid,
            this.toolStripMenuItemCopyTo});
            this.contextMenuVersions.Name = "contextMenuActions";
            resources.ApplyResources(this.contextMenuVersions, "contextMenuVersions");
            // 
            // toolStripMenuItemTransposeVersionsGrid
            // 
            this.toolStripMenuItemTransposeVersionsGrid.Name = "toolStripMenuItemTransposeVersionsGrid";
            resources.ApplyResources(this.toolStripMenuItemTransposeVersionsGrid, "toolStripMenuItemTransposeVersionsGrid");
            this.toolStripMenuItemTransposeVersionsGrid.Click += new System.EventHandler(this.toolStripMenuItemTransposeVersionsGrid_Click);
            // 
            // toolStripMenuItemCopyTo
            // 
            this.toolStripMenuItemCopyTo.Name = "toolStripMenuItemCopyTo";
            resources.ApplyResources(this.toolStripMenuItemCopyTo, "toolStripMenuItemCopyTo");
            // 
            // TabVersion
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "TabVersion";
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.verticalVersionsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.verticalVersionsRepositoryItemCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridVersions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVersions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridStrategy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewStrategy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditStrategy)).EndInit();
            this.contextMenuVersions.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
