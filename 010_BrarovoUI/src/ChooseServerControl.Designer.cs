namespace Brarovo.UI
{
    partial class ChooseServerControl
    {
        private System.ComponentModel.IContainer components;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid gridServersList;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView gridViewServers;
        private DevExpress.XtraEditors.CheckEdit checkEditSaveServer;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnServerName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnVersion;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnComputerName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnServerAddr;
        private System.Windows.Forms.Timer timerServerInfoUpdate;
        private DevExpress.Utils.ToolTipController toolTipController;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn gridColumnStatus;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.SimpleButton buttonAddServerConnection;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChooseServerControl));
            DevExpress.XtraEditors.SimpleButton buttonRemove;
            Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory defaultMenuItemsFactory1 = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
            this.gridServersList = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
            this.gridViewServers = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView();
            this.gridColumnServerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnVersion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnStatus = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.gridColumnComputerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnServerAddr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.checkEditSaveServer = new DevExpress.XtraEditors.CheckEdit();
            this.timerServerInfoUpdate = new System.Windows.Forms.Timer(this.components);
            this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
            buttonAddServerConnection = new DevExpress.XtraEditors.SimpleButton();
            buttonRemove = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridServersList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewServers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSaveServer.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonAddServerConnection
            // 
            resources.ApplyResources(buttonAddServerConnection, "buttonAddServerConnection");
            buttonAddServerConnection.Name = "buttonAddServerConnection";
            buttonAddServerConnection.Click += new System.EventHandler(this.buttonAddServerConnection_Click);
            // 
            // buttonRemove
            // 
            resources.ApplyResources(buttonRemove, "buttonRemove");
            buttonRemove.Name = "buttonRemove";
            buttonRemove.Click += new System.EventHandler(this.buttonRemove_Click);
            // 
            // gridServersList
            // 
            resources.ApplyResources(this.gridServersList, "gridServersList");
            this.gridServersList.ColumnsRemovingAvailable = true;
            this.gridServersList.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridServersList.MainView = this.gridViewServers;
            this.gridServersList.MenuItemsFactory = defaultMenuItemsFactory1;
            this.gridServersList.Name = "gridServersList";
            this.gridServersList.RestoreLayout = true;
            this.gridServersList.ShowAddMenuItem = false;
            this.gridServersList.ShowClipboardMenu = false;
            this.gridServersList.ShowContextMenu = false;
            this.gridServersList.ShowDeleteMenuItem = false;
            this.gridServersList.ShowEditMenuItem = false;
            this.gridServersList.UseMultyColumnSortHelper = false;
            this.gridServersList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewServers});
            this.gridServersList.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gridServersList_MouseMove);
            // 
            // gridViewServers
            // 
            this.gridViewServers.AllowCopy = false;
            this.gridViewServers.AllowCut = false;
            this.gridViewServers.AllowPaste = false;
            this.gridViewServers.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewServers.Appearance.FocusedCell.BackColor")));
            this.gridViewServers.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewServers.Appearance.FocusedCell.ForeColor")));
            this.gridViewServers.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewServers.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridViewServers.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewServers.Appearance.FocusedRow.BackColor")));
            this.gridViewServers.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewServers.Appearance.FocusedRow.ForeColor")));
            this.gridViewServers.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewServers.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewServers.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewServers.Appearance.HideSelectionRow.BackColor")));
            this.gridViewServers.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewServers.Appearance.HideSelectionRow.ForeColor")));
            this.gridViewServers.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewServers.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewServers.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewServers.Appearance.HorzLine.BackColor")));
            this.gridViewServers.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewServers.Appearance.HorzLine.ForeColor")));
            this.gridViewServers.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridViewServers.Appearance.HorzLine.Options.UseForeColor = true;
            this.gridViewServers.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewServers.Appearance.OddRow.BackColor")));
            this.gridViewServers.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewServers.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewServers.Appearance.SelectedRow.BackColor")));
            this.gridViewServers.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewServers.Appearance.SelectedRow.ForeColor")));
            this.gridViewServers.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewServers.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridViewServers.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnServerName,
            this.gridColumnVersion,
            this.gridColumnStatus,
            this.gridColumnComputerName,
            this.gridColumnServerAddr});
            this.gridViewServers.ExcelExportGridHeader = null;
            this.gridViewServers.GridControl = this.gridServersList;
            this.gridViewServers.Name = "gridViewServers";
            this.gridViewServers.OptionsBehavior.Editable = false;
            this.gridViewServers.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewServers.OptionsCustomization.AllowFilter = false;
            this.gridViewServers.OptionsCustomization.AllowGroup = false;
            this.gridViewServers.OptionsCustomization.AllowSort = false;
            this.gridViewServers.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridViewServers.OptionsFilter.AllowFilterEditor = false;
            this.gridViewServers.OptionsFilter.AllowMRUFilterList = false;
            this.gridViewServers.OptionsMenu.EnableColumnMenu = false;
            this.gridViewServers.OptionsMenu.EnableFooterMenu = false;
            this.gridViewServers.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewServers.OptionsView.ColumnAutoWidth = false;
            this.gridViewServers.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewServers.OptionsView.ShowDetailButtons = false;
            this.gridViewServers.OptionsView.ShowGroupPanel = false;
            this.gridViewServers.OptionsView.ShowIndicator = false;
            this.gridViewServers.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewServers_CustomDrawCell);
            this.gridViewServers.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridViewServers_CustomUnboundColumnData);
            this.gridViewServers.DoubleClick += new System.EventHandler(this.gridViewServers_DoubleClick);
            // 
            // gridColumnServerName
            // 
            resources.ApplyResources(this.gridColumnServerName, "gridColumnServerName");
            this.gridColumnServerName.FieldName = "ServerName";
            this.gridColumnServerName.Name = "gridColumnServerName";
            // 
            // gridColumnVersion
            // 
            resources.ApplyResources(this.gridColumnVersion, "gridColumnVersion");
            this.gridColumnVersion.FieldName = "Version";
            this.gridColumnVersion.Name = "gridColumnVersion";
            // 
            // gridColumnStatus
            // 
            this.gridColumnStatus.BoundedDataId = null;
            resources.ApplyResources(this.gridColumnStatus, "gridColumnStatus");
            this.gridColumnStatus.FieldName = "gridColumnStatus";
            this.gridColumnStatus.Name = "gridColumnStatus";
            this.gridColumnStatus.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // gridColumnComputerName
            // 
            resources.ApplyResources(this.gridColumnComputerName, "gridColumnComputerName");
            this.gridColumnComputerName.FieldName = "ComputerName";
            this.gridColumnComputerName.Name = "gridColumnComputerName";
            // 
            // gridColumnServerAddr
            // 
            resources.ApplyResources(this.gridColumnServerAddr, "gridColumnServerAddr");
            this.gridColumnServerAddr.FieldName = "Address";
            this.gridColumnServerAddr.Name = "gridColumnServerAddr";
            // 
            // checkEditSaveServer
            // 
            resources.ApplyResources(this.checkEditSaveServer, "checkEditSaveServer");
            this.checkEditSaveServer.Name = "checkEditSaveServer";
            this.checkEditSaveServer.Properties.Caption = resources.GetString("checkEditSaveServer.Properties.Caption");
            this.checkEditSaveServer.CheckedChanged += new System.EventHandler(this.checkEditSaveServer_CheckedChanged);
            // 
            // timerServerInfoUpdate
            // 
            this.timerServerInfoUpdate.Enabled = true;
            this.timerServerInfoUpdate.Interval = 60000;
            this.timerServerInfoUpdate.Tick += new System.EventHandler(this.timerServerInfoUpdate_Tick);
            // 
            // ChooseServerControl
            // 
            this.Controls.Add(this.checkEditSaveServer);
            this.Controls.Add(buttonAddServerConnection);
            this.Controls.Add(buttonRemove);
            this.Controls.Add(this.gridServersList);
            this.Name = "ChooseServerControl";
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)(this.gridServersList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewServers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSaveServer.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
