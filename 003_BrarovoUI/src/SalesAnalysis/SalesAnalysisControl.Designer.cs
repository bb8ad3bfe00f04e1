namespace Brarovo.UI.SalesAnalysis
{
    partial class SalesAnalysisControl
    {
        /// <summary>
        /// Требуется переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">Истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором компонентов

        /// <summary>
        /// Обязательный метод для поддержки конструктора - не изменяйте
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SalesAnalysisControl));
            Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory defaultMenuItemsFactory1 = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
            this.tableLayoutHeader = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutGroupBounds = new System.Windows.Forms.TableLayoutPanel();
            this.groupBoundsEditorAbc = new AnalysisGroupBoundsEditor();
            this.labelGroupBoundsEditorAbc = new DevExpress.XtraEditors.LabelControl();
            this.groupBoundsEditorXyz = new AnalysisGroupBoundsEditor();
            this.labelGroupBoundsEditorXyz = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutButtons = new System.Windows.Forms.TableLayoutPanel();
            this.buttonRefresh = new Brarovo.Framework.UI.Common.ActiveButton();
            this.excelExportControl = new Brarovo.UI.Common.ExcelExportControl();
            this.gridAbc = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
            this.gridViewAbc = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridView();
            this.columnProductGroup = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.columnProductCategory = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.columnProductNum = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.columnProduct = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.columnMainUnit = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.columnRecommendations = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.dropDownButtonSettings = new DevExpress.XtraEditors.DropDownButton();
            this.popupMenuSettings = new DevExpress.XtraBars.PopupMenu(this.components);
            this.menuItemAbcXyzMatrix = new DevExpress.XtraBars.BarCheckItem();
            this.menuItemGroupAssignmentAbc = new DevExpress.XtraBars.BarCheckItem();
            this.menuItemGroupAssignmentXyz = new DevExpress.XtraBars.BarCheckItem();
            this.menuItemShowCompareAnalysisChart = new DevExpress.XtraBars.BarCheckItem();
            this.menuItemGroupDynamicChart = new DevExpress.XtraBars.BarCheckItem();
            this.menuItemShowFactorColumns = new DevExpress.XtraBars.BarCheckItem();
            this.menuItemShowFactorGroupColumns = new DevExpress.XtraBars.BarCheckItem();
            this.menuSubItemRecommendations = new DevExpress.XtraBars.BarSubItem();
            this.menuItemUseAbcForRecommendations = new DevExpress.XtraBars.BarCheckItem();
            this.menuItemUseKasavanaForRecommendations = new DevExpress.XtraBars.BarCheckItem();
            this.menuItemUsePavesicForRecommendations = new DevExpress.XtraBars.BarCheckItem();
            this.menuItemUseComplexForRecommendations = new DevExpress.XtraBars.BarCheckItem();
            this.menuItemUseExclusionForRecommendations = new DevExpress.XtraBars.BarCheckItem();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.dropDownActions = new DevExpress.XtraEditors.DropDownButton();
            this.popupMenuActions = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonGetRecommendations = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonTopIngredients = new DevExpress.XtraBars.BarButtonItem();
            this.barManagerActions = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.periodControl = new Brarovo.UI.Common.PeriodControl();
            this.labelDepartments = new DevExpress.XtraEditors.LabelControl();
            this.labelXyzAnalysisInterval = new DevExpress.XtraEditors.LabelControl();
            this.comboXyzAnalysisInterval = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelCategoryFilter = new DevExpress.XtraEditors.LabelControl();
            this.labelDetalization = new DevExpress.XtraEditors.LabelControl();
            this.comboDetalization = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkedComboCategoryFilter = new Brarovo.UI.Common.Controls.BrarovoCheckedComboBoxEdit();
            this.checkedComboFactors = new Brarovo.UI.Common.Controls.BrarovoCheckedComboBoxEdit();
            this.labelFactors = new DevExpress.XtraEditors.LabelControl();
            this.labelGroupFilter = new DevExpress.XtraEditors.LabelControl();
            this.productGroupSelector = new Brarovo.UI.Common.Controls.ProductGroupSelector();
            this.storeSelection = new StoreSelectionControl();
            this.labelBasePeriod = new DevExpress.XtraEditors.LabelControl();
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.pageAbcAnalysis = new DevExpress.XtraTab.XtraTabPage();
            this.pageXyzAnalysis = new DevExpress.XtraTab.XtraTabPage();
            this.pageAbcXyzAnalysis = new DevExpress.XtraTab.XtraTabPage();
            this.splitterCharts = new DevExpress.XtraEditors.SplitterControl();
            this.tabControlCharts = new DevExpress.XtraTab.XtraTabControl();
            this.pageAssignmentChartsAbc = new DevExpress.XtraTab.XtraTabPage();
            this.groupAssignmentChartsAbc = new GroupAssignmentChartsControl();
            this.pageAssignmentChartsXyz = new DevExpress.XtraTab.XtraTabPage();
            this.groupAssignmentChartsXyz = new GroupAssignmentChartsControl();
            this.pageAbcXyzMatrix = new DevExpress.XtraTab.XtraTabPage();
            this.abcXyzMatrixControl = new AbcXyzMatrixControl();
            this.pagePointChart = new DevExpress.XtraTab.XtraTabPage();
            this.salesCompareAnalysisChart = new SalesCompareAnalysisChart();
            this.splitterGroupDynamicChart = new DevExpress.XtraEditors.SplitterControl();
            this.groupDynamicChart = new GroupDynamicChart();
            this.tagsPanel = new Brarovo.UI.Common.OLAP.OlapTagsPanel();
            this.gridBandInformation = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBandSum = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBandAmount = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBandAmountDeviation = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBandCheque = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBandProfit = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBandCost = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBandCostPerOne = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBandSalesCost = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBandReentrance = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBandAveragePrice = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBandMainDishesProfit = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBandFoodcost = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBandMarkup = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.tableLayoutHeader.SuspendLayout();
            this.tableLayoutGroupBounds.SuspendLayout();
            this.tableLayoutButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAbc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAbc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuActions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerActions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboXyzAnalysisInterval.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboDetalization.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboCategoryFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboFactors.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlCharts)).BeginInit();
            this.tabControlCharts.SuspendLayout();
            this.pageAssignmentChartsAbc.SuspendLayout();
            this.pageAssignmentChartsXyz.SuspendLayout();
            this.pageAbcXyzMatrix.SuspendLayout();
            this.pagePointChart.SuspendLayout();
            this.SuspendLayout();
            //
            // tableLayoutHeader
            //
            resources.ApplyResources(this.tableLayoutHeader, "tableLayoutHeader");
            this.tableLayoutHeader.Controls.Add(this.tableLayoutGroupBounds, 6, 0);
            this.tableLayoutHeader.Controls.Add(this.tableLayoutButtons, 8, 0);
            this.tableLayoutHeader.Controls.Add(this.periodControl, 0, 0);
            this.tableLayoutHeader.Controls.Add(this.labelDepartments, 0, 2);
            this.tableLayoutHeader.Controls.Add(this.labelXyzAnalysisInterval, 3, 4);
            this.tableLayoutHeader.Controls.Add(this.comboXyzAnalysisInterval, 4, 4);
            this.tableLayoutHeader.Controls.Add(this.labelCategoryFilter, 0, 4);
            this.tableLayoutHeader.Controls.Add(this.labelDetalization, 3, 3);
            this.tableLayoutHeader.Controls.Add(this.comboDetalization, 4, 3);
            this.tableLayoutHeader.Controls.Add(this.checkedComboCategoryFilter, 1, 4);
            this.tableLayoutHeader.Controls.Add(this.checkedComboFactors, 4, 2);
            this.tableLayoutHeader.Controls.Add(this.labelFactors, 3, 2);
            this.tableLayoutHeader.Controls.Add(this.labelGroupFilter, 0, 3);
            this.tableLayoutHeader.Controls.Add(this.productGroupSelector, 1, 3);
            this.tableLayoutHeader.Controls.Add(this.storeSelection, 1, 2);
            this.tableLayoutHeader.Controls.Add(this.labelBasePeriod, 0, 1);
            this.tableLayoutHeader.Name = "tableLayoutHeader";
            //
            // tableLayoutGroupBounds
            //
            resources.ApplyResources(this.tableLayoutGroupBounds, "tableLayoutGroupBounds");
            this.tableLayoutGroupBounds.Controls.Add(this.groupBoundsEditorAbc, 0, 2);
            this.tableLayoutGroupBounds.Controls.Add(this.labelGroupBoundsEditorAbc, 0, 1);
            this.tableLayoutGroupBounds.Controls.Add(this.groupBoundsEditorXyz, 0, 5);
            this.tableLayoutGroupBounds.Controls.Add(this.labelGroupBoundsEditorXyz, 0, 4);
            this.tableLayoutGroupBounds.Name = "tableLayoutGroupBounds";
            this.tableLayoutHeader.SetRowSpan(this.tableLayoutGroupBounds, 6);
            //
            // groupBoundsEditorAbc
            //
            resources.ApplyResources(this.groupBoundsEditorAbc, "groupBoundsEditorAbc");
            this.groupBoundsEditorAbc.IsFoodcostEditor = false;
            this.groupBoundsEditorAbc.Name = "groupBoundsEditorAbc";
            //
            // labelGroupBoundsEditorAbc
            //
            resources.ApplyResources(this.labelGroupBoundsEditorAbc, "labelGroupBoundsEditorAbc");
            this.labelGroupBoundsEditorAbc.Name = "labelGroupBoundsEditorAbc";
            //
            // groupBoundsEditorXyz
            //
            resources.ApplyResources(this.groupBoundsEditorXyz, "groupBoundsEditorXyz");
            this.groupBoundsEditorXyz.IsFoodcostEditor = false;
            this.groupBoundsEditorXyz.Name = "groupBoundsEditorXyz";
            //
            // labelGroupBoundsEditorXyz
            //
            resources.ApplyResources(this.labelGroupBoundsEditorXyz, "labelGroupBoundsEditorXyz");
            this.labelGroupBoundsEditorXyz.Name = "labelGroupBoundsEditorXyz";
            //
            // tableLayoutButtons
            //
            resources.ApplyResources(this.tableLayoutButtons, "tableLayoutButtons");
            this.tableLayoutButtons.Controls.Add(this.buttonRefresh, 0, 0);
            this.tableLayoutButtons.Controls.Add(this.excelExportControl, 0, 1);
            this.tableLayoutButtons.Controls.Add(this.dropDownButtonSettings, 0, 2);
            this.tableLayoutButtons.Controls.Add(this.dropDownActions, 0, 3);
            this.tableLayoutButtons.Name = "tableLayoutButtons";
            this.tableLayoutHeader.SetRowSpan(this.tableLayoutButtons, 6);
            //
            // buttonRefresh
            //
            resources.ApplyResources(this.buttonRefresh, "buttonRefresh");
            this.buttonRefresh.Name = "buttonRefresh";
            this.buttonRefresh.SubscribedControls = null;
            this.buttonRefresh.Type = Brarovo.Framework.UI.Common.ActiveButtonType.RefreshButton;
            this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
            //
            // excelExportControl
            //
            resources.ApplyResources(this.excelExportControl, "excelExportControl");
            this.excelExportControl.DataSource = this.gridAbc;
            this.excelExportControl.Name = "excelExportControl";
            this.excelExportControl.BeforeExport += new System.Action(this.excelExportControl_BeforeExport);
            //
            // gridAbc
            //
            this.gridAbc.ColumnsRemovingAvailable = true;
            resources.ApplyResources(this.gridAbc, "gridAbc");
            this.gridAbc.MainView = this.gridViewAbc;
            this.gridAbc.MenuItemsFactory = defaultMenuItemsFactory1;
            this.gridAbc.Name = "gridAbc";
            this.gridAbc.RestoreLayout = true;
            this.gridAbc.ShowAddMenuItem = false;
            this.gridAbc.ShowClipboardMenu = false;
            this.gridAbc.ShowContextMenu = false;
            this.gridAbc.ShowDeleteMenuItem = false;
            this.gridAbc.ShowEditMenuItem = false;
            this.gridAbc.UseFieldChooser = true;
            this.gridAbc.UseMultyColumnSortHelper = false;
            this.gridAbc.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewAbc});
            //
            // gridViewAbc
            //
            this.gridViewAbc.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewAbc.Appearance.FocusedCell.BackColor")));
            this.gridViewAbc.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewAbc.Appearance.FocusedCell.ForeColor")));
            this.gridViewAbc.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewAbc.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridViewAbc.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewAbc.Appearance.FocusedRow.BackColor")));
            this.gridViewAbc.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewAbc.Appearance.FocusedRow.ForeColor")));
            this.gridViewAbc.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewAbc.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewAbc.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewAbc.Appearance.HideSelectionRow.BackColor")));
            this.gridViewAbc.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewAbc.Appearance.HideSelectionRow.ForeColor")));
            this.gridViewAbc.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewAbc.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewAbc.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewAbc.Appearance.HorzLine.BackColor")));
            this.gridViewAbc.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewAbc.Appearance.HorzLine.ForeColor")));
            this.gridViewAbc.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridViewAbc.Appearance.HorzLine.Options.UseForeColor = true;
            this.gridViewAbc.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewAbc.Appearance.OddRow.BackColor")));
            this.gridViewAbc.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewAbc.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewAbc.Appearance.SelectedRow.BackColor")));
            this.gridViewAbc.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewAbc.Appearance.SelectedRow.ForeColor")));
            this.gridViewAbc.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewAbc.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridViewAbc.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBandInformation,
            this.gridBandSum,
            this.gridBandAmount,
            this.gridBandAmountDeviation,
            this.gridBandCheque,
            this.gridBandProfit,
            this.gridBandCost,
            this.gridBandCostPerOne,
            this.gridBandSalesCost,
            this.gridBandReentrance,
            this.gridBandAveragePrice,
            this.gridBandMainDishesProfit,
            this.gridBandFoodcost,
            this.gridBandMarkup});
            this.gridViewAbc.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.columnProductGroup,
            this.columnProductCategory,
            this.columnProductNum,
            this.columnProduct,
            this.columnMainUnit,
            this.columnRecommendations});
            this.gridViewAbc.ExcelExportGridHeader = null;
            this.gridViewAbc.GridControl = this.gridAbc;
            this.gridViewAbc.Name = "gridViewAbc";
            this.gridViewAbc.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridViewAbc.OptionsFind.AlwaysVisible = true;
            this.gridViewAbc.OptionsFind.FindDelay = 400;
            this.gridViewAbc.OptionsFind.ShowFindButton = false;
            this.gridViewAbc.OptionsMenu.EnableColumnMenu = false;
            this.gridViewAbc.OptionsMenu.EnableFooterMenu = false;
            this.gridViewAbc.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewAbc.OptionsSelection.MultiSelect = true;
            this.gridViewAbc.OptionsView.ColumnAutoWidth = false;
            this.gridViewAbc.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewAbc.OptionsView.ShowFooter = true;
            this.gridViewAbc.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewAbc_RowClick);
            this.gridViewAbc.DragObjectDrop += new DevExpress.XtraGrid.Views.Base.DragObjectDropEventHandler(this.gridViewAbc_DragObjectDrop);
            this.gridViewAbc.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewAbc_RowCellStyle);
            this.gridViewAbc.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridViewAbc_SelectionChanged);
            this.gridViewAbc.ColumnPositionChanged += new System.EventHandler(this.gridViewAbc_ColumnPositionChanged);
            this.gridViewAbc.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridViewAbc_CustomUnboundColumnData);
            //
            // columnProductGroup
            //
            this.columnProductGroup.BoundedDataId = null;
            resources.ApplyResources(this.columnProductGroup, "columnProductGroup");
            this.columnProductGroup.FieldName = "GroupName";
            this.columnProductGroup.Name = "columnProductGroup";
            this.columnProductGroup.OptionsColumn.AllowEdit = false;
            this.columnProductGroup.OptionsColumn.AllowShowHide = false;
            this.columnProductGroup.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.columnProductGroup.SelectAllOnEnter = true;
            this.columnProductGroup.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            //
            // columnProductCategory
            //
            this.columnProductCategory.BoundedDataId = null;
            resources.ApplyResources(this.columnProductCategory, "columnProductCategory");
            this.columnProductCategory.FieldName = "CategoryName";
            this.columnProductCategory.Name = "columnProductCategory";
            this.columnProductCategory.OptionsColumn.AllowEdit = false;
            this.columnProductCategory.OptionsColumn.AllowShowHide = false;
            this.columnProductCategory.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.columnProductCategory.SelectAllOnEnter = true;
            this.columnProductCategory.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            //
            // columnProductNum
            //
            this.columnProductNum.BoundedDataId = null;
            resources.ApplyResources(this.columnProductNum, "columnProductNum");
            this.columnProductNum.FieldName = "ProductNum";
            this.columnProductNum.Name = "columnProductNum";
            this.columnProductNum.OptionsColumn.AllowEdit = false;
            this.columnProductNum.OptionsColumn.AllowShowHide = false;
            this.columnProductNum.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.columnProductNum.SelectAllOnEnter = true;
            this.columnProductNum.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            //
            // columnProduct
            //
            this.columnProduct.BoundedDataId = null;
            resources.ApplyResources(this.columnProduct, "columnProduct");
            this.columnProduct.FieldName = "Product";
            this.columnProduct.Name = "columnProduct";
            this.columnProduct.OptionsColumn.AllowEdit = false;
            this.columnProduct.OptionsColumn.AllowShowHide = false;
            this.columnProduct.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.columnProduct.SelectAllOnEnter = true;
            this.columnProduct.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            //
            // columnMainUnit
            //
            this.columnMainUnit.BoundedDataId = null;
            resources.ApplyResources(this.columnMainUnit, "columnMainUnit");
            this.columnMainUnit.FieldName = "MainUnit";
            this.columnMainUnit.Name = "columnMainUnit";
            this.columnMainUnit.OptionsColumn.AllowEdit = false;
            this.columnMainUnit.OptionsColumn.AllowShowHide = false;
            this.columnMainUnit.SelectAllOnEnter = true;
            this.columnMainUnit.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            //
            // columnRecommendations
            //
            this.columnRecommendations.BoundedDataId = null;
            resources.ApplyResources(this.columnRecommendations, "columnRecommendations");
            this.columnRecommendations.FieldName = "RecommendationsText";
            this.columnRecommendations.Name = "columnRecommendations";
            this.columnRecommendations.OptionsColumn.AllowEdit = false;
            this.columnRecommendations.OptionsColumn.AllowShowHide = false;
            this.columnRecommendations.OptionsFilter.AllowFilter = false;
            this.columnRecommendations.SelectAllOnEnter = true;
            this.columnRecommendations.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            //
            // dropDownButtonSettings
            //
            this.dropDownButtonSettings.DropDownArrowStyle = DevExpress.XtraEditors.DropDownArrowStyle.Hide;
            this.dropDownButtonSettings.DropDownControl = this.popupMenuSettings;
            resources.ApplyResources(this.dropDownButtonSettings, "dropDownButtonSettings");
            this.dropDownButtonSettings.MenuManager = this.barManager;
            this.dropDownButtonSettings.Name = "dropDownButtonSettings";
            //
            // popupMenuSettings
            //
            this.popupMenuSettings.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.menuItemAbcXyzMatrix),
            new DevExpress.XtraBars.LinkPersistInfo(this.menuItemGroupAssignmentAbc),
            new DevExpress.XtraBars.LinkPersistInfo(this.menuItemGroupAssignmentXyz),
            new DevExpress.XtraBars.LinkPersistInfo(this.menuItemShowCompareAnalysisChart),
            new DevExpress.XtraBars.LinkPersistInfo(this.menuItemGroupDynamicChart, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.menuItemShowFactorColumns, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.menuItemShowFactorGroupColumns),
            new DevExpress.XtraBars.LinkPersistInfo(this.menuSubItemRecommendations, true)});
            this.popupMenuSettings.Manager = this.barManager;
            this.popupMenuSettings.Name = "popupMenuSettings";
            //
            // menuItemAbcXyzMatrix
            //
            resources.ApplyResources(this.menuItemAbcXyzMatrix, "menuItemAbcXyzMatrix");
            this.menuItemAbcXyzMatrix.Id = 5;
            this.menuItemAbcXyzMatrix.Name = "menuItemAbcXyzMatrix";
            this.menuItemAbcXyzMatrix.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ToggleVisibleChart);
            //
            // menuItemGroupAssignmentAbc
            //
            resources.ApplyResources(this.menuItemGroupAssignmentAbc, "menuItemGroupAssignmentAbc");
            this.menuItemGroupAssignmentAbc.Id = 6;
            this.menuItemGroupAssignmentAbc.Name = "menuItemGroupAssignmentAbc";
            this.menuItemGroupAssignmentAbc.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ToggleVisibleChart);
            //
            // menuItemGroupAssignmentXyz
            //
            resources.ApplyResources(this.menuItemGroupAssignmentXyz, "menuItemGroupAssignmentXyz");
            this.menuItemGroupAssignmentXyz.Id = 7;
            this.menuItemGroupAssignmentXyz.Name = "menuItemGroupAssignmentXyz";
            this.menuItemGroupAssignmentXyz.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ToggleVisibleChart);
            //
            // menuItemShowCompareAnalysisChart
            //
            resources.ApplyResources(this.menuItemShowCompareAnalysisChart, "menuItemShowCompareAnalysisChart");
            this.menuItemShowCompareAnalysisChart.Id = 8;
            this.menuItemShowCompareAnalysisChart.Name = "menuItemShowCompareAnalysisChart";
            this.menuItemShowCompareAnalysisChart.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ToggleVisibleChart);
            //
            // menuItemGroupDynamicChart
            //
            resources.ApplyResources(this.menuItemGroupDynamicChart, "menuItemGroupDynamicChart");
            this.menuItemGroupDynamicChart.Id = 4;
            this.menuItemGroupDynamicChart.Name = "menuItemGroupDynamicChart";
            this.menuItemGroupDynamicChart.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ToggleVisibleChart);
            //
            // menuItemShowFactorColumns
            //
            resources.ApplyResources(this.menuItemShowFactorColumns, "menuItemShowFactorColumns");
            this.menuItemShowFactorColumns.Id = 2;
            this.menuItemShowFactorColumns.Name = "menuItemShowFactorColumns";
            this.menuItemShowFactorColumns.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menuItemShowFactorColumns_ItemClick);
            //
            // menuItemShowFactorGroupColumns
            //
            resources.ApplyResources(this.menuItemShowFactorGroupColumns, "menuItemShowFactorGroupColumns");
            this.menuItemShowFactorGroupColumns.Id = 3;
            this.menuItemShowFactorGroupColumns.Name = "menuItemShowFactorGroupColumns";
            this.menuItemShowFactorGroupColumns.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menuItemShowFactorGroupColumns_ItemClick);
            //
            // menuSubItemRecommendations
            //
            resources.ApplyResources(this.menuSubItemRecommendations, "menuSubItemRecommendations");
            this.menuSubItemRecommendations.Id = 13;
            this.menuSubItemRecommendations.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.menuItemUseAbcForRecommendations),
            new DevExpress.XtraBars.LinkPersistInfo(this.menuItemUseKasavanaForRecommendations),
            new DevExpress.XtraBars.LinkPersistInfo(this.menuItemUsePavesicForRecommendations),
            new DevExpress.XtraBars.LinkPersistInfo(this.menuItemUseComplexForRecommendations),
            new DevExpress.XtraBars.LinkPersistInfo(this.menuItemUseExclusionForRecommendations)});
            this.menuSubItemRecommendations.Name = "menuSubItemRecommendations";
            //
            // menuItemUseAbcForRecommendations
            //
            this.menuItemUseAbcForRecommendations.BindableChecked = true;
            resources.ApplyResources(this.menuItemUseAbcForRecommendations, "menuItemUseAbcForRecommendations");
            this.menuItemUseAbcForRecommendations.Checked = true;
            this.menuItemUseAbcForRecommendations.CheckStyle = DevExpress.XtraBars.BarCheckStyles.Radio;
            this.menuItemUseAbcForRecommendations.GroupIndex = 1;
            this.menuItemUseAbcForRecommendations.Id = 9;
            this.menuItemUseAbcForRecommendations.Name = "menuItemUseAbcForRecommendations";
            this.menuItemUseAbcForRecommendations.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menuItemRecommendationsMethodic_ItemClick);
            //
            // menuItemUseKasavanaForRecommendations
            //
            resources.ApplyResources(this.menuItemUseKasavanaForRecommendations, "menuItemUseKasavanaForRecommendations");
            this.menuItemUseKasavanaForRecommendations.CheckStyle = DevExpress.XtraBars.BarCheckStyles.Radio;
            this.menuItemUseKasavanaForRecommendations.GroupIndex = 1;
            this.menuItemUseKasavanaForRecommendations.Id = 10;
            this.menuItemUseKasavanaForRecommendations.Name = "menuItemUseKasavanaForRecommendations";
            this.menuItemUseKasavanaForRecommendations.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menuItemRecommendationsMethodic_ItemClick);
            //
            // menuItemUsePavesicForRecommendations
            //
            resources.ApplyResources(this.menuItemUsePavesicForRecommendations, "menuItemUsePavesicForRecommendations");
            this.menuItemUsePavesicForRecommendations.CheckStyle = DevExpress.XtraBars.BarCheckStyles.Radio;
            this.menuItemUsePavesicForRecommendations.GroupIndex = 1;
            this.menuItemUsePavesicForRecommendations.Id = 11;
            this.menuItemUsePavesicForRecommendations.Name = "menuItemUsePavesicForRecommendations";
            this.menuItemUsePavesicForRecommendations.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menuItemRecommendationsMethodic_ItemClick);
            //
            // menuItemUseComplexForRecommendations
            //
            resources.ApplyResources(this.menuItemUseComplexForRecommendations, "menuItemUseComplexForRecommendations");
            this.menuItemUseComplexForRecommendations.CheckStyle = DevExpress.XtraBars.BarCheckStyles.Radio;
            this.menuItemUseComplexForRecommendations.GroupIndex = 1;
            this.menuItemUseComplexForRecommendations.Id = 12;
            this.menuItemUseComplexForRecommendations.Name = "menuItemUseComplexForRecommendations";
            this.menuItemUseComplexForRecommendations.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menuItemRecommendationsMethodic_ItemClick);
            //
            // menuItemUseExclusionForRecommendations
            //
            resources.ApplyResources(this.menuItemUseExclusionForRecommendations, "menuItemUseExclusionForRecommendations");
            this.menuItemUseExclusionForRecommendations.CheckStyle = DevExpress.XtraBars.BarCheckStyles.Radio;
            this.menuItemUseExclusionForRecommendations.GroupIndex = 1;
            this.menuItemUseExclusionForRecommendations.Id = 14;
            this.menuItemUseExclusionForRecommendations.Name = "menuItemUseExclusionForRecommendations";
            this.menuItemUseExclusionForRecommendations.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menuItemRecommendationsMethodic_ItemClick);
            //
            // barManager
            //
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.menuItemShowFactorColumns,
            this.menuItemShowFactorGroupColumns,
            this.menuItemGroupDynamicChart,
            this.menuItemAbcXyzMatrix,
            this.menuItemGroupAssignmentAbc,
            this.menuItemGroupAssignmentXyz,
            this.menuItemShowCompareAnalysisChart,
            this.menuItemUseAbcForRecommendations,
            this.menuItemUseKasavanaForRecommendations,
            this.menuItemUsePavesicForRecommendations,
            this.menuItemUseComplexForRecommendations,
            this.menuSubItemRecommendations,
            this.menuItemUseExclusionForRecommendations});
            this.barManager.MaxItemId = 15;
            //
            // barDockControlTop
            //
            this.barDockControlTop.CausesValidation = false;
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            this.barDockControlTop.Manager = this.barManager;
            //
            // barDockControlBottom
            //
            this.barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            this.barDockControlBottom.Manager = this.barManager;
            //
            // barDockControlLeft
            //
            this.barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            this.barDockControlLeft.Manager = this.barManager;
            //
            // barDockControlRight
            //
            this.barDockControlRight.CausesValidation = false;
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            this.barDockControlRight.Manager = this.barManager;
            //
            // dropDownActions
            //
            this.dropDownActions.DropDownArrowStyle = DevExpress.XtraEditors.DropDownArrowStyle.Hide;
            this.dropDownActions.DropDownControl = this.popupMenuActions;
            resources.ApplyResources(this.dropDownActions, "dropDownActions");
            this.dropDownActions.MenuManager = this.barManagerActions;
            this.dropDownActions.Name = "dropDownActions";
            //
            // popupMenuActions
            //
            this.popupMenuActions.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonGetRecommendations),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonTopIngredients)});
            this.popupMenuActions.Manager = this.barManagerActions;
            this.popupMenuActions.Name = "popupMenuActions";
            //
            // barButtonGetRecommendations
            //
            resources.ApplyResources(this.barButtonGetRecommendations, "barButtonGetRecommendations");
            this.barButtonGetRecommendations.Id = 0;
            this.barButtonGetRecommendations.Name = "barButtonGetRecommendations";
            this.barButtonGetRecommendations.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonGetRecommendations_ItemClick);
            //
            // barButtonTopIngredients
            //
            resources.ApplyResources(this.barButtonTopIngredients, "barButtonTopIngredients");
            this.barButtonTopIngredients.Id = 1;
            this.barButtonTopIngredients.Name = "barButtonTopIngredients";
            this.barButtonTopIngredients.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTopIngredients_ItemClick);
            //
            // barManagerActions
            //
            this.barManagerActions.DockControls.Add(this.barDockControl1);
            this.barManagerActions.DockControls.Add(this.barDockControl2);
            this.barManagerActions.DockControls.Add(this.barDockControl3);
            this.barManagerActions.DockControls.Add(this.barDockControl4);
            this.barManagerActions.Form = this;
            this.barManagerActions.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonGetRecommendations,
            this.barButtonTopIngredients});
            this.barManagerActions.MaxItemId = 2;
            //
            // barDockControl1
            //
            this.barDockControl1.CausesValidation = false;
            resources.ApplyResources(this.barDockControl1, "barDockControl1");
            this.barDockControl1.Manager = this.barManagerActions;
            //
            // barDockControl2
            //
            this.barDockControl2.CausesValidation = false;
            resources.ApplyResources(this.barDockControl2, "barDockControl2");
            this.barDockControl2.Manager = this.barManagerActions;
            //
            // barDockControl3
            //
            this.barDockControl3.CausesValidation = false;
            resources.ApplyResources(this.barDockControl3, "barDockControl3");
            this.barDockControl3.Manager = this.barManagerActions;
            //
            // barDockControl4
            //
            this.barDockControl4.CausesValidation = false;
            resources.ApplyResources(this.barDockControl4, "barDockControl4");
            this.barDockControl4.Manager = this.barManagerActions;
            //
            // periodControl
            //
            resources.ApplyResources(this.periodControl, "periodControl");
            this.tableLayoutHeader.SetColumnSpan(this.periodControl, 5);
            this.periodControl.CurrentPeriodOnly = false;
            this.periodControl.CustomPeriodsVisible = true;
            this.periodControl.DateFrom = new System.DateTime(2014, 3, 31, 0, 0, 0, 0);
            this.periodControl.DateFromEnabled = true;
            this.periodControl.DateFromMaxValue = new System.DateTime(2300, 1, 1, 0, 0, 0, 0);
            this.periodControl.DateFromMinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.periodControl.DateTo = new System.DateTime(2014, 3, 31, 0, 0, 0, 0);
            this.periodControl.DateToEnabled = true;
            this.periodControl.DateToMaxValue = new System.DateTime(2300, 1, 1, 0, 0, 0, 0);
            this.periodControl.DateToMinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.periodControl.Name = "periodControl";
            this.periodControl.PeriodLabelVisible = true;
            this.periodControl.ShowCurrentPeriod = false;
            this.periodControl.ShowTime = false;
            this.periodControl.VerticalLayout = false;
            this.periodControl.Changed += new System.EventHandler(this.periodControl_Changed);
            //
            // labelDepartments
            //
            resources.ApplyResources(this.labelDepartments, "labelDepartments");
            this.labelDepartments.Name = "labelDepartments";
            //
            // labelXyzAnalysisInterval
            //
            resources.ApplyResources(this.labelXyzAnalysisInterval, "labelXyzAnalysisInterval");
            this.labelXyzAnalysisInterval.Name = "labelXyzAnalysisInterval";
            //
            // comboXyzAnalysisInterval
            //
            resources.ApplyResources(this.comboXyzAnalysisInterval, "comboXyzAnalysisInterval");
            this.comboXyzAnalysisInterval.Name = "comboXyzAnalysisInterval";
            this.comboXyzAnalysisInterval.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboXyzAnalysisInterval.Properties.Buttons"))))});
            this.comboXyzAnalysisInterval.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboXyzAnalysisInterval.EditValueChanged += new System.EventHandler(this.comboXyzAnalysisInterval_EditValueChanged);
            //
            // labelCategoryFilter
            //
            resources.ApplyResources(this.labelCategoryFilter, "labelCategoryFilter");
            this.labelCategoryFilter.Name = "labelCategoryFilter";
            //
            // labelDetalization
            //
            resources.ApplyResources(this.labelDetalization, "labelDetalization");
            this.labelDetalization.Name = "labelDetalization";
            //
            // comboDetalization
            //
            resources.ApplyResources(this.comboDetalization, "comboDetalization");
            this.comboDetalization.Name = "comboDetalization";
            this.comboDetalization.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboDetalization.Properties.Buttons"))))});
            this.comboDetalization.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboDetalization.EditValueChanged += new System.EventHandler(this.comboDetalization_EditValueChanged);
            //
            // checkedComboCategoryFilter
            //
            resources.ApplyResources(this.checkedComboCategoryFilter, "checkedComboCategoryFilter");
            this.checkedComboCategoryFilter.Name = "checkedComboCategoryFilter";
            this.checkedComboCategoryFilter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("checkedComboCategoryFilter.Properties.Buttons"))))});
            this.checkedComboCategoryFilter.EditValueChanged += new System.EventHandler(this.checkedComboCategoryFilter_EditValueChanged);
            //
            // checkedComboFactors
            //
            resources.ApplyResources(this.checkedComboFactors, "checkedComboFactors");
            this.checkedComboFactors.Name = "checkedComboFactors";
            this.checkedComboFactors.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("checkedComboFactors.Properties.Buttons"))))});
            this.checkedComboFactors.EditValueChanged += new System.EventHandler(this.checkedComboFactors_EditValueChanged);
            this.checkedComboFactors.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.checkedComboFactors_CustomDisplayText);
            //
            // labelFactors
            //
            resources.ApplyResources(this.labelFactors, "labelFactors");
            this.labelFactors.Name = "labelFactors";
            //
            // labelGroupFilter
            //
            resources.ApplyResources(this.labelGroupFilter, "labelGroupFilter");
            this.labelGroupFilter.Name = "labelGroupFilter";
            //
            // productGroupSelector
            //
            resources.ApplyResources(this.productGroupSelector, "productGroupSelector");
            this.productGroupSelector.Name = "productGroupSelector";
            this.productGroupSelector.SelectionChanged += new System.EventHandler(this.productGroupSelector_SelectionChanged);
            //
            // storeSelection
            //
            this.storeSelection.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("storeSelection.Appearance.BackColor")));
            this.storeSelection.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.storeSelection, "storeSelection");
            this.storeSelection.IsNeedSelectAll = false;
            this.storeSelection.Name = "storeSelection";
            this.storeSelection.NeedCheckAll = false;
            this.storeSelection.Changed += new System.EventHandler(this.storeSelection_Changed);
            //
            // labelBasePeriod
            //
            this.tableLayoutHeader.SetColumnSpan(this.labelBasePeriod, 5);
            resources.ApplyResources(this.labelBasePeriod, "labelBasePeriod");
            this.labelBasePeriod.Name = "labelBasePeriod";
            //
            // tabControl
            //
            resources.ApplyResources(this.tabControl, "tabControl");
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedTabPage = this.pageAbcAnalysis;
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pageAbcAnalysis,
            this.pageXyzAnalysis,
            this.pageAbcXyzAnalysis});
            //
            // pageAbcAnalysis
            //
            this.pageAbcAnalysis.Name = "pageAbcAnalysis";
            resources.ApplyResources(this.pageAbcAnalysis, "pageAbcAnalysis");
            //
            // pageXyzAnalysis
            //
            this.pageXyzAnalysis.Name = "pageXyzAnalysis";
            resources.ApplyResources(this.pageXyzAnalysis, "pageXyzAnalysis");
            //
            // pageAbcXyzAnalysis
            //
            this.pageAbcXyzAnalysis.Name = "pageAbcXyzAnalysis";
            resources.ApplyResources(this.pageAbcXyzAnalysis, "pageAbcXyzAnalysis");
            //
            // splitterCharts
            //
            resources.ApplyResources(this.splitterCharts, "splitterCharts");
            this.splitterCharts.Name = "splitterCharts";
            this.splitterCharts.TabStop = false;
            //
            // tabControlCharts
            //
            resources.ApplyResources(this.tabControlCharts, "tabControlCharts");
            this.tabControlCharts.Name = "tabControlCharts";
            this.tabControlCharts.SelectedTabPage = this.pageAssignmentChartsAbc;
            this.tabControlCharts.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pageAssignmentChartsAbc,
            this.pageAssignmentChartsXyz,
            this.pageAbcXyzMatrix,
            this.pagePointChart});
            //
            // pageAssignmentChartsAbc
            //
            this.pageAssignmentChartsAbc.Controls.Add(this.groupAssignmentChartsAbc);
            this.pageAssignmentChartsAbc.Name = "pageAssignmentChartsAbc";
            resources.ApplyResources(this.pageAssignmentChartsAbc, "pageAssignmentChartsAbc");
            //
            // groupAssignmentChartsAbc
            //
            resources.ApplyResources(this.groupAssignmentChartsAbc, "groupAssignmentChartsAbc");
            this.groupAssignmentChartsAbc.Name = "groupAssignmentChartsAbc";
            //
            // pageAssignmentChartsXyz
            //
            this.pageAssignmentChartsXyz.Controls.Add(this.groupAssignmentChartsXyz);
            this.pageAssignmentChartsXyz.Name = "pageAssignmentChartsXyz";
            resources.ApplyResources(this.pageAssignmentChartsXyz, "pageAssignmentChartsXyz");
            //
            // groupAssignmentChartsXyz
            //
            resources.ApplyResources(this.groupAssignmentChartsXyz, "groupAssignmentChartsXyz");
            this.groupAssignmentChartsXyz.Name = "groupAssignmentChartsXyz";
            //
            // pageAbcXyzMatrix
            //
            this.pageAbcXyzMatrix.Controls.Add(this.abcXyzMatrixControl);
            this.pageAbcXyzMatrix.Name = "pageAbcXyzMatrix";
            resources.ApplyResources(this.pageAbcXyzMatrix, "pageAbcXyzMatrix");
            //
            // abcXyzMatrixControl
            //
            resources.ApplyResources(this.abcXyzMatrixControl, "abcXyzMatrixControl");
            this.abcXyzMatrixControl.Name = "abcXyzMatrixControl";
            //
            // pagePointChart
            //
            resources.ApplyResources(this.pagePointChart, "pagePointChart");
            this.pagePointChart.Controls.Add(this.salesCompareAnalysisChart);
            this.pagePointChart.Name = "pagePointChart";
            //
            // salesCompareAnalysisChart
            //
            resources.ApplyResources(this.salesCompareAnalysisChart, "salesCompareAnalysisChart");
            this.salesCompareAnalysisChart.Name = "salesCompareAnalysisChart";
            //
            // splitterGroupDynamicChart
            //
            resources.ApplyResources(this.splitterGroupDynamicChart, "splitterGroupDynamicChart");
            this.splitterGroupDynamicChart.Name = "splitterGroupDynamicChart";
            this.splitterGroupDynamicChart.TabStop = false;
            //
            // groupDynamicChart
            //
            resources.ApplyResources(this.groupDynamicChart, "groupDynamicChart");
            this.groupDynamicChart.Name = "groupDynamicChart";
            //
            // tagsPanel
            //
            resources.ApplyResources(this.tagsPanel, "tagsPanel");
            this.tagsPanel.Name = "tagsPanel";
            this.tagsPanel.SelectionChanged += new System.EventHandler(this.tagsPanel_SelectionChanged);
            //
            // gridBandInformation
            //
            this.gridBandInformation.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandInformation.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBandInformation.Columns.Add(this.columnProductGroup);
            this.gridBandInformation.Columns.Add(this.columnProductCategory);
            this.gridBandInformation.Columns.Add(this.columnProductNum);
            this.gridBandInformation.Columns.Add(this.columnProduct);
            this.gridBandInformation.Columns.Add(this.columnMainUnit);
            this.gridBandInformation.Columns.Add(this.columnRecommendations);
            resources.ApplyResources(this.gridBandInformation, "gridBandInformation");
            this.gridBandInformation.VisibleIndex = 0;
            //
            // gridBandSum
            //
            this.gridBandSum.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandSum.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gridBandSum, "gridBandSum");
            this.gridBandSum.VisibleIndex = -1;
            //
            // gridBandAmount
            //
            this.gridBandAmount.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandAmount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBandAmount.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.gridBandAmount, "gridBandAmount");
            this.gridBandAmount.VisibleIndex = -1;
            //
            // gridBandAmountDeviation
            //
            this.gridBandAmountDeviation.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandAmountDeviation.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBandAmountDeviation.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.gridBandAmountDeviation, "gridBandAmountDeviation");
            this.gridBandAmountDeviation.VisibleIndex = -1;
            //
            // gridBandCheque
            //
            this.gridBandCheque.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandCheque.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBandCheque.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.gridBandCheque, "gridBandCheque");
            this.gridBandCheque.VisibleIndex = -1;
            //
            // gridBandProfit
            //
            this.gridBandProfit.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandProfit.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gridBandProfit, "gridBandProfit");
            this.gridBandProfit.VisibleIndex = -1;
            //
            // gridBandCost
            //
            this.gridBandCost.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandCost.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gridBandCost, "gridBandCost");
            this.gridBandCost.VisibleIndex = -1;
            //
            // gridBandCostPerOne
            //
            this.gridBandCostPerOne.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandCostPerOne.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBandCostPerOne.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.gridBandCostPerOne, "gridBandCostPerOne");
            this.gridBandCostPerOne.VisibleIndex = -1;
            //
            // gridBandSalesCost
            //
            this.gridBandSalesCost.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandSalesCost.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBandSalesCost.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.gridBandSalesCost, "gridBandSalesCost");
            this.gridBandSalesCost.VisibleIndex = -1;
            //
            // gridBandReentrance
            //
            this.gridBandReentrance.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandReentrance.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBandReentrance.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.gridBandReentrance, "gridBandReentrance");
            this.gridBandReentrance.VisibleIndex = -1;
            //
            // gridBandAveragePrice
            //
            this.gridBandAveragePrice.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandAveragePrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBandAveragePrice.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.gridBandAveragePrice, "gridBandAveragePrice");
            this.gridBandAveragePrice.VisibleIndex = -1;
            //
            // gridBandMainDishesProfit
            //
            this.gridBandMainDishesProfit.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandMainDishesProfit.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gridBandMainDishesProfit, "gridBandMainDishesProfit");
            this.gridBandMainDishesProfit.VisibleIndex = -1;
            //
            // gridBandFoodcost
            //
            this.gridBandFoodcost.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandFoodcost.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gridBandFoodcost, "gridBandFoodcost");
            this.gridBandFoodcost.VisibleIndex = -1;
            //
            // gridBandMarkup
            //
            this.gridBandMarkup.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandMarkup.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gridBandMarkup, "gridBandMarkup");
            this.gridBandMarkup.VisibleIndex = -1;
            //
            // SalesAnalysisControl
            //
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridAbc);
            this.Controls.Add(this.tagsPanel);
            this.Controls.Add(this.splitterCharts);
            this.Controls.Add(this.tabControlCharts);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.tableLayoutHeader);
            this.Controls.Add(this.splitterGroupDynamicChart);
            this.Controls.Add(this.groupDynamicChart);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.Name = "SalesAnalysisControl";
            this.tableLayoutHeader.ResumeLayout(false);
            this.tableLayoutHeader.PerformLayout();
            this.tableLayoutGroupBounds.ResumeLayout(false);
            this.tableLayoutGroupBounds.PerformLayout();
            this.tableLayoutButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridAbc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAbc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuActions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerActions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboXyzAnalysisInterval.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboDetalization.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboCategoryFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboFactors.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControlCharts)).EndInit();
            this.tabControlCharts.ResumeLayout(false);
            this.pageAssignmentChartsAbc.ResumeLayout(false);
            this.pageAssignmentChartsXyz.ResumeLayout(false);
            this.pageAbcXyzMatrix.ResumeLayout(false);
            this.pagePointChart.ResumeLayout(false);
            this.pagePointChart.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutHeader;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid gridAbc;
        private Brarovo.Framework.UI.Common.ActiveButton buttonRefresh;
        private Brarovo.UI.Common.ExcelExportControl excelExportControl;
        private Brarovo.UI.Common.Controls.BrarovoCheckedComboBoxEdit checkedComboFactors;
        private Brarovo.UI.Common.PeriodControl periodControl;
        private DevExpress.XtraTab.XtraTabControl tabControl;
        private GroupAssignmentChartsControl groupAssignmentChartsAbc;
        private System.Windows.Forms.TableLayoutPanel tableLayoutButtons;
        private DevExpress.XtraEditors.LabelControl labelFactors;
        private DevExpress.XtraEditors.ComboBoxEdit comboDetalization;
        private DevExpress.XtraEditors.LabelControl labelDetalization;
        private DevExpress.XtraEditors.SplitterControl splitterCharts;
        private DevExpress.XtraEditors.ComboBoxEdit comboXyzAnalysisInterval;
        private DevExpress.XtraEditors.LabelControl labelXyzAnalysisInterval;
        private DevExpress.XtraEditors.SplitterControl splitterGroupDynamicChart;
        private DevExpress.XtraEditors.LabelControl labelDepartments;
        private AnalysisGroupBoundsEditor groupBoundsEditorAbc;
        private System.Windows.Forms.TableLayoutPanel tableLayoutGroupBounds;
        private DevExpress.XtraEditors.LabelControl labelGroupBoundsEditorAbc;
        private AnalysisGroupBoundsEditor groupBoundsEditorXyz;
        private DevExpress.XtraEditors.LabelControl labelGroupBoundsEditorXyz;
        private DevExpress.XtraEditors.LabelControl labelCategoryFilter;
        private DevExpress.XtraEditors.LabelControl labelGroupFilter;
        private Brarovo.UI.Common.Controls.BrarovoCheckedComboBoxEdit checkedComboCategoryFilter;
        private DevExpress.XtraTab.XtraTabControl tabControlCharts;
        private DevExpress.XtraTab.XtraTabPage pageAssignmentChartsAbc;
        private DevExpress.XtraTab.XtraTabPage pageAbcXyzMatrix;
        private AbcXyzMatrixControl abcXyzMatrixControl;
        private DevExpress.XtraTab.XtraTabPage pageAssignmentChartsXyz;
        private GroupAssignmentChartsControl groupAssignmentChartsXyz;
        private GroupDynamicChart groupDynamicChart;
        private DevExpress.XtraTab.XtraTabPage pageAbcAnalysis;
        private DevExpress.XtraTab.XtraTabPage pageXyzAnalysis;
        private DevExpress.XtraTab.XtraTabPage pageAbcXyzAnalysis;
        private DevExpress.XtraEditors.DropDownButton dropDownButtonSettings;
        private DevExpress.XtraBars.PopupMenu popupMenuSettings;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;

        private DevExpress.XtraBars.BarCheckItem menuItemShowFactorColumns;
        private DevExpress.XtraBars.BarCheckItem menuItemShowFactorGroupColumns;
        private DevExpress.XtraBars.BarCheckItem menuItemGroupDynamicChart;
        private DevExpress.XtraBars.BarCheckItem menuItemAbcXyzMatrix;
        private DevExpress.XtraBars.BarCheckItem menuItemGroupAssignmentAbc;
        private DevExpress.XtraBars.BarCheckItem menuItemGroupAssignmentXyz;

        private Brarovo.UI.Common.Controls.ProductGroupSelector productGroupSelector;
        private StoreSelectionControl storeSelection;
        private Brarovo.UI.Common.OLAP.OlapTagsPanel tagsPanel;
        private DevExpress.XtraEditors.LabelControl labelBasePeriod;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridView gridViewAbc;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnProductGroup;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnProductCategory;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnProductNum;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnProduct;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnMainUnit;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnRecommendations;
        private DevExpress.XtraBars.BarCheckItem menuItemShowCompareAnalysisChart;
        private DevExpress.XtraTab.XtraTabPage pagePointChart;
        private SalesCompareAnalysisChart salesCompareAnalysisChart;
        private DevExpress.XtraBars.BarCheckItem menuItemUseAbcForRecommendations;
        private DevExpress.XtraBars.BarCheckItem menuItemUseKasavanaForRecommendations;
        private DevExpress.XtraBars.BarCheckItem menuItemUsePavesicForRecommendations;
        private DevExpress.XtraBars.BarCheckItem menuItemUseComplexForRecommendations;
        private DevExpress.XtraBars.BarSubItem menuSubItemRecommendations;
        private DevExpress.XtraBars.BarCheckItem menuItemUseExclusionForRecommendations;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarManager barManagerActions;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private DevExpress.XtraBars.BarButtonItem barButtonGetRecommendations;
        private DevExpress.XtraBars.BarButtonItem barButtonTopIngredients;
        private DevExpress.XtraBars.PopupMenu popupMenuActions;
        private DevExpress.XtraEditors.DropDownButton dropDownActions;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandInformation;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandSum;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandAmount;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandAmountDeviation;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandCheque;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandProfit;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandCost;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandCostPerOne;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandSalesCost;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandReentrance;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandAveragePrice;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandMainDishesProfit;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandFoodcost;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandMarkup;

    }
}
