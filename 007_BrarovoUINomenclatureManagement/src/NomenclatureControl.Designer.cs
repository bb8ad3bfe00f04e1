namespace Brarovo.UI.NomenclatureManagement
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraBars.Docking;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraTab;
    using DevExpress.XtraTreeList;
    using Brarovo.Framework.UI.Common;
    using Brarovo.UI.Common.Controls.BrarovoGrid;

    partial class NomenclatureControl
    {
        private void InitializeComponent()
        {
            this.components = new Container();
            var componentResourceManager = new ComponentResourceManager(typeof (NomenclatureControl));
            var defaultMenuItemsFactory = new DefaultMenuItemsFactory();
            this.splitContainerControl = new SplitContainerControl();
            this.TabControl = new XtraTabControl();
            this.xtraTabPageTree = new XtraTabPage();
            this.buttonCancel = new SimpleButton();
            this.buttonUp = new SimpleButton();
            this.buttonDown = new SimpleButton();
            this.treeList = new TreeList();
            this.imageCollectionTree = new global::DevExpress.Utils.ImageCollection(this.components);
            this.xtraTabPageGrid = new XtraTabPage();
            this.brarovoGrid = new BrarovoGrid();
            this.gridView = new BrarovoGridView();
            this.panelTop = new PanelControl();
            this.btRefresh = new ActiveButton();
            this.stripSearchControl = new NomenclatureSearchControl();
            this.buttonEdit = new SimpleButton();
            this.buttonCreateGroup = new SimpleButton();
            this.buttonCreate = new SimpleButton();
            this.buttonSwitchView = new SimpleButton();
            this.contextMenuActions = new ContextMenuStrip(this.components);
            this.toolStripMenuItemCreate = new ToolStripMenuItem();
            this.toolStripMenuItemCreateGroup = new ToolStripMenuItem();
            this.toolStripMenuItemCopy = new ToolStripMenuItem();
            this.toolStripSeparator6 = new ToolStripSeparator();
            this.toolStripMenuItemEdit = new ToolStripMenuItem();
            this.toolStripMenuItemMove = new ToolStripMenuItem();
            this.toolStripMenuItemSetModifiers = new ToolStripMenuItem();
            this.toolStripMenuItemSetProductTags = new ToolStripMenuItem();
            this.toolStripMenuItemGroupAction = new ToolStripMenuItem();
            this.toolStripSeparator7 = new ToolStripSeparator();
            this.toolStripMenuItemDelete = new ToolStripMenuItem();
            this.toolStripSeparator4 = new ToolStripSeparator();
            this.toolStripMenuItemShowCategoriesList = new ToolStripMenuItem();
            this.toolStripMenuItemExportToExcel = new ToolStripMenuItem();
            this.toolStripMenuItemExpand = new ToolStripMenuItem();
            this.toolStripMenuItemExpandAll = new ToolStripMenuItem();
            this.toolStripMenuItemCollapse = new ToolStripMenuItem();
            this.toolStripMenuItemCollpseAll = new ToolStripMenuItem();
            this.toolStripSeparator5 = new ToolStripSeparator();
            this.toolStripMenuItemRecalculateFoodValue = new ToolStripMenuItem();
            this.toolStripMenuItemDishEntry = new ToolStripMenuItem();
            this.toolStripMenuItemShowMovings = new ToolStripMenuItem();
            this.toolStripMenuItemSalesReport = new ToolStripMenuItem();
            this.toolStripMenuItemMenuChangeDocument = new ToolStripMenuItem();
            this.toolStripSeparator8 = new ToolStripSeparator();
            this.toolStripMenuItemPrintFullValuesReport = new ToolStripMenuItem();
            this.toolStripMenuItemPrintOneValuesReport = new ToolStripMenuItem();
            this.toolStripMenuItemPrintAllACsReport = new ToolStripMenuItem();
            this.toolStripGroupPrint = new ToolStripMenuItem();
            this.toolStripPrintGroupAC = new ToolStripMenuItem();
            this.toolStripMenuItemPrintGroupTechAC = new ToolStripMenuItem();
            this.toolStripMenuItemIngredientMap = new ToolStripMenuItem();
            this.toolStripMenuItemPrintCalculationCard = new ToolStripMenuItem();
            this.toolStripMenuItemPrintCalculationCardForPeriod = new ToolStripMenuItem();
            this.toolStripGroupReport = new ToolStripMenuItem();
            this.toolStripGroupACReport = new ToolStripMenuItem();
            this.toolStripGroupTechACReport = new ToolStripMenuItem();
            this.toolStripGroupIngredientMapReport = new ToolStripMenuItem();
            this.toolStripMenuItemPrintInAllInOneCalculationCard = new ToolStripMenuItem();
            this.toolStripMenuItemPrintInAllInOneCalculationCardForPeriod = new ToolStripMenuItem();
            this.toolStripGroupCustomTemplates = new ToolStripMenuItem();
            this.contextMenuView = new ContextMenuStrip(this.components);
            this.toolStripMenuItemTree = new ToolStripMenuItem();
            this.toolStripMenuItemGrid = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.toolStripMenuItemFilters = new ToolStripMenuItem();
            this.contextMenuFilters = new ContextMenuStrip(this.components);
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.toolStripMenuItemShowEditor = new ToolStripMenuItem();
            this.toolStripMenuItemShowPositions = new ToolStripMenuItem();
            this.toolStripMenuItemShowGroupingPanel = new ToolStripMenuItem();
            this.toolStripMenuItemShowEmptyFolders = new ToolStripMenuItem();
            this.toolStripMenuItemShowDeleted = new ToolStripMenuItem();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.toolStripMenuItemAutoUpdate = new ToolStripMenuItem();
            this.toolStripSeparator9 = new ToolStripSeparator();
            this.toolStripMenuItemColumnSettings = new ToolStripMenuItem();
            this.contextMenuColumns = new ContextMenuStrip(this.components);
            this.dockManager = new DockManager(this.components);
            this.hideContainerRight = new AutoHideContainer();
            this.dockPanelPriceList = new DockPanel();
            this.dockPanel1_Container = new ControlContainer();
            this.priceListForProduct = new PriceListForProduct();
            ((ISupportInitialize)(this.splitContainerControl)).BeginInit();
            this.splitContainerControl.SuspendLayout();
            ((ISupportInitialize)(this.TabControl)).BeginInit();
            this.TabControl.SuspendLayout();
            this.xtraTabPageTree.SuspendLayout();
            ((ISupportInitialize)(this.treeList)).BeginInit();
            ((ISupportInitialize)(this.imageCollectionTree)).BeginInit();
            this.xtraTabPageGrid.SuspendLayout();
            ((ISupportInitialize)(this.brarovoGrid)).BeginInit();
            ((ISupportInitialize)(this.gridView)).BeginInit();
            ((ISupportInitialize)(this.panelTop)).BeginInit();
            this.panelTop.SuspendLayout();
            this.contextMenuActions.SuspendLayout();
            this.contextMenuView.SuspendLayout();
            ((ISupportInitialize)(this.dockManager)).BeginInit();
            this.hideContainerRight.SuspendLayout();
            this.dockPanelPriceList.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainerControl
            // 
            componentResourceManager.ApplyResources(this.splitContainerControl, "splitContainerControl");
            this.splitContainerControl.Horizontal = false;
            this.splitContainerControl.Name = "splitContainerControl";
            this.splitContainerControl.Panel1.Controls.Add(this.TabControl);
            componentResourceManager.ApplyResources(this.splitContainerControl.Panel1, "splitContainerControl.Panel1");
            componentResourceManager.ApplyResources(this.splitContainerControl.Panel2, "splitContainerControl.Panel2");
            this.splitContainerControl.PanelVisibility = SplitPanelVisibility.Panel1;
            this.splitContainerControl.SplitterPosition = 323;
            // 
            // TabControl
            // 
            componentResourceManager.ApplyResources(this.TabControl, "TabControl");
            this.TabControl.Name = "TabControl";
            this.TabControl.SelectedTabPage = this.xtraTabPageTree;
            this.TabControl.TabPages.AddRange(new[] {
            this.xtraTabPageTree,
            this.xtraTabPageGrid});
            this.TabControl.TabStop = false;
            // 
            // xtraTabPageTree
            // 
            this.xtraTabPageTree.Controls.Add(this.buttonCancel);
            this.xtraTabPageTree.Controls.Add(this.buttonUp);
            this.xtraTabPageTree.Controls.Add(this.buttonDown);
            this.xtraTabPageTree.Controls.Add(this.treeList);
            this.xtraTabPageTree.Name = "xtraTabPageTree";
            componentResourceManager.ApplyResources(this.xtraTabPageTree, "xtraTabPageTree");
            // 
            // buttonCancel
            // 
            this.buttonCancel.Appearance.Options.UseTextOptions = true;
            this.buttonCancel.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
            this.buttonCancel.Image = Brarovo.UI.NomenclatureManagement.Properties.Resources.close;
            componentResourceManager.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonUp
            // 
            this.buttonUp.Image = Brarovo.UI.NomenclatureManagement.Properties.Resources.arrow_up;
            this.buttonUp.ImageLocation = ImageLocation.MiddleLeft;
            componentResourceManager.ApplyResources(this.buttonUp, "buttonUp");
            this.buttonUp.Name = "buttonUp";
            this.buttonUp.Click += new System.EventHandler(this.buttonUp_Click);
            // 
            // buttonDown
            // 
            this.buttonDown.Image = Brarovo.UI.NomenclatureManagement.Properties.Resources.arrow_down;
            this.buttonDown.ImageLocation = ImageLocation.MiddleLeft;
            componentResourceManager.ApplyResources(this.buttonDown, "buttonDown");
            this.buttonDown.Name = "buttonDown";
            this.buttonDown.Click += new System.EventHandler(this.buttonDown_Click);
            // 
            // treeList
            // 
            componentResourceManager.ApplyResources(this.treeList, "treeList");
            this.treeList.Appearance.FixedLine.BackColor = ((global::System.Drawing.Color)(componentResourceManager.GetObject("treeList.Appearance.FixedLine.BackColor")));
            this.treeList.Appearance.FixedLine.ForeColor = ((global::System.Drawing.Color)(componentResourceManager.GetObject("treeList.Appearance.FixedLine.ForeColor")));
            this.treeList.Appearance.FixedLine.Options.UseBackColor = true;
            this.treeList.Appearance.FixedLine.Options.UseForeColor = true;
            this.treeList.Appearance.HorzLine.BackColor = ((global::System.Drawing.Color)(componentResourceManager.GetObject("treeList.Appearance.HorzLine.BackColor")));
            this.treeList.Appearance.HorzLine.ForeColor = ((global::System.Drawing.Color)(componentResourceManager.GetObject("treeList.Appearance.HorzLine.ForeColor")));
            this.treeList.Appearance.HorzLine.Options.UseBackColor = true;
            this.treeList.Appearance.HorzLine.Options.UseForeColor = true;
            this.treeList.Appearance.SelectedRow.BackColor = ((global::System.Drawing.Color)(componentResourceManager.GetObject("treeList.Appearance.SelectedRow.BackColor")));
            this.treeList.Appearance.SelectedRow.ForeColor = ((global::System.Drawing.Color)(componentResourceManager.GetObject("treeList.Appearance.SelectedRow.ForeColor")));
            this.treeList.Appearance.SelectedRow.Options.UseBackColor = true;
            this.treeList.Appearance.SelectedRow.Options.UseForeColor = true;
            this.treeList.Appearance.VertLine.BackColor = ((global::System.Drawing.Color)(componentResourceManager.GetObject("treeList.Appearance.VertLine.BackColor")));
            this.treeList.Appearance.VertLine.ForeColor = ((global::System.Drawing.Color)(componentResourceManager.GetObject("treeList.Appearance.VertLine.ForeColor")));
            this.treeList.Appearance.VertLine.Options.UseBackColor = true;
            this.treeList.Appearance.VertLine.Options.UseForeColor = true;
            this.treeList.BorderStyle = BorderStyles.Simple;
            this.treeList.FixedLineWidth = 1;
            this.treeList.KeyFieldName = "Id";
            this.treeList.Name = "treeList";
            this.treeList.OptionsBehavior.AllowExpandOnDblClick = false;
            this.treeList.OptionsBehavior.AutoChangeParent = false;
            this.treeList.OptionsBehavior.AutoPopulateColumns = false;
            this.treeList.OptionsBehavior.EnableFiltering = true;
            this.treeList.OptionsBehavior.KeepSelectedOnClick = false;
            this.treeList.OptionsDragAndDrop.DragNodesMode = DragNodesMode.Single;
            this.treeList.OptionsFilter.FilterMode = FilterMode.Extended;
            this.treeList.OptionsMenu.EnableColumnMenu = false;
            this.treeList.OptionsMenu.EnableFooterMenu = false;
            this.treeList.OptionsPrint.AutoWidth = false;
            this.treeList.OptionsSelection.MultiSelect = true;
            this.treeList.OptionsView.AutoWidth = false;
            this.treeList.OptionsView.ShowIndicator = false;
            this.treeList.ParentFieldName = "ParentId";
            this.treeList.StateImageList = this.imageCollectionTree;
            this.treeList.NodeCellStyle += new GetCustomNodeCellStyleEventHandler(this.treeList_NodeCellStyle);
            this.treeList.BeforeDragNode += new BeforeDragNodeEventHandler(this.treeList_BeforeDragNode);
            this.treeList.AfterExpand += new NodeEventHandler(this.treeList_AfterExpand);
            this.treeList.AfterCollapse += new NodeEventHandler(this.treeList_AfterCollapse);
            this.treeList.NodeChanged += new NodeChangedEventHandler(this.treeList_NodeChanged);
            this.treeList.FocusedNodeChanged += new FocusedNodeChangedEventHandler(this.treeList_FocusedNodeChanged);
            this.treeList.CompareNodeValues += new CompareNodeValuesEventHandler(this.treeList_CompareNodeValues);
            this.treeList.DragDrop += new DragEventHandler(this.treeList_DragDrop);
            this.treeList.DragOver += new DragEventHandler(this.treeList_DragOver);
            this.treeList.KeyDown += new KeyEventHandler(this.treeList_KeyDown);
            this.treeList.KeyUp += new KeyEventHandler(this.treeList_KeyUp);
            this.treeList.MouseClick += new MouseEventHandler(this.treeList_MouseClick);
            this.treeList.MouseDoubleClick += new MouseEventHandler(this.treeList_MouseDoubleClick);
            this.treeList.MouseDown += new MouseEventHandler(this.treeList_MouseDown);
            this.treeList.MouseMove += new MouseEventHandler(this.treeList_MouseMove);
            // 
            // imageCollectionTree
            // 
            this.imageCollectionTree.ImageStream = ((global::DevExpress.Utils.ImageCollectionStreamer)(componentResourceManager.GetObject("imageCollectionTree.ImageStream")));
            // 
            // xtraTabPageGrid
            // 
            this.xtraTabPageGrid.Controls.Add(this.brarovoGrid);
            this.xtraTabPageGrid.Name = "xtraTabPageGrid";
            componentResourceManager.ApplyResources(this.xtraTabPageGrid, "xtraTabPageGrid");
            // 
            // brarovoGrid
            // 
            this.brarovoGrid.ColumnsRemovingAvailable = false;
            componentResourceManager.ApplyResources(this.brarovoGrid, "brarovoGrid");
            this.brarovoGrid.MainView = this.gridView;
            this.brarovoGrid.MenuItemsFactory = defaultMenuItemsFactory;
            this.brarovoGrid.Name = "brarovoGrid";
            this.brarovoGrid.RestoreLayout = true;
            this.brarovoGrid.SaveLayout = false;
            this.brarovoGrid.ShowAddMenuItem = false;
            this.brarovoGrid.ShowClipboardMenu = false;
            this.brarovoGrid.ShowContextMenu = false;
            this.brarovoGrid.ShowDeleteMenuItem = false;
            this.brarovoGrid.ShowEditMenuItem = false;
            this.brarovoGrid.UseMultyColumnSortHelper = false;
            this.brarovoGrid.ViewCollection.AddRange(new BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.AllowCopy = true;
            this.gridView.AllowCut = false;
            this.gridView.AllowPaste = true;
            this.gridView.Appearance.FixedLine.BackColor = ((global::System.Drawing.Color)(componentResourceManager.GetObject("gridView.Appearance.FixedLine.BackColor")));
            this.gridView.Appearance.FixedLine.ForeColor = ((global::System.Drawing.Color)(componentResourceManager.GetObject("gridView.Appearance.FixedLine.ForeColor")));
            this.gridView.Appearance.FixedLine.Options.UseBackColor = true;
            this.gridView.Appearance.FixedLine.Options.UseForeColor = true;
            this.gridView.Appearance.FocusedCell.BackColor = ((global::System.Drawing.Color)(componentResourceManager.GetObject("gridView.Appearance.FocusedCell.BackColor")));
            this.gridView.Appearance.FocusedCell.ForeColor = ((global::System.Drawing.Color)(componentResourceManager.GetObject("gridView.Appearance.FocusedCell.ForeColor")));
            this.gridView.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridView.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridView.Appearance.FocusedRow.BackColor = ((global::System.Drawing.Color)(componentResourceManager.GetObject("gridView.Appearance.FocusedRow.BackColor")));
            this.gridView.Appearance.FocusedRow.ForeColor = ((global::System.Drawing.Color)(componentResourceManager.GetObject("gridView.Appearance.FocusedRow.ForeColor")));
            this.gridView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView.Appearance.HideSelectionRow.BackColor = ((global::System.Drawing.Color)(componentResourceManager.GetObject("gridView.Appearance.HideSelectionRow.BackColor")));
            this.gridView.Appearance.HideSelectionRow.ForeColor = ((global::System.Drawing.Color)(componentResourceManager.GetObject("gridView.Appearance.HideSelectionRow.ForeColor")));
            this.gridView.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridView.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridView.Appearance.HorzLine.BackColor = ((global::System.Drawing.Color)(componentResourceManager.GetObject("gridView.Appearance.HorzLine.BackColor")));
            this.gridView.Appearance.HorzLine.ForeColor = ((global::System.Drawing.Color)(componentResourceManager.GetObject("gridView.Appearance.HorzLine.ForeColor")));
            this.gridView.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridView.Appearance.HorzLine.Options.UseForeColor = true;
            this.gridView.Appearance.OddRow.BackColor = ((global::System.Drawing.Color)(componentResourceManager.GetObject("gridView.Appearance.OddRow.BackColor")));
            this.gridView.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView.Appearance.SelectedRow.BackColor = ((global::System.Drawing.Color)(componentResourceManager.GetObject("gridView.Appearance.SelectedRow.BackColor")));
            this.gridView.Appearance.SelectedRow.ForeColor = ((global::System.Drawing.Color)(componentResourceManager.GetObject("gridView.Appearance.SelectedRow.ForeColor")));
            this.gridView.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridView.Appearance.VertLine.BackColor = ((global::System.Drawing.Color)(componentResourceManager.GetObject("gridView.Appearance.VertLine.BackColor")));
            this.gridView.Appearance.VertLine.ForeColor = ((global::System.Drawing.Color)(componentResourceManager.GetObject("gridView.Appearance.VertLine.ForeColor")));
            this.gridView.Appearance.VertLine.Options.UseBackColor = true;
            this.gridView.Appearance.VertLine.Options.UseForeColor = true;
            this.gridView.ExcelExportGridHeader = null;
            this.gridView.FixedLineWidth = 1;
            this.gridView.GridControl = this.brarovoGrid;
            componentResourceManager.ApplyResources(this.gridView, "gridView");
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsCustomization.AllowFilter = false;
            this.gridView.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridView.OptionsFilter.AllowFilterEditor = false;
            this.gridView.OptionsFilter.AllowMRUFilterList = false;
            this.gridView.OptionsMenu.EnableColumnMenu = false;
            this.gridView.OptionsMenu.EnableFooterMenu = false;
            this.gridView.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView.OptionsSelection.MultiSelect = true;
            this.gridView.OptionsView.ColumnAutoWidth = false;
            this.gridView.OptionsView.EnableAppearanceOddRow = true;
            this.gridView.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
            this.gridView.CustomDrawGroupRow += new RowObjectCustomDrawEventHandler(this.gridView_CustomDrawGroupRow);
            this.gridView.Click += new EventHandler(gridView_Click);
            this.gridView.DoubleClick += new EventHandler(gridView_DoubleClick);
            // 
            // panelTop
            // 
            this.panelTop.Appearance.BackColor = ((global::System.Drawing.Color)(componentResourceManager.GetObject("panelTop.Appearance.BackColor")));
            this.panelTop.Appearance.Options.UseBackColor = true;
            this.panelTop.BorderStyle = BorderStyles.NoBorder;
            this.panelTop.Controls.Add(this.btRefresh);
            this.panelTop.Controls.Add(this.stripSearchControl);
            this.panelTop.Controls.Add(this.buttonEdit);
            this.panelTop.Controls.Add(this.buttonCreateGroup);
            this.panelTop.Controls.Add(this.buttonCreate);
            this.panelTop.Controls.Add(this.buttonSwitchView);
            componentResourceManager.ApplyResources(this.panelTop, "panelTop");
            this.panelTop.Name = "panelTop";
            // 
            // btRefresh
            // 
            componentResourceManager.ApplyResources(this.btRefresh, "btRefresh");
            this.btRefresh.Name = "btRefresh";
            this.btRefresh.SubscribedControls = new ActiveButton.SubscribedControlWrap[0];
            this.btRefresh.Type = ActiveButtonType.RefreshButton;
            this.btRefresh.Click += new EventHandler(this.btRefresh_Click);
            // 
            // stripSearchControl
            // 
            this.stripSearchControl.Appearance.BackColor = ((global::System.Drawing.Color)(componentResourceManager.GetObject("stripSearchControl.Appearance.BackColor")));
            this.stripSearchControl.Appearance.Options.UseBackColor = true;
            this.stripSearchControl.HasSearchResult = false;
            componentResourceManager.ApplyResources(this.stripSearchControl, "stripSearchControl");
            this.stripSearchControl.Name = "stripSearchControl";
            this.stripSearchControl.TabControl = null;
            // 
            // buttonEdit
            // 
            this.buttonEdit.Image = ((global::System.Drawing.Image)(componentResourceManager.GetObject("buttonEdit.Image")));
            this.buttonEdit.ImageLocation = ImageLocation.MiddleRight;
            componentResourceManager.ApplyResources(this.buttonEdit, "buttonEdit");
            this.buttonEdit.Name = "buttonEdit";
            this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
            // 
            // buttonCreateGroup
            // 
            componentResourceManager.ApplyResources(this.buttonCreateGroup, "buttonCreateGroup");
            this.buttonCreateGroup.Name = "buttonCreateGroup";
            this.buttonCreateGroup.Click += new System.EventHandler(this.buttonCreateGroup_Click);
            // 
            // buttonCreate
            // 
            componentResourceManager.ApplyResources(this.buttonCreate, "buttonCreate");
            this.buttonCreate.Name = "buttonCreate";
            this.buttonCreate.Click += new System.EventHandler(this.buttonCreate_Click);
            // 
            // buttonSwitchView
            // 
            this.buttonSwitchView.Image = ((global::System.Drawing.Image)(componentResourceManager.GetObject("buttonSwitchView.Image")));
            this.buttonSwitchView.ImageLocation = ImageLocation.MiddleRight;
            componentResourceManager.ApplyResources(this.buttonSwitchView, "buttonSwitchView");
            this.buttonSwitchView.Name = "buttonSwitchView";
            this.buttonSwitchView.Click += new System.EventHandler(this.buttonSwitchView_Click);
            // 
            // contextMenuActions
            // 
            this.contextMenuActions.Items.AddRange(new ToolStripItem[] {
            this.toolStripMenuItemCreate,
            this.toolStripMenuItemCreateGroup,
            this.toolStripMenuItemCopy,
            this.toolStripSeparator6,
            this.toolStripMenuItemEdit,
            this.toolStripMenuItemMove,
            this.toolStripMenuItemSetModifiers,
            this.toolStripMenuItemSetProductTags,
            this.toolStripMenuItemGroupAction,
            this.toolStripSeparator7,
            this.toolStripMenuItemDelete,
            this.toolStripSeparator4,
            this.toolStripMenuItemShowCategoriesList,
            this.toolStripMenuItemExportToExcel,
            this.toolStripMenuItemExpand,
            this.toolStripMenuItemExpandAll,
            this.toolStripMenuItemCollapse,
            this.toolStripMenuItemCollpseAll,
            this.toolStripSeparator5,
            this.toolStripMenuItemRecalculateFoodValue,
            this.toolStripMenuItemDishEntry,
            this.toolStripMenuItemShowMovings,
            this.toolStripMenuItemSalesReport,
            this.toolStripMenuItemMenuChangeDocument,
            this.toolStripSeparator8,
            this.toolStripMenuItemPrintFullValuesReport,
            this.toolStripMenuItemPrintOneValuesReport,
            this.toolStripMenuItemPrintAllACsReport,
            this.toolStripGroupPrint,
            this.toolStripGroupReport,
            this.toolStripGroupCustomTemplates});
            this.contextMenuActions.Name = "contextMenuActions";
            componentResourceManager.ApplyResources(this.contextMenuActions, "contextMenuActions");
            // 
            // toolStripMenuItemCreate
            // 
            this.toolStripMenuItemCreate.Name = "toolStripMenuItemCreate";
            componentResourceManager.ApplyResources(this.toolStripMenuItemCreate, "toolStripMenuItemCreate");
            this.toolStripMenuItemCreate.Click += new System.EventHandler(this.createToolStripMenuItem_Click);
            // 
            // toolStripMenuItemCreateGroup
            // 
            this.toolStripMenuItemCreateGroup.Name = "toolStripMenuItemCreateGroup";
            componentResourceManager.ApplyResources(this.toolStripMenuItemCreateGroup, "toolStripMenuItemCreateGroup");
            this.toolStripMenuItemCreateGroup.Click += new System.EventHandler(this.createGroupToolStripMenuItem_Click);
            // 
            // toolStripMenuItemCopy
            // 
            this.toolStripMenuItemCopy.Name = "toolStripMenuItemCopy";
            componentResourceManager.ApplyResources(this.toolStripMenuItemCopy, "toolStripMenuItemCopy");
            this.toolStripMenuItemCopy.Click += new System.EventHandler(this.toolStripMenuItemCopy_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            componentResourceManager.ApplyResources(this.toolStripSeparator6, "toolStripSeparator6");
            // 
            // toolStripMenuItemEdit
            // 
            this.toolStripMenuItemEdit.Name = "toolStripMenuItemEdit";
            componentResourceManager.ApplyResources(this.toolStripMenuItemEdit, "toolStripMenuItemEdit");
            this.toolStripMenuItemEdit.Click += new EventHandler(this.toolStripMenuItemEdit_Click);
            // 
            // toolStripMenuItemMove
            // 
            this.toolStripMenuItemMove.Name = "toolStripMenuItemMove";
            componentResourceManager.ApplyResources(this.toolStripMenuItemMove, "toolStripMenuItemMove");
            // 
            // toolStripMenuItemSetModifiers
            // 
            this.toolStripMenuItemSetModifiers.Name = "toolStripMenuItemSetModifiers";
            componentResourceManager.ApplyResources(this.toolStripMenuItemSetModifiers, "toolStripMenuItemSetModifiers");
            this.toolStripMenuItemSetModifiers.Click += new EventHandler(this.toolStripMenuItemSetModifiers_Click);
            // 
            // toolStripMenuItemSetProductTags
            // 
            this.toolStripMenuItemSetProductTags.Name = "toolStripMenuItemSetProductTags";
            componentResourceManager.ApplyResources(this.toolStripMenuItemSetProductTags, "toolStripMenuItemSetProductTags");
            this.toolStripMenuItemSetProductTags.Click += new System.EventHandler(this.toolStripMenuItemSetProductTags_Click);
            // 
            // toolStripMenuItemGroupAction
            // 
            this.toolStripMenuItemGroupAction.Name = "toolStripMenuItemGroupAction";
            componentResourceManager.ApplyResources(this.toolStripMenuItemGroupAction, "toolStripMenuItemGroupAction");
            this.toolStripMenuItemGroupAction.Click += new System.EventHandler(this.toolStripMenuItemGroupAction_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            componentResourceManager.ApplyResources(this.toolStripSeparator7, "toolStripSeparator7");
            // 
            // toolStripMenuItemDelete
            // 
            this.toolStripMenuItemDelete.Name = "toolStripMenuItemDelete";
            componentResourceManager.ApplyResources(this.toolStripMenuItemDelete, "toolStripMenuItemDelete");
            this.toolStripMenuItemDelete.Tag = "";
            this.toolStripMenuItemDelete.Click += new System.EventHandler(this.toolStripMenuItemDelete_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            componentResourceManager.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            // 
            // toolStripMenuItemShowCategoriesList
            // 
            this.toolStripMenuItemShowCategoriesList.Name = "toolStripMenuItemShowCategoriesList";
            componentResourceManager.ApplyResources(this.toolStripMenuItemShowCategoriesList, "toolStripMenuItemShowCategoriesList");
            this.toolStripMenuItemShowCategoriesList.Click += new System.EventHandler(this.toolStripMenuItemShowCategoriesList_Click);
            // 
            // toolStripMenuItemExportToExcel
            // 
            this.toolStripMenuItemExportToExcel.Name = "toolStripMenuItemExportToExcel";
            componentResourceManager.ApplyResources(this.toolStripMenuItemExportToExcel, "toolStripMenuItemExportToExcel");
            this.toolStripMenuItemExportToExcel.Click += new System.EventHandler(this.toolStripMenuItemExportToExcel_Click);
            // 
            // toolStripMenuItemExpand
            // 
            this.toolStripMenuItemExpand.Name = "toolStripMenuItemExpand";
            componentResourceManager.ApplyResources(this.toolStripMenuItemExpand, "toolStripMenuItemExpand");
            this.toolStripMenuItemExpand.Click += new System.EventHandler(this.toolStripMenuItemExpandCollapse_Click);
            // 
            // toolStripMenuItemExpandAll
            // 
            this.toolStripMenuItemExpandAll.Name = "toolStripMenuItemExpandAll";
            componentResourceManager.ApplyResources(this.toolStripMenuItemExpandAll, "toolStripMenuItemExpandAll");
            this.toolStripMenuItemExpandAll.Click += new System.EventHandler(this.toolStripMenuItemExpandAll_Click);
            // 
            // toolStripMenuItemCollapse
            // 
            this.toolStripMenuItemCollapse.Name = "toolStripMenuItemCollapse";
            componentResourceManager.ApplyResources(this.toolStripMenuItemCollapse, "toolStripMenuItemCollapse");
            this.toolStripMenuItemCollapse.Click += new System.EventHandler(this.toolStripMenuItemCollapse_Click);
            // 
            // toolStripMenuItemCollpseAll
            // 
            this.toolStripMenuItemCollpseAll.Name = "toolStripMenuItemCollpseAll";
            componentResourceManager.ApplyResources(this.toolStripMenuItemCollpseAll, "toolStripMenuItemCollpseAll");
            this.toolStripMenuItemCollpseAll.Click += new System.EventHandler(this.toolStripMenuItemCollpseAll_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            componentResourceManager.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
            // 
            // toolStripMenuItemRecalculateFoodValue
            // 
            this.toolStripMenuItemRecalculateFoodValue.Name = "toolStripMenuItemRecalculateFoodValue";
            componentResourceManager.ApplyResources(this.toolStripMenuItemRecalculateFoodValue, "toolStripMenuItemRecalculateFoodValue");
            this.toolStripMenuItemRecalculateFoodValue.Click += new System.EventHandler(this.toolStripMenuItemRecalculateFoodValue_Click);
            // 
            // toolStripMenuItemDishEntry
            // 
            this.toolStripMenuItemDishEntry.Name = "toolStripMenuItemDishEntry";
            componentResourceManager.ApplyResources(this.toolStripMenuItemDishEntry, "toolStripMenuItemDishEntry");
            // 
            // toolStripMenuItemShowMovings
            // 
            this.toolStripMenuItemShowMovings.Name = "toolStripMenuItemShowMovings";
            componentResourceManager.ApplyResources(this.toolStripMenuItemShowMovings, "toolStripMenuItemShowMovings");
            this.toolStripMenuItemShowMovings.Click += new System.EventHandler(this.toolStripMenuItemShowMovings_Click);
            // 
            // toolStripMenuItemSalesReport
            // 
            this.toolStripMenuItemSalesReport.Name = "toolStripMenuItemSalesReport";
            componentResourceManager.ApplyResources(this.toolStripMenuItemSalesReport, "toolStripMenuItemSalesReport");
            this.toolStripMenuItemSalesReport.Click += new System.EventHandler(this.toolStripMenuItemSalesReport_Click);
            // 
            // toolStripMenuItemMenuChangeDocument
            // 
            this.toolStripMenuItemMenuChangeDocument.Name = "toolStripMenuItemMenuChangeDocument";
            componentResourceManager.ApplyResources(this.toolStripMenuItemMenuChangeDocument, "toolStripMenuItemMenuChangeDocument");
            this.toolStripMenuItemMenuChangeDocument.Click += new System.EventHandler(this.toolStripMenuItemMenuChangeDocument_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            componentResourceManager.ApplyResources(this.toolStripSeparator8, "toolStripSeparator8");
            // 
            // toolStripMenuItemPrintFullValuesReport
            // 
            this.toolStripMenuItemPrintFullValuesReport.Name = "toolStripMenuItemPrintFullValuesReport";
            componentResourceManager.ApplyResources(this.toolStripMenuItemPrintFullValuesReport, "toolStripMenuItemPrintFullValuesReport");
            this.toolStripMenuItemPrintFullValuesReport.Click += new System.EventHandler(this.toolStripMenuItemPrintFullValuesReport_Click);
            // 
            // toolStripMenuItemPrintOneValuesReport
            // 
            this.toolStripMenuItemPrintOneValuesReport.Name = "toolStripMenuItemPrintOneValuesReport";
            componentResourceManager.ApplyResources(this.toolStripMenuItemPrintOneValuesReport, "toolStripMenuItemPrintOneValuesReport");
            this.toolStripMenuItemPrintOneValuesReport.Click += new System.EventHandler(this.toolStripMenuItemPrintOneValuesReport_Click);
            // 
            // toolStripMenuItemPrintAllACsReport
            // 
            this.toolStripMenuItemPrintAllACsReport.Name = "toolStripMenuItemPrintAllACsReport";
            componentResourceManager.ApplyResources(this.toolStripMenuItemPrintAllACsReport, "toolStripMenuItemPrintAllACsReport");
            this.toolStripMenuItemPrintAllACsReport.Click += new System.EventHandler(this.toolStripMenuItemPrintAllACsReport_Click);
            // 
            // toolStripGroupPrint
            // 
            this.toolStripGroupPrint.DropDownItems.AddRange(new ToolStripItem[] {
            this.toolStripPrintGroupAC,
            this.toolStripMenuItemPrintGroupTechAC,
            this.toolStripMenuItemIngredientMap,
            this.toolStripMenuItemPrintCalculationCard,
            this.toolStripMenuItemPrintCalculationCardForPeriod});
            this.toolStripGroupPrint.Name = "toolStripGroupPrint";
            componentResourceManager.ApplyResources(this.toolStripGroupPrint, "toolStripGroupPrint");
            // 
            // toolStripPrintGroupAC
            // 
            this.toolStripPrintGroupAC.Name = "toolStripPrintGroupAC";
            componentResourceManager.ApplyResources(this.toolStripPrintGroupAC, "toolStripPrintGroupAC");
            this.toolStripPrintGroupAC.Click += new System.EventHandler(this.toolStripPrintGroupAC_Click);
            // 
            // toolStripMenuItemPrintGroupTechAC
            // 
            this.toolStripMenuItemPrintGroupTechAC.Name = "toolStripMenuItemPrintGroupTechAC";
            componentResourceManager.ApplyResources(this.toolStripMenuItemPrintGroupTechAC, "toolStripMenuItemPrintGroupTechAC");
            this.toolStripMenuItemPrintGroupTechAC.Click += new System.EventHandler(this.toolStripMenuItemPrintGroupTechAC_Click);
            // 
            // toolStripMenuItemIngredientMap
            // 
            this.toolStripMenuItemIngredientMap.Name = "toolStripMenuItemIngredientMap";
            componentResourceManager.ApplyResources(this.toolStripMenuItemIngredientMap, "toolStripMenuItemIngredientMap");
            this.toolStripMenuItemIngredientMap.Click += new System.EventHandler(this.toolStripMenuItemIngredientMap_Click);
            // 
            // toolStripMenuItemPrintCalculationCard
            // 
            this.toolStripMenuItemPrintCalculationCard.Name = "toolStripMenuItemPrintCalculationCard";
            componentResourceManager.ApplyResources(this.toolStripMenuItemPrintCalculationCard, "toolStripMenuItemPrintCalculationCard");
            this.toolStripMenuItemPrintCalculationCard.Click += new System.EventHandler(this.toolStripMenuItemPrintCalculationCard_Click_1);
            // 
            // toolStripMenuItemPrintCalculationCardForPeriod
            // 
            this.toolStripMenuItemPrintCalculationCardForPeriod.Name = "toolStripMenuItemPrintCalculationCardForPeriod";
            componentResourceManager.ApplyResources(this.toolStripMenuItemPrintCalculationCardForPeriod, "toolStripMenuItemPrintCalculationCardForPeriod");
            this.toolStripMenuItemPrintCalculationCardForPeriod.Click += new System.EventHandler(this.toolStripMenuItemPrintCalculationCardForPeriod_Click);
            // 
            // toolStripGroupReport
            // 
            this.toolStripGroupReport.DropDownItems.AddRange(new ToolStripItem[] {
            this.toolStripGroupACReport,
            this.toolStripGroupTechACReport,
            this.toolStripGroupIngredientMapReport,
            this.toolStripMenuItemPrintInAllInOneCalculationCard,
            this.toolStripMenuItemPrintInAllInOneCalculationCardForPeriod});
            this.toolStripGroupReport.Name = "toolStripGroupReport";
            componentResourceManager.ApplyResources(this.toolStripGroupReport, "toolStripGroupReport");
            // 
            // toolStripGroupACReport
            // 
            this.toolStripGroupACReport.Name = "toolStripGroupACReport";
            componentResourceManager.ApplyResources(this.toolStripGroupACReport, "toolStripGroupACReport");
            this.toolStripGroupACReport.Click += new System.EventHandler(this.toolStripGroupACReport_Click);
            // 
            // toolStripGroupTechACReport
            // 
            this.toolStripGroupTechACReport.Name = "toolStripGroupTechACReport";
            componentResourceManager.ApplyResources(this.toolStripGroupTechACReport, "toolStripGroupTechACReport");
            this.toolStripGroupTechACReport.Click += new System.EventHandler(this.toolStripGroupTechACReport_Click);
            // 
            // toolStripGroupIngredientMapReport
            // 
            this.toolStripGroupIngredientMapReport.Name = "toolStripGroupIngredientMapReport";
            componentResourceManager.ApplyResources(this.toolStripGroupIngredientMapReport, "toolStripGroupIngredientMapReport");
            this.toolStripGroupIngredientMapReport.Click += new System.EventHandler(this.toolStripGroupIngredientMapReport_Click);
            // 
            // toolStripMenuItemPrintInAllInOneCalculationCard
            // 
            this.toolStripMenuItemPrintInAllInOneCalculationCard.Name = "toolStripMenuItemPrintInAllInOneCalculationCard";
            componentResourceManager.ApplyResources(this.toolStripMenuItemPrintInAllInOneCalculationCard, "toolStripMenuItemPrintInAllInOneCalculationCard");
            this.toolStripMenuItemPrintInAllInOneCalculationCard.Click += new System.EventHandler(this.toolStripMenuItemPrintInAllInOneCalculationCard_Click);
            // 
            // toolStripMenuItemPrintInAllInOneCalculationCardForPeriod
            // 
            this.toolStripMenuItemPrintInAllInOneCalculationCardForPeriod.Name = "toolStripMenuItemPrintInAllInOneCalculationCardForPeriod";
            componentResourceManager.ApplyResources(this.toolStripMenuItemPrintInAllInOneCalculationCardForPeriod, "toolStripMenuItemPrintInAllInOneCalculationCardForPeriod");
            this.toolStripMenuItemPrintInAllInOneCalculationCardForPeriod.Click += new System.EventHandler(this.toolStripMenuItemPrintInAllInOneCalculationCardForPeriod_Click);
            // 
            // toolStripGroupCustomTemplates
            // 
            this.toolStripGroupCustomTemplates.Name = "toolStripGroupCustomTemplates";
            componentResourceManager.ApplyResources(this.toolStripGroupCustomTemplates, "toolStripGroupCustomTemplates");
            // 
            // contextMenuView
            // 
            this.contextMenuView.Items.AddRange(new ToolStripItem[] {
            this.toolStripMenuItemTree,
            this.toolStripMenuItemGrid,
            this.toolStripSeparator1,
            this.toolStripMenuItemFilters,
            this.toolStripSeparator2,
            this.toolStripMenuItemShowEditor,
            this.toolStripMenuItemShowPositions,
            this.toolStripMenuItemShowGroupingPanel,
            this.toolStripMenuItemShowEmptyFolders,
            this.toolStripMenuItemShowDeleted,
            this.toolStripSeparator3,
            this.toolStripMenuItemAutoUpdate,
            this.toolStripSeparator9,
            this.toolStripMenuItemColumnSettings});
            this.contextMenuView.Name = "contextMenuView";
            componentResourceManager.ApplyResources(this.contextMenuView, "contextMenuView");
            // 
            // toolStripMenuItemTree
            // 
            this.toolStripMenuItemTree.CheckOnClick = true;
            this.toolStripMenuItemTree.Name = "toolStripMenuItemTree";
            componentResourceManager.ApplyResources(this.toolStripMenuItemTree, "toolStripMenuItemTree");
            this.toolStripMenuItemTree.Click += new EventHandler(this.toolStripMenuItemTree_Click);
            // 
            // toolStripMenuItemGrid
            // 
            this.toolStripMenuItemGrid.CheckOnClick = true;
            this.toolStripMenuItemGrid.Name = "toolStripMenuItemGrid";
            componentResourceManager.ApplyResources(this.toolStripMenuItemGrid, "toolStripMenuItemGrid");
            this.toolStripMenuItemGrid.Click += new EventHandler(this.toolStripMenuItemGrid_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            componentResourceManager.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // toolStripMenuItemFilters
            // 
            this.toolStripMenuItemFilters.DropDown = this.contextMenuFilters;
            this.toolStripMenuItemFilters.Name = "toolStripMenuItemFilters";
            componentResourceManager.ApplyResources(this.toolStripMenuItemFilters, "toolStripMenuItemFilters");
            // 
            // contextMenuFilters
            // 
            this.contextMenuFilters.Name = "contextMenuFilters";
            this.contextMenuFilters.OwnerItem = this.toolStripMenuItemFilters;
            componentResourceManager.ApplyResources(this.contextMenuFilters, "contextMenuFilters");
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            componentResourceManager.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // toolStripMenuItemShowEditor
            // 
            this.toolStripMenuItemShowEditor.CheckOnClick = true;
            this.toolStripMenuItemShowEditor.Name = "toolStripMenuItemShowEditor";
            componentResourceManager.ApplyResources(this.toolStripMenuItemShowEditor, "toolStripMenuItemShowEditor");
            this.toolStripMenuItemShowEditor.Click += new System.EventHandler(this.toolStripMenuItemShowEditor_Click);
            // 
            // toolStripMenuItemShowPositions
            // 
            this.toolStripMenuItemShowPositions.CheckOnClick = true;
            this.toolStripMenuItemShowPositions.Name = "toolStripMenuItemShowPositions";
            componentResourceManager.ApplyResources(this.toolStripMenuItemShowPositions, "toolStripMenuItemShowPositions");
            this.toolStripMenuItemShowPositions.Click += new System.EventHandler(this.toolStripMenuItemShowPositions_Click);
            // 
            // toolStripMenuItemShowGroupingPanel
            // 
            this.toolStripMenuItemShowGroupingPanel.CheckOnClick = true;
            componentResourceManager.ApplyResources(this.toolStripMenuItemShowGroupingPanel, "toolStripMenuItemShowGroupingPanel");
            this.toolStripMenuItemShowGroupingPanel.Name = "toolStripMenuItemShowGroupingPanel";
            this.toolStripMenuItemShowGroupingPanel.Click += new System.EventHandler(this.toolStripMenuItemShowGroupingPanel_Click);
            // 
            // toolStripMenuItemShowEmptyFolders
            // 
            this.toolStripMenuItemShowEmptyFolders.Checked = true;
            this.toolStripMenuItemShowEmptyFolders.CheckOnClick = true;
            this.toolStripMenuItemShowEmptyFolders.CheckState = CheckState.Checked;
            this.toolStripMenuItemShowEmptyFolders.Name = "toolStripMenuItemShowEmptyFolders";
            componentResourceManager.ApplyResources(this.toolStripMenuItemShowEmptyFolders, "toolStripMenuItemShowEmptyFolders");
            this.toolStripMenuItemShowEmptyFolders.Click += new System.EventHandler(this.toolStripMenuItemShowEmptyFolders_Click);
            // 
            // toolStripMenuItemShowDeleted
            // 
            this.toolStripMenuItemShowDeleted.CheckOnClick = true;
            this.toolStripMenuItemShowDeleted.Name = "toolStripMenuItemShowDeleted";
            componentResourceManager.ApplyResources(this.toolStripMenuItemShowDeleted, "toolStripMenuItemShowDeleted");
            this.toolStripMenuItemShowDeleted.Click += new System.EventHandler(this.toolStripMenuItemShowDeleted_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            componentResourceManager.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // toolStripMenuItemAutoUpdate
            // 
            this.toolStripMenuItemAutoUpdate.Checked = true;
            this.toolStripMenuItemAutoUpdate.CheckOnClick = true;
            this.toolStripMenuItemAutoUpdate.CheckState = CheckState.Checked;
            this.toolStripMenuItemAutoUpdate.Name = "toolStripMenuItemAutoUpdate";
            componentResourceManager.ApplyResources(this.toolStripMenuItemAutoUpdate, "toolStripMenuItemAutoUpdate");
            this.toolStripMenuItemAutoUpdate.CheckedChanged += new EventHandler(this.toolStripMenuItemAutoUpdate_CheckedChanged);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            componentResourceManager.ApplyResources(this.toolStripSeparator9, "toolStripSeparator9");
            // 
            // toolStripMenuItemColumnSettings
            // 
            this.toolStripMenuItemColumnSettings.DropDown = this.contextMenuColumns;
            this.toolStripMenuItemColumnSettings.Name = "toolStripMenuItemColumnSettings";
            componentResourceManager.ApplyResources(this.toolStripMenuItemColumnSettings, "toolStripMenuItemColumnSettings");
            // 
            // contextMenuColumns
            // 
            this.contextMenuColumns.Name = "contextMenuColumns";
            this.contextMenuColumns.OwnerItem = this.toolStripMenuItemColumnSettings;
            componentResourceManager.ApplyResources(this.contextMenuColumns, "contextMenuColumns");
            this.contextMenuColumns.Closing += new ToolStripDropDownClosingEventHandler(this.contextMenuColumns_Closing);
            // 
            // dockManager
            // 
            this.dockManager.AutoHideContainers.AddRange(new AutoHideContainer[] {
            this.hideContainerRight});
            this.dockManager.Form = this;
            this.dockManager.TopZIndexControls.AddRange(new[] {
            "DevExpress.XtraBars.BarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // hideContainerRight
            // 
            this.hideContainerRight.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.hideContainerRight.Controls.Add(this.dockPanelPriceList);
            componentResourceManager.ApplyResources(this.hideContainerRight, "hideContainerRight");
            this.hideContainerRight.Name = "hideContainerRight";
            // 
            // dockPanelPriceList
            // 
            this.dockPanelPriceList.Controls.Add(this.dockPanel1_Container);
            this.dockPanelPriceList.Dock = DockingStyle.Right;
            this.dockPanelPriceList.ID = new Guid("52009503-37be-46d3-ab76-78b4f7a48f23");
            componentResourceManager.ApplyResources(this.dockPanelPriceList, "dockPanelPriceList");
            this.dockPanelPriceList.Name = "dockPanelPriceList";
            this.dockPanelPriceList.Options.FloatOnDblClick = false;
            this.dockPanelPriceList.Options.ShowCloseButton = false;
            this.dockPanelPriceList.Options.ShowMaximizeButton = false;
            this.dockPanelPriceList.OriginalSize = new global::System.Drawing.Size(436, 1000);
            this.dockPanelPriceList.SavedDock = DockingStyle.Right;
            this.dockPanelPriceList.SavedIndex = 0;
            this.dockPanelPriceList.Visibility = DockVisibility.AutoHide;
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.priceListForProduct);
            componentResourceManager.ApplyResources(this.dockPanel1_Container, "dockPanel1_Container");
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.VisibleChanged += new System.EventHandler(this.dockPanel1_Container_VisibleChanged);
            // 
            // priceListForProduct
            // 
            componentResourceManager.ApplyResources(this.priceListForProduct, "priceListForProduct");
            this.priceListForProduct.Name = "priceListForProduct";
            // 
            // NomenclatureControl
            // 
            this.Controls.Add(this.splitContainerControl);
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.hideContainerRight);
            componentResourceManager.ApplyResources(this, "$this");
            this.Name = "NomenclatureControl";
            this.Enter += new System.EventHandler(this.NomenclatureControl_Enter);
            this.KeyDown += new KeyEventHandler(this.NomenclatureControl_KeyDown);
            this.KeyPress += new KeyPressEventHandler(this.NomenclatureControl_KeyPress);
            this.Leave += new System.EventHandler(this.NomenclatureControl_Leave);
            ((ISupportInitialize)(this.splitContainerControl)).EndInit();
            this.splitContainerControl.ResumeLayout(false);
            ((ISupportInitialize)(this.TabControl)).EndInit();
            this.TabControl.ResumeLayout(false);
            this.xtraTabPageTree.ResumeLayout(false);
            ((ISupportInitialize)(this.treeList)).EndInit();
            ((ISupportInitialize)(this.imageCollectionTree)).EndInit();
            this.xtraTabPageGrid.ResumeLayout(false);
            ((ISupportInitialize)(this.brarovoGrid)).EndInit();
            ((ISupportInitialize)(this.gridView)).EndInit();
            ((ISupportInitialize)(this.panelTop)).EndInit();
            this.panelTop.ResumeLayout(false);
            this.contextMenuActions.ResumeLayout(false);
            this.contextMenuView.ResumeLayout(false);
            ((ISupportInitialize)(this.dockManager)).EndInit();
            this.hideContainerRight.ResumeLayout(false);
            this.dockPanelPriceList.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
