namespace Brarovo.UI.VideoSpyControl.LiveView
{
    partial class LiveVideoPage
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LiveVideoPage));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory defaultMenuItemsFactory1 = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
            this.buttonWindows = new DevExpress.XtraEditors.SimpleButton();
            this.gridCameras = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
            this.gridView = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView();
            this.gridColumnName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnConnection = new DevExpress.XtraGrid.Columns.GridColumn();
            this.buttonRefresh = new Brarovo.Framework.UI.Common.ActiveButton();
            this.buttonShowEvents = new DevExpress.XtraEditors.SimpleButton();
            this.components = new System.ComponentModel.Container();
            this.contextMenuAction = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.splitContainer1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.livePanel = new LiveViewPanel();
            this.buttonSesstings = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridCameras)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonWindows
            // 
            resources.ApplyResources(this.buttonWindows, "buttonWindows");
            this.buttonWindows.Image = global::Brarovo.UI.Properties.Resources.Down;
            this.buttonWindows.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopRight;
            this.buttonWindows.Name = "buttonWindows";
            this.buttonWindows.Click += new System.EventHandler(this.buttonPlay_Click);
            // 
            // gridCameras
            // 
            resources.ApplyResources(this.gridCameras, "gridCameras");
            this.gridCameras.ColumnsRemovingAvailable = true;
            gridLevelNode1.RelationName = "Level1";
            this.gridCameras.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridCameras.MainView = this.gridView;
            this.gridCameras.MenuItemsFactory = defaultMenuItemsFactory1;
            this.gridCameras.Name = "gridCameras";
            this.gridCameras.RestoreLayout = true;
            this.gridCameras.ShowAddMenuItem = false;
            this.gridCameras.ShowClipboardMenu = false;
            this.gridCameras.ShowContextMenu = false;
            this.gridCameras.ShowDeleteMenuItem = false;
            this.gridCameras.ShowEditMenuItem = false;
            this.gridCameras.UseMultyColumnSortHelper = false;
            this.gridCameras.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            this.gridCameras.DoubleClick += new System.EventHandler(this.gridCameras_DoubleClick);
            // 
            // gridView
            // 
            this.gridView.AllowCopy = false;
            this.gridView.AllowCut = false;
            this.gridView.AllowPaste = false;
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
            this.gridColumnName,
            this.gridColumnConnection});
            this.gridView.GridControl = this.gridCameras;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView.OptionsBehavior.AutoSelectAllInEditor = false;
            this.gridView.OptionsBehavior.AutoUpdateTotalSummary = false;
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsCustomization.AllowColumnMoving = false;
            this.gridView.OptionsCustomization.AllowFilter = false;
            this.gridView.OptionsCustomization.AllowGroup = false;
            this.gridView.OptionsDetail.EnableMasterViewMode = false;
            this.gridView.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridView.OptionsFilter.AllowMRUFilterList = false;
            this.gridView.OptionsMenu.EnableColumnMenu = false;
            this.gridView.OptionsMenu.EnableFooterMenu = false;
            this.gridView.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView.OptionsNavigation.UseTabKey = false;
            this.gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView.OptionsView.ColumnAutoWidth = false;
            this.gridView.OptionsView.EnableAppearanceOddRow = true;
            this.gridView.OptionsView.ShowDetailButtons = false;
            this.gridView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridView.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnName
            // 
            resources.ApplyResources(this.gridColumnName, "gridColumnName");
            this.gridColumnName.FieldName = "FriendlyName";
            this.gridColumnName.MinWidth = 80;
            this.gridColumnName.Name = "gridColumnName";
            this.gridColumnName.OptionsColumn.AllowEdit = false;
            this.gridColumnName.OptionsColumn.AllowFocus = false;
            this.gridColumnName.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnName.OptionsColumn.AllowMove = false;
            this.gridColumnName.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnConnection
            // 
            resources.ApplyResources(this.gridColumnConnection, "gridColumnConnection");
            this.gridColumnConnection.FieldName = "Connection";
            this.gridColumnConnection.MinWidth = 80;
            this.gridColumnConnection.Name = "gridColumnConnection";
            this.gridColumnConnection.OptionsColumn.AllowEdit = false;
            this.gridColumnConnection.OptionsColumn.AllowFocus = false;
            this.gridColumnConnection.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnConnection.OptionsColumn.AllowMove = false;
            this.gridColumnConnection.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnConnection.OptionsColumn.ReadOnly = true;
            // 
            // buttonRefresh
            // 
            resources.ApplyResources(this.buttonRefresh, "buttonRefresh");
            this.buttonRefresh.Name = "buttonRefresh";
            this.buttonRefresh.SubscribedControls = null;
            this.buttonRefresh.Type = Brarovo.Framework.UI.Common.ActiveButtonType.RefreshButton;
            this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
            // 
            // buttonShowEvents
            // 
            resources.ApplyResources(this.buttonShowEvents, "buttonShowEvents");
            this.buttonShowEvents.Name = "buttonShowEvents";
            this.buttonShowEvents.Click += new System.EventHandler(this.buttonShowEvents_Click);
            // 
            // contextMenuAction
            // 
            this.contextMenuAction.Name = "contextMenuAction";
            resources.ApplyResources(this.contextMenuAction, "contextMenuAction");
            // 
            // splitContainer1
            // 
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.Horizontal = false;
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.livePanel);
            this.splitContainer1.Panel2.Controls.Add(this.buttonSesstings);
            this.splitContainer1.Panel2.Controls.Add(this.buttonWindows);
            this.splitContainer1.Panel2.Controls.Add(this.gridCameras);
            this.splitContainer1.Panel2.Controls.Add(this.buttonShowEvents);
            this.splitContainer1.Panel2.Controls.Add(this.buttonRefresh);
            this.splitContainer1.Panel2MinSize = 120;
            this.splitContainer1.SplitterPosition = 337;
            // 
            // livePanel
            // 
            resources.ApplyResources(this.livePanel, "livePanel");
            this.livePanel.Name = "livePanel";
            // 
            // buttonSesstings
            // 
            resources.ApplyResources(this.buttonSesstings, "buttonSesstings");
            this.buttonSesstings.Name = "buttonSesstings";
            this.buttonSesstings.Click += new System.EventHandler(this.ButtonSesstingsClick);
            // 
            // LiveVideoPage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.splitContainer1);
            this.Name = "LiveVideoPage";
            resources.ApplyResources(this, "$this");
            this.Enter += new System.EventHandler(this.LiveVideoPage_Enter);
            this.Leave += new System.EventHandler(this.LiveVideoPage_Leave);
            this.Resize += new System.EventHandler(this.LiveVideoPage_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.gridCameras)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton buttonWindows;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid gridCameras;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView gridView;
        private Brarovo.Framework.UI.Common.ActiveButton buttonRefresh;
        private DevExpress.XtraEditors.SimpleButton buttonShowEvents;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnConnection;
        private DevExpress.XtraEditors.SplitContainerControl splitContainer1;
        private LiveViewPanel livePanel;
        private System.Windows.Forms.ContextMenuStrip contextMenuAction;
        private DevExpress.XtraEditors.SimpleButton buttonSesstings;
    }
}
