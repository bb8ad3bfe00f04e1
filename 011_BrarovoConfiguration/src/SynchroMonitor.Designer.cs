using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPrinting;
using Brarovo.Data;
using Brarovo.Framework.Attributes.JetBrains;
using Brarovo.Framework.Common;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Helpers;

namespace Brarovo.Configuration
{
    partial class SynchroMonitor
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        [UsedImplicitly]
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
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(SynchroMonitor));
            var defaultMenuItemsFactory = new DefaultMenuItemsFactory();
            var defaultMenuItemsFactory2 = new DefaultMenuItemsFactory();
            this.gridSynchroMonitor = new Brarovo.UI.Common.BrarovoDataViewControl();
            this.gridViewSynchroMonitor = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView();
            this.columnDepartment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnStatus = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnLastSendDate = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnLastReceiveDate = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnDepartmentVersion = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.repositoryItemCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
            this.tableLayoutPanelTop = new System.Windows.Forms.TableLayoutPanel();
            this.periodControl = new Brarovo.UI.Common.PeriodControl();
            this.brarovoSearchToolbar = new Brarovo.UI.Common.BrarovoDataViewSearchControl();
            this.brarovoCorporativeObjectsChooser = new Brarovo.UI.Common.BrarovoCorporativeObjectsChooser();
            this.labelControlDepartment = new DevExpress.XtraEditors.LabelControl();
            this.btnRefresh = new Brarovo.Framework.UI.Common.ActiveButton();
            this.excelExportControl = new Brarovo.UI.Common.ExcelExportControl();
            this.activeButton1 = new Brarovo.Framework.UI.Common.ActiveButton();
            this.forceReplButton = new Brarovo.Framework.UI.Common.ActiveButton();
            this.btnScheduleState = new DevExpress.XtraEditors.SimpleButton();
            this.dockManager = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanelSyncReport = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanelContainer = new DevExpress.XtraBars.Docking.ControlContainer();
            this.gridReplicationLog = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.columnDateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnDirection = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnConfigName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnRevisionFrom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnRevisionTo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnExchangeTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnEntitiesCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnResult = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridSynchroMonitor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSynchroMonitor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit)).BeginInit();
            this.tableLayoutPanelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.brarovoCorporativeObjectsChooser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager)).BeginInit();
            this.dockPanelSyncReport.SuspendLayout();
            this.dockPanelContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridReplicationLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            this.SuspendLayout();
            // 
            // gridSynchroMonitor
            // 
            this.gridSynchroMonitor.ColumnsRemovingAvailable = false;
            this.gridSynchroMonitor.DataViewState = Brarovo.UI.Common.BrarovoDataViewState.GridView;
            resources.ApplyResources(this.gridSynchroMonitor, "gridSynchroMonitor");
            this.gridSynchroMonitor.ImageDirection = Brarovo.UI.Common.BrarovoDataViewImageDirection.Independent;
            this.gridSynchroMonitor.MainView = this.gridViewSynchroMonitor;
            this.gridSynchroMonitor.MenuItemsFactory = defaultMenuItemsFactory;
            this.gridSynchroMonitor.Name = "gridSynchroMonitor";
            this.gridSynchroMonitor.NeedContextMenuBuild = true;
            this.gridSynchroMonitor.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit});
            this.gridSynchroMonitor.RestoreLayout = true;
            this.gridSynchroMonitor.SaveLayout = false;
            this.gridSynchroMonitor.ShowAddMenuItem = false;
            this.gridSynchroMonitor.ShowClipboardMenu = false;
            this.gridSynchroMonitor.ShowContextMenu = false;
            this.gridSynchroMonitor.ShowDeleteMenuItem = false;
            this.gridSynchroMonitor.ShowEditMenuItem = false;
            this.gridSynchroMonitor.ShowSearchControl = false;
            this.gridSynchroMonitor.ToolTipController = this.toolTipController;
            this.gridSynchroMonitor.UseMultyColumnSortHelper = false;
            this.gridSynchroMonitor.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewSynchroMonitor});
            this.gridSynchroMonitor.RowDoubleClicked += gridSynchroMonitor_RowDoubleClicked;
            // 
            // gridViewSynchroMonitor
            // 
            this.gridViewSynchroMonitor.AllowCopy = true;
            this.gridViewSynchroMonitor.AllowCut = true;
            this.gridViewSynchroMonitor.AllowPaste = true;
            this.gridViewSynchroMonitor.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewSynchroMonitor.Appearance.FocusedCell.BackColor")));
            this.gridViewSynchroMonitor.Appearance.FocusedCell.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridViewSynchroMonitor.Appearance.FocusedCell.BackColor2")));
            this.gridViewSynchroMonitor.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewSynchroMonitor.Appearance.FocusedCell.ForeColor")));
            this.gridViewSynchroMonitor.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewSynchroMonitor.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridViewSynchroMonitor.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewSynchroMonitor.Appearance.FocusedRow.BackColor")));
            this.gridViewSynchroMonitor.Appearance.FocusedRow.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridViewSynchroMonitor.Appearance.FocusedRow.BackColor2")));
            this.gridViewSynchroMonitor.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewSynchroMonitor.Appearance.FocusedRow.ForeColor")));
            this.gridViewSynchroMonitor.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewSynchroMonitor.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewSynchroMonitor.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewSynchroMonitor.Appearance.HideSelectionRow.BackColor")));
            this.gridViewSynchroMonitor.Appearance.HideSelectionRow.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridViewSynchroMonitor.Appearance.HideSelectionRow.BackColor2")));
            this.gridViewSynchroMonitor.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewSynchroMonitor.Appearance.HideSelectionRow.ForeColor")));
            this.gridViewSynchroMonitor.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewSynchroMonitor.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewSynchroMonitor.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewSynchroMonitor.Appearance.HorzLine.BackColor")));
            this.gridViewSynchroMonitor.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewSynchroMonitor.Appearance.HorzLine.ForeColor")));
            this.gridViewSynchroMonitor.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridViewSynchroMonitor.Appearance.HorzLine.Options.UseForeColor = true;
            this.gridViewSynchroMonitor.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewSynchroMonitor.Appearance.OddRow.BackColor")));
            this.gridViewSynchroMonitor.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewSynchroMonitor.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewSynchroMonitor.Appearance.SelectedRow.BackColor")));
            this.gridViewSynchroMonitor.Appearance.SelectedRow.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridViewSynchroMonitor.Appearance.SelectedRow.BackColor2")));
            this.gridViewSynchroMonitor.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewSynchroMonitor.Appearance.SelectedRow.ForeColor")));
            this.gridViewSynchroMonitor.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewSynchroMonitor.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridViewSynchroMonitor.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.columnDepartment,
            this.columnStatus,
            this.columnLastSendDate,
            this.columnLastReceiveDate,
            this.columnDepartmentVersion});
            this.gridViewSynchroMonitor.CustomizationFormBounds = new System.Drawing.Rectangle(816, 563, 208, 168);
            this.gridViewSynchroMonitor.ExcelExportGridHeader = null;
            this.gridViewSynchroMonitor.GridControl = this.gridSynchroMonitor;
            this.gridViewSynchroMonitor.Name = "gridViewSynchroMonitor";
            this.gridViewSynchroMonitor.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewSynchroMonitor.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewSynchroMonitor.OptionsCustomization.AllowGroup = false;
            this.gridViewSynchroMonitor.OptionsMenu.EnableColumnMenu = false;
            this.gridViewSynchroMonitor.OptionsMenu.EnableFooterMenu = false;
            this.gridViewSynchroMonitor.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewSynchroMonitor.OptionsNavigation.AutoFocusNewRow = true;
            this.gridViewSynchroMonitor.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewSynchroMonitor.OptionsSelection.MultiSelect = true;
            this.gridViewSynchroMonitor.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewSynchroMonitor.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewSynchroMonitor.OptionsView.ShowGroupPanel = false;
            this.gridViewSynchroMonitor.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.columnStatus, DevExpress.Data.ColumnSortOrder.Descending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.columnLastSendDate, DevExpress.Data.ColumnSortOrder.Descending)});
            this.gridViewSynchroMonitor.FocusedDataRecordChanged += gridViewSynchroMonitor_FocusedDataRecordChanged;
            this.gridViewSynchroMonitor.RowCellStyle += gridViewSynchroMonitor_RowCellStyle;
            // 
            // columnDepartment
            // 
            this.columnDepartment.AppearanceCell.Options.UseTextOptions = true;
            this.columnDepartment.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.columnDepartment.AppearanceHeader.Options.UseTextOptions = true;
            this.columnDepartment.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.columnDepartment, "columnDepartment");
            this.columnDepartment.FieldName = "Name";
            this.columnDepartment.MinWidth = 100;
            this.columnDepartment.Name = "columnDepartment";
            this.columnDepartment.OptionsColumn.AllowEdit = false;
            this.columnDepartment.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.columnDepartment.OptionsFilter.AllowFilter = false;
            // 
            // columnStatus
            // 
            this.columnStatus.BoundedDataId = null;
            resources.ApplyResources(this.columnStatus, "columnStatus");
            this.columnStatus.FieldName = "Status";
            this.columnStatus.MinWidth = 120;
            this.columnStatus.Name = "columnStatus";
            this.columnStatus.OptionsColumn.AllowEdit = false;
            this.columnStatus.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.columnStatus.OptionsColumn.FixedWidth = true;
            // 
            // columnLastSendDate
            // 
            this.columnLastSendDate.AppearanceCell.Options.UseTextOptions = true;
            this.columnLastSendDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.columnLastSendDate.BoundedDataId = null;
            resources.ApplyResources(this.columnLastSendDate, "columnLastSendDate");
            this.columnLastSendDate.DisplayFormat.FormatString = "g";
            this.columnLastSendDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.columnLastSendDate.FieldName = "LastSendDate";
            this.columnLastSendDate.MinWidth = 100;
            this.columnLastSendDate.Name = "columnLastSendDate";
            this.columnLastSendDate.OptionsColumn.AllowEdit = false;
            this.columnLastSendDate.OptionsColumn.FixedWidth = true;
            this.columnLastSendDate.OptionsFilter.AllowFilter = false;
            // 
            // columnLastReceiveDate
            // 
            this.columnLastReceiveDate.AppearanceCell.Options.UseTextOptions = true;
            this.columnLastReceiveDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.columnLastReceiveDate.BoundedDataId = null;
            resources.ApplyResources(this.columnLastReceiveDate, "columnLastReceiveDate");
            this.columnLastReceiveDate.DisplayFormat.FormatString = "g";
            this.columnLastReceiveDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.columnLastReceiveDate.FieldName = "LastReceiveDate";
            this.columnLastReceiveDate.MinWidth = 100;
            this.columnLastReceiveDate.Name = "columnLastReceiveDate";
            this.columnLastReceiveDate.OptionsColumn.AllowEdit = false;
            this.columnLastReceiveDate.OptionsColumn.FixedWidth = true;
            this.columnLastReceiveDate.OptionsFilter.AllowFilter = false;
            // 
            // columnDepartmentVersion
            // 
            this.columnDepartmentVersion.BoundedDataId = null;
            resources.ApplyResources(this.columnDepartmentVersion, "columnDepartmentVersion");
            this.columnDepartmentVersion.FieldName = "DepartmentVersion";
            this.columnDepartmentVersion.Name = "columnDepartmentVersion";
            this.columnDepartmentVersion.OptionsColumn.AllowEdit = false;
            this.columnDepartmentVersion.OptionsColumn.FixedWidth = true;
            this.columnDepartmentVersion.OptionsFilter.AllowFilter = false;
            // 
            // repositoryItemCheckEdit
            // 
            resources.ApplyResources(this.repositoryItemCheckEdit, "repositoryItemCheckEdit");
            this.repositoryItemCheckEdit.Name = "repositoryItemCheckEdit";
            // 
            // toolTipController
            // 
            this.toolTipController.GetActiveObjectInfo += toolTipController_GetActiveObjectInfo;
            // 
            // tableLayoutPanelTop
            // 
            resources.ApplyResources(this.tableLayoutPanelTop, "tableLayoutPanelTop");
            this.tableLayoutPanelTop.Controls.Add(this.periodControl, 0, 0);
            this.tableLayoutPanelTop.Controls.Add(this.brarovoSearchToolbar, 3, 0);
            this.tableLayoutPanelTop.Controls.Add(this.brarovoCorporativeObjectsChooser, 1, 1);
            this.tableLayoutPanelTop.Controls.Add(this.labelControlDepartment, 0, 1);
            this.tableLayoutPanelTop.Controls.Add(this.btnRefresh, 3, 1);
            this.tableLayoutPanelTop.Controls.Add(this.excelExportControl, 2, 1);
            this.tableLayoutPanelTop.Controls.Add(this.activeButton1, 6, 1);
            this.tableLayoutPanelTop.Controls.Add(this.forceReplButton, 5, 1);
            this.tableLayoutPanelTop.Controls.Add(this.btnScheduleState, 4, 1);
            this.tableLayoutPanelTop.Name = "tableLayoutPanelTop";
            // 
            // periodControl
            // 
            resources.ApplyResources(this.periodControl, "periodControl");
            this.tableLayoutPanelTop.SetColumnSpan(this.periodControl, 2);
            this.periodControl.CurrentPeriodOnly = false;
            this.periodControl.CustomPeriodsVisible = true;
            this.periodControl.DateFrom = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.periodControl.DateFromEnabled = true;
            this.periodControl.DateFromMaxValue = new System.DateTime(2500, 12, 31, 23, 59, 0, 0);
            this.periodControl.DateFromMinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.periodControl.DateTo = new System.DateTime(2500, 12, 31, 23, 59, 0, 0);
            this.periodControl.DateToEnabled = true;
            this.periodControl.DateToMaxValue = new System.DateTime(2500, 12, 31, 23, 59, 0, 0);
            this.periodControl.DateToMinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.periodControl.Name = "periodControl";
            this.periodControl.PeriodLabelVisible = true;
            this.periodControl.ShowCurrentPeriod = false;
            this.periodControl.ShowTime = false;
            this.periodControl.VerticalLayout = false;
            // 
            // brarovoSearchToolbar
            // 
            resources.ApplyResources(this.brarovoSearchToolbar, "brarovoSearchToolbar");
            this.tableLayoutPanelTop.SetColumnSpan(this.brarovoSearchToolbar, 4);
            this.brarovoSearchToolbar.Name = "brarovoSearchToolbar";
            this.brarovoSearchToolbar.BrarovoDataView = null;
            // 
            // brarovoCorporativeObjectsChooser
            // 
            resources.ApplyResources(this.brarovoCorporativeObjectsChooser, "brarovoCorporativeObjectsChooser");
            this.brarovoCorporativeObjectsChooser.Name = "brarovoCorporativeObjectsChooser";
            this.brarovoCorporativeObjectsChooser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("brarovoCorporativeObjectsChooser.Properties.Buttons"))))});
            // 
            // labelControlDepartment
            // 
            resources.ApplyResources(this.labelControlDepartment, "labelControlDepartment");
            this.labelControlDepartment.Name = "labelControlDepartment";
            // 
            // btnRefresh
            // 
            resources.ApplyResources(this.btnRefresh, "btnRefresh");
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.SubscribedControls = new Brarovo.Framework.UI.Common.ActiveButton.SubscribedControlWrap[0];
            this.btnRefresh.Type = Brarovo.Framework.UI.Common.ActiveButtonType.RefreshButton;
            this.btnRefresh.Click += btnRefresh_Click;
            // 
            // excelExportControl
            // 
            resources.ApplyResources(this.excelExportControl, "excelExportControl");
            this.excelExportControl.Name = "excelExportControl";
            // 
            // activeButton1
            // 
            resources.ApplyResources(this.activeButton1, "activeButton1");
            this.activeButton1.Name = "activeButton1";
            this.activeButton1.SubscribedControls = new Brarovo.Framework.UI.Common.ActiveButton.SubscribedControlWrap[0];
            this.activeButton1.Type = Brarovo.Framework.UI.Common.ActiveButtonType.SensitiveButton;
            this.activeButton1.Click += forceDisableReplButton_Click;
            // 
            // forceReplButton
            // 
            resources.ApplyResources(this.forceReplButton, "forceReplButton");
            this.forceReplButton.Name = "forceReplButton";
            this.forceReplButton.SubscribedControls = new Brarovo.Framework.UI.Common.ActiveButton.SubscribedControlWrap[0];
            this.forceReplButton.Type = Brarovo.Framework.UI.Common.ActiveButtonType.SensitiveButton;
            this.forceReplButton.Click += forceEnableReplButton_Click;
            // 
            // btnScheduleState
            // 
            resources.ApplyResources(this.btnScheduleState, "btnScheduleState");
            this.btnScheduleState.Name = "btnScheduleState";
            this.btnScheduleState.Click += btnScheduleState_Click;
            // 
            // dockManager
            // 
            this.dockManager.Form = this;
            this.dockManager.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] { this.dockPanelSyncReport });
            this.dockManager.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "System.Windows.Forms.MenuStrip",
            "System.Windows.Forms.StatusStrip",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            this.dockManager.Load += dockManager_Load;
            // 
            // dockPanelSyncReport
            // 
            this.dockPanelSyncReport.Controls.Add(this.dockPanelContainer);
            this.dockPanelSyncReport.Dock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.dockPanelSyncReport.ID = new System.Guid("aa9252d8-d2e5-4696-8730-08e2004004ff");
            resources.ApplyResources(this.dockPanelSyncReport, "dockPanelSyncReport");
            this.dockPanelSyncReport.Name = "dockPanelSyncReport";
            this.dockPanelSyncReport.Options.AllowFloating = false;
            this.dockPanelSyncReport.Options.ShowCloseButton = false;
            this.dockPanelSyncReport.OriginalSize = new System.Drawing.Size(200, 185);
            this.dockPanelSyncReport.Expanding += dockPanelSyncReport_Expanding;
            // 
            // dockPanelContainer
            // 
            this.dockPanelContainer.Controls.Add(this.gridReplicationLog);
            resources.ApplyResources(this.dockPanelContainer, "dockPanelContainer");
            this.dockPanelContainer.Name = "dockPanelContainer";
            // 
            // gridReplicationLog
            // 
            this.gridReplicationLog.ColumnsRemovingAvailable = true;
            resources.ApplyResources(this.gridReplicationLog, "gridReplicationLog");
            this.gridReplicationLog.MainView = this.gridView;
            this.gridReplicationLog.MenuItemsFactory = defaultMenuItemsFactory2;
            this.gridReplicationLog.Name = "gridReplicationLog";
            this.gridReplicationLog.RestoreLayout = true;
            this.gridReplicationLog.ShowAddMenuItem = false;
            this.gridReplicationLog.ShowClipboardMenu = false;
            this.gridReplicationLog.ShowContextMenu = false;
            this.gridReplicationLog.ShowDeleteMenuItem = false;
            this.gridReplicationLog.ShowEditMenuItem = false;
            this.gridReplicationLog.UseMultyColumnSortHelper = false;
            this.gridReplicationLog.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            this.gridReplicationLog.RowDoubleClicked += gridReplicationLog_RowDoubleClicked;
            // 
            // gridView
            // 
            this.gridView.Appearance.Empty.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.Empty.BackColor")));
            this.gridView.Appearance.Empty.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.Empty.BackColor2")));
            this.gridView.Appearance.Empty.Options.UseBackColor = true;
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
            this.gridView.Appearance.Row.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.Row.BackColor")));
            this.gridView.Appearance.Row.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.Row.BackColor2")));
            this.gridView.Appearance.Row.Options.UseBackColor = true;
            this.gridView.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.SelectedRow.BackColor")));
            this.gridView.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.SelectedRow.ForeColor")));
            this.gridView.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridView.Appearance.VertLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.VertLine.BackColor")));
            this.gridView.Appearance.VertLine.Options.UseBackColor = true;
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.columnDateTime,
            this.columnDirection,
            this.columnConfigName,
            this.columnRevisionFrom,
            this.columnRevisionTo,
            this.columnExchangeTime,
            this.columnEntitiesCount,
            this.columnResult});
            this.gridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridView.GridControl = this.gridReplicationLog;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsBehavior.ReadOnly = true;
            this.gridView.OptionsMenu.EnableColumnMenu = false;
            this.gridView.OptionsMenu.EnableFooterMenu = false;
            this.gridView.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView.OptionsView.EnableAppearanceOddRow = true;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.OptionsView.ShowIndicator = false;
            // 
            // columnDateTime
            // 
            resources.ApplyResources(this.columnDateTime, "columnDateTime");
            this.columnDateTime.DisplayFormat.FormatString = "G";
            this.columnDateTime.FieldName = "Date";
            this.columnDateTime.Name = "columnDateTime";
            this.columnDateTime.OptionsColumn.FixedWidth = true;
            // 
            // columnDirection
            // 
            resources.ApplyResources(this.columnDirection, "columnDirection");
            this.columnDirection.FieldName = "Direction";
            this.columnDirection.Name = "columnDirection";
            this.columnDirection.OptionsColumn.FixedWidth = true;
            // 
            // columnConfigName
            // 
            resources.ApplyResources(this.columnConfigName, "columnConfigName");
            this.columnConfigName.FieldName = "Name";
            this.columnConfigName.Name = "columnConfigName";
            this.columnConfigName.OptionsColumn.FixedWidth = true;
            // 
            // columnRevisionFrom
            // 
            resources.ApplyResources(this.columnRevisionFrom, "columnRevisionFrom");
            this.columnRevisionFrom.FieldName = "RevisionFrom";
            this.columnRevisionFrom.Name = "columnRevisionFrom";
            this.columnRevisionFrom.OptionsColumn.FixedWidth = true;
            // 
            // columnRevisionTo
            // 
            resources.ApplyResources(this.columnRevisionTo, "columnRevisionTo");
            this.columnRevisionTo.FieldName = "RevisionTo";
            this.columnRevisionTo.Name = "columnRevisionTo";
            this.columnRevisionTo.OptionsColumn.FixedWidth = true;
            // 
            // columnExchangeTime
            // 
            this.columnExchangeTime.AppearanceCell.Options.UseTextOptions = true;
            this.columnExchangeTime.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.columnExchangeTime, "columnExchangeTime");
            this.columnExchangeTime.FieldName = "ExchangeTime";
            this.columnExchangeTime.Name = "columnExchangeTime";
            this.columnExchangeTime.OptionsColumn.FixedWidth = true;
            // 
            // columnEntitiesCount
            // 
            resources.ApplyResources(this.columnEntitiesCount, "columnEntitiesCount");
            this.columnEntitiesCount.FieldName = "EntitiesCount";
            this.columnEntitiesCount.Name = "columnEntitiesCount";
            this.columnEntitiesCount.OptionsColumn.FixedWidth = true;
            // 
            // columnResult
            // 
            resources.ApplyResources(this.columnResult, "columnResult");
            this.columnResult.FieldName = "Result";
            this.columnResult.Name = "columnResult";
            // 
            // SynchroMonitor
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridSynchroMonitor);
            this.Controls.Add(this.tableLayoutPanelTop);
            this.Controls.Add(this.dockPanelSyncReport);
            this.Name = "SynchroMonitor";
            ((System.ComponentModel.ISupportInitialize)(this.gridSynchroMonitor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSynchroMonitor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit)).EndInit();
            this.tableLayoutPanelTop.ResumeLayout(false);
            this.tableLayoutPanelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.brarovoCorporativeObjectsChooser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager)).EndInit();
            this.dockPanelSyncReport.ResumeLayout(false);
            this.dockPanelContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridReplicationLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        protected Brarovo.UI.Common.BrarovoDataViewControl gridSynchroMonitor;
        protected Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView gridViewSynchroMonitor;
        protected GridColumn columnDepartment;
        private BrarovoGridColumn columnStatus;
        private BrarovoGridColumn columnLastSendDate;
        private BrarovoGridColumn columnLastReceiveDate;
        protected System.Windows.Forms.TableLayoutPanel tableLayoutPanelTop;
        protected Brarovo.Framework.UI.Common.ActiveButton btnRefresh;
        private Brarovo.UI.Common.BrarovoDataViewSearchControl brarovoSearchToolbar;
        private Brarovo.UI.Common.PeriodControl periodControl;
        private Brarovo.UI.Common.BrarovoCorporativeObjectsChooser brarovoCorporativeObjectsChooser;
        private LabelControl labelControlDepartment;
        private Brarovo.UI.Common.ExcelExportControl excelExportControl;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit;
        protected Brarovo.Framework.UI.Common.ActiveButton forceReplButton;
        protected Brarovo.Framework.UI.Common.ActiveButton activeButton1;
        private DockManager dockManager;
        private DockPanel dockPanelSyncReport;
        private ControlContainer dockPanelContainer;
        private UI.Common.Controls.BrarovoGrid.BrarovoGrid gridReplicationLog;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private GridColumn columnDateTime;
        private GridColumn columnDirection;
        private GridColumn columnRevisionFrom;
        private GridColumn columnRevisionTo;
        private GridColumn columnResult;
        private GridColumn columnEntitiesCount;
        private GridColumn columnExchangeTime;
        private DevExpress.Utils.ToolTipController toolTipController;
        private BrarovoGridColumn columnDepartmentVersion;
        private SimpleButton btnScheduleState;
        private GridColumn columnConfigName;
    }
}
