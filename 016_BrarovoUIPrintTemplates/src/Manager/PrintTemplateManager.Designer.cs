namespace Brarovo.UI.PrintTemplates.Manager
{
    partial class PrintTemplateManager : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrintTemplateManager));
            Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory defaultMenuItemsFactory1 = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
            Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory defaultMenuItemsFactory2 = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.actionsBar = new DevExpress.XtraBars.Bar();
            this.barButtonSaveToFile = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barButtonLoadFromFile = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barButtonRestoreDefault = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barButtonOpenCustom = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barButtonCreateCustom = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barButtonDeleteCustom = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barButtonRestoreCustom = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barCheckShowRemoved = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonRefresh = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.tabPageDefault = new DevExpress.XtraTab.XtraTabPage();
            this.brarovoGrid = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnTitle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnIsDefault = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnUserCreated = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDateCreated = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnUserModified = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDateModified = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabPageCustom = new DevExpress.XtraTab.XtraTabPage();
            this.brarovoGridCustom = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
            this.gridViewCustom = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnModel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnModifyUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnModifyDate = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tabPageDefault.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.brarovoGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            this.tabPageCustom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.brarovoGridCustom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCustom)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.AllowCustomization = false;
            this.barManager1.AllowMoveBarOnToolbar = false;
            this.barManager1.AllowQuickCustomization = false;
            this.barManager1.AllowShowToolbarsPopup = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.actionsBar,
            this.bar2,
            this.bar3});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonRefresh,
            this.barButtonSaveToFile,
            this.barButtonLoadFromFile,
            this.barButtonRestoreDefault,
            this.barButtonCreateCustom,
            this.barButtonDeleteCustom,
            this.barButtonOpenCustom,
            this.barButtonRestoreCustom,
            this.barCheckShowRemoved});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 19;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.barManager1.StatusBar = this.bar3;
            this.barManager1.TransparentEditors = true;
            // 
            // actionsBar
            // 
            this.actionsBar.BarName = "Tools";
            this.actionsBar.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Top;
            this.actionsBar.DockCol = 0;
            this.actionsBar.DockRow = 1;
            this.actionsBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.actionsBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonSaveToFile),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonLoadFromFile),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonRestoreDefault, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonOpenCustom, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonCreateCustom, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonDeleteCustom),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonRestoreCustom),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckShowRemoved, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonRefresh)});
            this.actionsBar.OptionsBar.AllowQuickCustomization = false;
            this.actionsBar.OptionsBar.DrawDragBorder = false;
            this.actionsBar.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.actionsBar, "actionsBar");
            // 
            // barButtonSaveToFile
            // 
            resources.ApplyResources(this.barButtonSaveToFile, "barButtonSaveToFile");
            this.barButtonSaveToFile.Id = 1;
            this.barButtonSaveToFile.Name = "barButtonSaveToFile";
            this.barButtonSaveToFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonSaveToFile_ItemClick);
            // 
            // barButtonLoadFromFile
            // 
            resources.ApplyResources(this.barButtonLoadFromFile, "barButtonLoadFromFile");
            this.barButtonLoadFromFile.Id = 2;
            this.barButtonLoadFromFile.Name = "barButtonLoadFromFile";
            this.barButtonLoadFromFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonLoadFromFile_ItemClick);
            // 
            // barButtonRestoreDefault
            // 
            resources.ApplyResources(this.barButtonRestoreDefault, "barButtonRestoreDefault");
            this.barButtonRestoreDefault.Id = 3;
            this.barButtonRestoreDefault.Name = "barButtonRestoreDefault";
            this.barButtonRestoreDefault.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonRestoreDefault_ItemClick);
            // 
            // barButtonOpenCustom
            // 
            resources.ApplyResources(this.barButtonOpenCustom, "barButtonOpenCustom");
            this.barButtonOpenCustom.Enabled = false;
            this.barButtonOpenCustom.Id = 13;
            this.barButtonOpenCustom.Name = "barButtonOpenCustom";
            this.barButtonOpenCustom.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonOpenCustomClick);
            // 
            // barButtonCreateCustom
            // 
            this.barButtonCreateCustom.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
            resources.ApplyResources(this.barButtonCreateCustom, "barButtonCreateCustom");
            this.barButtonCreateCustom.Enabled = false;
            this.barButtonCreateCustom.Id = 6;
            this.barButtonCreateCustom.Name = "barButtonCreateCustom";
            this.barButtonCreateCustom.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonCreateCustom_ItemClick);
            // 
            // barButtonDeleteCustom
            // 
            this.barButtonDeleteCustom.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
            resources.ApplyResources(this.barButtonDeleteCustom, "barButtonDeleteCustom");
            this.barButtonDeleteCustom.Enabled = false;
            this.barButtonDeleteCustom.Id = 9;
            this.barButtonDeleteCustom.Name = "barButtonDeleteCustom";
            this.barButtonDeleteCustom.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonDeleteCustom_ItemClick);
            // 
            // barButtonRestoreCustom
            // 
            resources.ApplyResources(this.barButtonRestoreCustom, "barButtonRestoreCustom");
            this.barButtonRestoreCustom.Enabled = false;
            this.barButtonRestoreCustom.Id = 14;
            this.barButtonRestoreCustom.Name = "barButtonRestoreCustom";
            this.barButtonRestoreCustom.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonRestoreCustomClick);
            // 
            // barCheckShowRemoved
            // 
            this.barCheckShowRemoved.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
            resources.ApplyResources(this.barCheckShowRemoved, "barCheckShowRemoved");
            this.barCheckShowRemoved.Enabled = false;
            this.barCheckShowRemoved.Id = 18;
            this.barCheckShowRemoved.Name = "barCheckShowRemoved";
            this.barCheckShowRemoved.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckShowRemoved_ItemClick);
            // 
            // barButtonRefresh
            // 
            this.barButtonRefresh.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            resources.ApplyResources(this.barButtonRefresh, "barButtonRefresh");
            this.barButtonRefresh.Id = 0;
            this.barButtonRefresh.Name = "barButtonRefresh";
            this.barButtonRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonRefresh_ItemClick);
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.bar2, "bar2");
            this.bar2.Visible = false;
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.bar3, "bar3");
            this.bar3.Visible = false;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            // 
            // repositoryItemCheckEdit1
            // 
            resources.ApplyResources(this.repositoryItemCheckEdit1, "repositoryItemCheckEdit1");
            this.repositoryItemCheckEdit1.CheckStyle = ((DevExpress.XtraEditors.Controls.CheckStyles)(-1));
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // tabControl
            // 
            resources.ApplyResources(this.tabControl, "tabControl");
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedTabPage = this.tabPageDefault;
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageDefault,
            this.tabPageCustom});
            this.tabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabControl_SelectedPageChanged);
            // 
            // tabPageDefault
            // 
            this.tabPageDefault.Controls.Add(this.brarovoGrid);
            this.tabPageDefault.Name = "tabPageDefault";
            resources.ApplyResources(this.tabPageDefault, "tabPageDefault");
            // 
            // brarovoGrid
            // 
            this.brarovoGrid.ColumnsRemovingAvailable = false;
            resources.ApplyResources(this.brarovoGrid, "brarovoGrid");
            this.brarovoGrid.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("brarovoGrid.EmbeddedNavigator.Margin")));
            this.brarovoGrid.MainView = this.gridView;
            this.brarovoGrid.MenuItemsFactory = defaultMenuItemsFactory1;
            this.brarovoGrid.Name = "brarovoGrid";
            this.brarovoGrid.RestoreLayout = true;
            this.brarovoGrid.ShowAddMenuItem = false;
            this.brarovoGrid.ShowClipboardMenu = false;
            this.brarovoGrid.ShowContextMenu = false;
            this.brarovoGrid.ShowDeleteMenuItem = false;
            this.brarovoGrid.ShowEditMenuItem = false;
            this.brarovoGrid.UseMultyColumnSortHelper = false;
            this.brarovoGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.FocusedCell.BackColor")));
            this.gridView.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.FocusedCell.ForeColor")));
            this.gridView.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridView.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridView.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.FocusedRow.BackColor")));
            this.gridView.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.FocusedRow.ForeColor")));
            this.gridView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.HideSelectionRow.BackColor")));
            this.gridView.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.HideSelectionRow.ForeColor")));
            this.gridView.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridView.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridView.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.HorzLine.BackColor")));
            this.gridView.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.HorzLine.ForeColor")));
            this.gridView.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridView.Appearance.HorzLine.Options.UseForeColor = true;
            this.gridView.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.OddRow.BackColor")));
            this.gridView.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.SelectedRow.BackColor")));
            this.gridView.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.SelectedRow.ForeColor")));
            this.gridView.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnTitle,
            this.gridColumnIsDefault,
            this.gridColumnUserCreated,
            this.gridColumnDateCreated,
            this.gridColumnUserModified,
            this.gridColumnDateModified});
            this.gridView.GridControl = this.brarovoGrid;
            this.gridView.Name = "gridView";
            this.gridView.OptionsMenu.EnableColumnMenu = false;
            this.gridView.OptionsMenu.EnableFooterMenu = false;
            this.gridView.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView.OptionsView.ColumnAutoWidth = false;
            this.gridView.OptionsView.EnableAppearanceOddRow = true;
            this.gridView.OptionsView.ShowAutoFilterRow = true;
            this.gridView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumnTitle, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView_PopupMenuShowing);
            this.gridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView_FocusedRowChanged);
            // 
            // gridColumnTitle
            // 
            resources.ApplyResources(this.gridColumnTitle, "gridColumnTitle");
            this.gridColumnTitle.FieldName = "Title";
            this.gridColumnTitle.Name = "gridColumnTitle";
            this.gridColumnTitle.OptionsColumn.AllowEdit = false;
            this.gridColumnTitle.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // gridColumnIsDefault
            // 
            resources.ApplyResources(this.gridColumnIsDefault, "gridColumnIsDefault");
            this.gridColumnIsDefault.FieldName = "IsDefault";
            this.gridColumnIsDefault.Name = "gridColumnIsDefault";
            this.gridColumnIsDefault.OptionsColumn.AllowEdit = false;
            this.gridColumnIsDefault.OptionsColumn.ReadOnly = true;
            this.gridColumnIsDefault.OptionsFilter.AllowFilter = false;
            // 
            // gridColumnUserCreated
            // 
            resources.ApplyResources(this.gridColumnUserCreated, "gridColumnUserCreated");
            this.gridColumnUserCreated.FieldName = "UserCreated";
            this.gridColumnUserCreated.Name = "gridColumnUserCreated";
            this.gridColumnUserCreated.OptionsColumn.AllowEdit = false;
            this.gridColumnUserCreated.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // gridColumnDateCreated
            // 
            resources.ApplyResources(this.gridColumnDateCreated, "gridColumnDateCreated");
            this.gridColumnDateCreated.FieldName = "DateCreated";
            this.gridColumnDateCreated.Name = "gridColumnDateCreated";
            this.gridColumnDateCreated.OptionsColumn.AllowEdit = false;
            // 
            // gridColumnUserModified
            // 
            resources.ApplyResources(this.gridColumnUserModified, "gridColumnUserModified");
            this.gridColumnUserModified.FieldName = "UserModified";
            this.gridColumnUserModified.Name = "gridColumnUserModified";
            this.gridColumnUserModified.OptionsColumn.AllowEdit = false;
            // 
            // gridColumnDateModified
            // 
            resources.ApplyResources(this.gridColumnDateModified, "gridColumnDateModified");
            this.gridColumnDateModified.FieldName = "DateModified";
            this.gridColumnDateModified.Name = "gridColumnDateModified";
            this.gridColumnDateModified.OptionsColumn.AllowEdit = false;
            // 
            // tabPageCustom
            // 
            this.tabPageCustom.Controls.Add(this.brarovoGridCustom);
            this.tabPageCustom.Name = "tabPageCustom";
            resources.ApplyResources(this.tabPageCustom, "tabPageCustom");
            // 
            // brarovoGridCustom
            // 
            this.brarovoGridCustom.ColumnsRemovingAvailable = false;
            resources.ApplyResources(this.brarovoGridCustom, "brarovoGridCustom");
            this.brarovoGridCustom.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("brarovoGridCustom.EmbeddedNavigator.Margin")));
            this.brarovoGridCustom.MainView = this.gridViewCustom;
            this.brarovoGridCustom.MenuItemsFactory = defaultMenuItemsFactory2;
            this.brarovoGridCustom.Name = "brarovoGridCustom";
            this.brarovoGridCustom.RestoreLayout = true;
            this.brarovoGridCustom.ShowAddMenuItem = false;
            this.brarovoGridCustom.ShowClipboardMenu = false;
            this.brarovoGridCustom.ShowContextMenu = false;
            this.brarovoGridCustom.ShowDeleteMenuItem = false;
            this.brarovoGridCustom.ShowEditMenuItem = false;
            this.brarovoGridCustom.UseMultyColumnSortHelper = false;
            this.brarovoGridCustom.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCustom});
            // 
            // gridViewCustom
            // 
            this.gridViewCustom.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewCustom.Appearance.FocusedCell.BackColor")));
            this.gridViewCustom.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewCustom.Appearance.FocusedCell.ForeColor")));
            this.gridViewCustom.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewCustom.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridViewCustom.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewCustom.Appearance.FocusedRow.BackColor")));
            this.gridViewCustom.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewCustom.Appearance.FocusedRow.ForeColor")));
            this.gridViewCustom.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewCustom.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewCustom.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewCustom.Appearance.HideSelectionRow.BackColor")));
            this.gridViewCustom.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewCustom.Appearance.HideSelectionRow.ForeColor")));
            this.gridViewCustom.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewCustom.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewCustom.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewCustom.Appearance.HorzLine.BackColor")));
            this.gridViewCustom.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewCustom.Appearance.HorzLine.ForeColor")));
            this.gridViewCustom.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridViewCustom.Appearance.HorzLine.Options.UseForeColor = true;
            this.gridViewCustom.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewCustom.Appearance.OddRow.BackColor")));
            this.gridViewCustom.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewCustom.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewCustom.Appearance.SelectedRow.BackColor")));
            this.gridViewCustom.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewCustom.Appearance.SelectedRow.ForeColor")));
            this.gridViewCustom.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewCustom.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridViewCustom.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnName,
            this.gridColumnModel,
            this.gridColumnModifyUser,
            this.gridColumnModifyDate});
            this.gridViewCustom.GridControl = this.brarovoGridCustom;
            this.gridViewCustom.Name = "gridViewCustom";
            this.gridViewCustom.OptionsMenu.EnableColumnMenu = false;
            this.gridViewCustom.OptionsMenu.EnableFooterMenu = false;
            this.gridViewCustom.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewCustom.OptionsView.ColumnAutoWidth = false;
            this.gridViewCustom.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewCustom.OptionsView.ShowAutoFilterRow = true;
            this.gridViewCustom.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewCustom.OptionsView.ShowGroupPanel = false;
            this.gridViewCustom.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumnName, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridViewCustom.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridViewCustom_RowStyle);
            this.gridViewCustom.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridViewCustom_PopupMenuShowing);
            this.gridViewCustom.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewCustom_FocusedRowChanged);
            this.gridViewCustom.CustomRowFilter += new DevExpress.XtraGrid.Views.Base.RowFilterEventHandler(this.gridViewCustom_CustomRowFilter);
            this.gridViewCustom.DoubleClick += new System.EventHandler(this.gridViewCustom_DoubleClick);
            // 
            // gridColumnName
            // 
            resources.ApplyResources(this.gridColumnName, "gridColumnName");
            this.gridColumnName.FieldName = "Title";
            this.gridColumnName.Name = "gridColumnName";
            this.gridColumnName.OptionsColumn.AllowEdit = false;
            this.gridColumnName.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // gridColumnModel
            // 
            resources.ApplyResources(this.gridColumnModel, "gridColumnModel");
            this.gridColumnModel.FieldName = "ModelsName";
            this.gridColumnModel.Name = "gridColumnModel";
            this.gridColumnModel.OptionsColumn.AllowEdit = false;
            this.gridColumnModel.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // gridColumnModifyUser
            // 
            resources.ApplyResources(this.gridColumnModifyUser, "gridColumnModifyUser");
            this.gridColumnModifyUser.FieldName = "UserModified";
            this.gridColumnModifyUser.Name = "gridColumnModifyUser";
            this.gridColumnModifyUser.OptionsColumn.AllowEdit = false;
            // 
            // gridColumnModifyDate
            // 
            resources.ApplyResources(this.gridColumnModifyDate, "gridColumnModifyDate");
            this.gridColumnModifyDate.FieldName = "DateModified";
            this.gridColumnModifyDate.Name = "gridColumnModifyDate";
            this.gridColumnModifyDate.OptionsColumn.AllowEdit = false;
            // 
            // PrintTemplateManager
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "PrintTemplateManager";
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tabPageDefault.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.brarovoGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.tabPageCustom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.brarovoGridCustom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCustom)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar actionsBar;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonRefresh;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonSaveToFile;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonLoadFromFile;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonRestoreDefault;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid brarovoGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTitle;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnIsDefault;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUserCreated;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDateCreated;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUserModified;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDateModified;
        private DevExpress.XtraTab.XtraTabPage tabPageCustom;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonCreateCustom;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid brarovoGridCustom;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCustom;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnModifyUser;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnModifyDate;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonDeleteCustom;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnModel;
        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraTab.XtraTabPage tabPageDefault;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItemDelete;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem2;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonOpenCustom;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonRestoreCustom;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraBars.BarCheckItem barCheckShowRemoved;
    }
}
