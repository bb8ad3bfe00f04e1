namespace Brarovo.UI.VideoSpyControl
{
  partial class EventsGridControl
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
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
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EventsGridControl));
      Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory defaultMenuItemsFactory1 = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
      this.gridEvents = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
      this.gridEventsView = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView();
      this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
      this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
      this.searchTextEdit = new Brarovo.Framework.UI.Common.SearchTextEdit();
      this.buttonToggleVideo = new DevExpress.XtraEditors.SimpleButton();
      this.excelExportControl = new Brarovo.UI.Common.ExcelExportControl();
      this.lbSearch = new System.Windows.Forms.Label();
      this.cardView1 = new DevExpress.XtraGrid.Views.Card.CardView();
      this.gridColumnDateTime = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnOperation = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridCameraList = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridHiddenSearchColumn = new DevExpress.XtraGrid.Columns.GridColumn();
      ((System.ComponentModel.ISupportInitialize)(this.gridEvents)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridEventsView)).BeginInit();
      this.tableLayoutPanel.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.searchTextEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cardView1)).BeginInit();
      this.SuspendLayout();
      // 
      // gridEvents
      // 
      resources.ApplyResources(this.gridEvents, "gridEvents");
      this.gridEvents.ColumnsRemovingAvailable = true;
      this.gridEvents.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridEvents.EmbeddedNavigator.Anchor")));
      this.gridEvents.MainView = this.gridEventsView;
      this.gridEvents.MenuItemsFactory = defaultMenuItemsFactory1;
      this.gridEvents.Name = "gridEvents";
      this.gridEvents.RestoreLayout = true;
      this.gridEvents.SaveLayout = false;
      this.gridEvents.ShowAddMenuItem = false;
      this.gridEvents.ShowClipboardMenu = false;
      this.gridEvents.ShowContextMenu = false;
      this.gridEvents.ShowDeleteMenuItem = false;
      this.gridEvents.ShowEditMenuItem = false;
      this.gridEvents.ToolTipController = this.toolTipController1;
      this.gridEvents.UseMultyColumnSortHelper = false;
      this.gridEvents.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridEventsView,
            this.cardView1});
      this.gridEvents.DefaultLayoutClicked += new System.EventHandler(this.gridEvents_DefaultLayoutClicked);
      this.gridEvents.DragOver += new System.Windows.Forms.DragEventHandler(this.GridEventsDragOver);
      this.gridEvents.MouseDown += new System.Windows.Forms.MouseEventHandler(this.GridEventsMouseDown);
      this.gridEvents.MouseMove += new System.Windows.Forms.MouseEventHandler(this.GridEventsMouseMoveDrag);
      // 
      // gridEventsView
      // 
      this.gridEventsView.ActiveFilterEnabled = false;
      this.gridEventsView.AllowCopy = false;
      this.gridEventsView.AllowCut = false;
      this.gridEventsView.AllowPaste = false;
      this.gridEventsView.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gridEventsView.Appearance.FocusedCell.BackColor")));
      this.gridEventsView.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridEventsView.Appearance.FocusedCell.ForeColor")));
      this.gridEventsView.Appearance.FocusedCell.Options.UseBackColor = true;
      this.gridEventsView.Appearance.FocusedCell.Options.UseForeColor = true;
      this.gridEventsView.Appearance.FocusedCell.Options.UseTextOptions = true;
      this.gridEventsView.Appearance.FocusedCell.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
      this.gridEventsView.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridEventsView.Appearance.FocusedRow.BackColor")));
      this.gridEventsView.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridEventsView.Appearance.FocusedRow.ForeColor")));
      this.gridEventsView.Appearance.FocusedRow.Options.UseBackColor = true;
      this.gridEventsView.Appearance.FocusedRow.Options.UseForeColor = true;
      this.gridEventsView.Appearance.FocusedRow.Options.UseTextOptions = true;
      this.gridEventsView.Appearance.FocusedRow.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
      this.gridEventsView.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridEventsView.Appearance.HideSelectionRow.BackColor")));
      this.gridEventsView.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridEventsView.Appearance.HideSelectionRow.ForeColor")));
      this.gridEventsView.Appearance.HideSelectionRow.Options.UseBackColor = true;
      this.gridEventsView.Appearance.HideSelectionRow.Options.UseForeColor = true;
      this.gridEventsView.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridEventsView.Appearance.HorzLine.BackColor")));
      this.gridEventsView.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridEventsView.Appearance.HorzLine.ForeColor")));
      this.gridEventsView.Appearance.HorzLine.Options.UseBackColor = true;
      this.gridEventsView.Appearance.HorzLine.Options.UseForeColor = true;
      this.gridEventsView.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridEventsView.Appearance.OddRow.BackColor")));
      this.gridEventsView.Appearance.OddRow.Options.UseBackColor = true;
      this.gridEventsView.Appearance.Row.Options.UseTextOptions = true;
      this.gridEventsView.Appearance.Row.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
      this.gridEventsView.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridEventsView.Appearance.SelectedRow.BackColor")));
      this.gridEventsView.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridEventsView.Appearance.SelectedRow.ForeColor")));
      this.gridEventsView.Appearance.SelectedRow.Options.UseBackColor = true;
      this.gridEventsView.Appearance.SelectedRow.Options.UseForeColor = true;
      this.gridEventsView.Appearance.SelectedRow.Options.UseTextOptions = true;
      this.gridEventsView.Appearance.SelectedRow.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
      this.gridEventsView.GridControl = this.gridEvents;
      this.gridEventsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
      resources.ApplyResources(this.gridEventsView, "gridEventsView");
      this.gridEventsView.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
      this.gridEventsView.Name = "gridEventsView";
      this.gridEventsView.OptionsBehavior.AutoPopulateColumns = false;
      this.gridEventsView.OptionsBehavior.Editable = false;
      this.gridEventsView.OptionsFilter.AllowColumnMRUFilterList = false;
      this.gridEventsView.OptionsFilter.AllowFilterEditor = false;
      this.gridEventsView.OptionsFilter.AllowMRUFilterList = false;
      this.gridEventsView.OptionsHint.ShowCellHints = false;
      this.gridEventsView.OptionsHint.ShowColumnHeaderHints = false;
      this.gridEventsView.OptionsMenu.EnableColumnMenu = false;
      this.gridEventsView.OptionsMenu.EnableFooterMenu = false;
      this.gridEventsView.OptionsMenu.EnableGroupPanelMenu = false;
      this.gridEventsView.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.gridEventsView.OptionsSelection.UseIndicatorForSelection = false;
      this.gridEventsView.OptionsView.ColumnAutoWidth = false;
      this.gridEventsView.OptionsView.EnableAppearanceOddRow = true;
      this.gridEventsView.OptionsView.ShowDetailButtons = false;
      this.gridEventsView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
      this.gridEventsView.OptionsView.ShowFooter = true;
      this.gridEventsView.OptionsView.ShowIndicator = false;
      this.gridEventsView.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
      // 
      // toolTipController1
      // 
      this.toolTipController1.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.ToolTipController1GetActiveObjectInfo);
      // 
      // tableLayoutPanel
      // 
      resources.ApplyResources(this.tableLayoutPanel, "tableLayoutPanel");
      this.tableLayoutPanel.Controls.Add(this.searchTextEdit, 1, 0);
      this.tableLayoutPanel.Controls.Add(this.buttonToggleVideo, 3, 0);
      this.tableLayoutPanel.Controls.Add(this.excelExportControl, 2, 0);
      this.tableLayoutPanel.Controls.Add(this.lbSearch, 0, 0);
      this.tableLayoutPanel.Name = "tableLayoutPanel";
      // 
      // searchTextEdit
      // 
      this.searchTextEdit.AllowNegativNumber = true;
      this.searchTextEdit.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
      this.searchTextEdit.DataType = default(Brarovo.Framework.UI.Common.DataType);
      resources.ApplyResources(this.searchTextEdit, "searchTextEdit");
      this.searchTextEdit.Grid = this.gridEvents;
      this.searchTextEdit.MaxDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
      this.searchTextEdit.MinDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            -2147483648});
      this.searchTextEdit.Name = "searchTextEdit";
      this.searchTextEdit.Properties.AllowNegativNumber = true;
      this.searchTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
      this.searchTextEdit.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("searchTextEdit.Properties.Appearance.BackColor")));
      this.searchTextEdit.Properties.Appearance.Options.UseBackColor = true;
      this.searchTextEdit.Properties.ClearValueOnProprtiesChange = false;
      this.searchTextEdit.Properties.DataType = default(Brarovo.Framework.UI.Common.DataType);
      this.searchTextEdit.Properties.ErrorCaption = resources.GetString("searchTextEdit.Properties.ErrorCaption");
      this.searchTextEdit.Properties.ErrorMessage = resources.GetString("searchTextEdit.Properties.ErrorMessage");
      this.searchTextEdit.Properties.MaxDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
      this.searchTextEdit.Properties.MaxLength = 100;
      this.searchTextEdit.Properties.MinDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            -2147483648});
      this.searchTextEdit.Properties.SelectAllOnEnter = true;
      this.searchTextEdit.SelectAllOnEnter = true;
      // 
      // buttonToggleVideo
      // 
      resources.ApplyResources(this.buttonToggleVideo, "buttonToggleVideo");
      this.buttonToggleVideo.Name = "buttonToggleVideo";
      this.buttonToggleVideo.Click += new System.EventHandler(this.ButtonToggleVideoClick);
      // 
      // excelExportControl
      // 
      resources.ApplyResources(this.excelExportControl, "excelExportControl");
      this.excelExportControl.Name = "excelExportControl";
      // 
      // lbSearch
      // 
      resources.ApplyResources(this.lbSearch, "lbSearch");
      this.lbSearch.Name = "lbSearch";
      // 
      // cardView1
      // 
      this.cardView1.FocusedCardTopFieldIndex = 0;
      this.cardView1.GridControl = this.gridEvents;
      this.cardView1.Name = "cardView1";
      this.cardView1.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Auto;
      // 
      // gridColumnDateTime
      // 
      resources.ApplyResources(this.gridColumnDateTime, "gridColumnDateTime");
      this.gridColumnDateTime.DisplayFormat.FormatString = "dd.MM.yyyy HH:mm:ss";
      this.gridColumnDateTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      this.gridColumnDateTime.FieldName = "EventDate";
      this.gridColumnDateTime.MinWidth = 80;
      this.gridColumnDateTime.Name = "gridColumnDateTime";
      this.gridColumnDateTime.OptionsColumn.AllowFocus = false;
      this.gridColumnDateTime.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
      this.gridColumnDateTime.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
      this.gridColumnDateTime.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
      this.gridColumnDateTime.OptionsFilter.AllowAutoFilter = false;
      this.gridColumnDateTime.OptionsFilter.AllowFilter = false;
      this.gridColumnDateTime.OptionsFilter.ImmediateUpdateAutoFilter = false;
      this.gridColumnDateTime.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridColumnDateTime.Summary"))), resources.GetString("gridColumnDateTime.Summary1"), resources.GetString("gridColumnDateTime.Summary2"))});
      // 
      // gridColumnOperation
      // 
      resources.ApplyResources(this.gridColumnOperation, "gridColumnOperation");
      this.gridColumnOperation.FieldName = "Description";
      this.gridColumnOperation.MinWidth = 80;
      this.gridColumnOperation.Name = "gridColumnOperation";
      this.gridColumnOperation.OptionsColumn.AllowFocus = false;
      this.gridColumnOperation.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
      this.gridColumnOperation.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
      this.gridColumnOperation.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
      this.gridColumnOperation.OptionsFilter.AllowAutoFilter = false;
      this.gridColumnOperation.OptionsFilter.AllowFilter = false;
      this.gridColumnOperation.OptionsFilter.ImmediateUpdateAutoFilter = false;
      // 
      // gridCameraList
      // 
      resources.ApplyResources(this.gridCameraList, "gridCameraList");
      this.gridCameraList.FieldName = "CameraName";
      this.gridCameraList.Name = "gridCameraList";
      this.gridCameraList.OptionsColumn.AllowFocus = false;
      this.gridCameraList.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
      this.gridCameraList.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
      this.gridCameraList.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
      this.gridCameraList.OptionsColumn.ReadOnly = true;
      this.gridCameraList.OptionsFilter.AllowAutoFilter = false;
      this.gridCameraList.OptionsFilter.AllowFilter = false;
      this.gridCameraList.OptionsFilter.ImmediateUpdateAutoFilter = false;
      // 
      // gridHiddenSearchColumn
      // 
      resources.ApplyResources(this.gridHiddenSearchColumn, "gridHiddenSearchColumn");
      this.gridHiddenSearchColumn.FieldName = "SearchString";
      this.gridHiddenSearchColumn.Name = "gridHiddenSearchColumn";
      // 
      // EventsGridControl
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.tableLayoutPanel);
      this.Controls.Add(this.gridEvents);
      this.Name = "EventsGridControl";
      ((System.ComponentModel.ISupportInitialize)(this.gridEvents)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridEventsView)).EndInit();
      this.tableLayoutPanel.ResumeLayout(false);
      this.tableLayoutPanel.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.searchTextEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cardView1)).EndInit();
      this.ResumeLayout(false);
    }

    #endregion

    private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid gridEvents;
    private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView gridEventsView;
    private DevExpress.XtraGrid.Views.Card.CardView cardView1;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
    private Brarovo.Framework.UI.Common.SearchTextEdit searchTextEdit;
    private DevExpress.XtraEditors.SimpleButton buttonToggleVideo;
    private Brarovo.UI.Common.ExcelExportControl excelExportControl;
    private System.Windows.Forms.Label lbSearch;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnDateTime;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnOperation;
    private DevExpress.XtraGrid.Columns.GridColumn gridCameraList;
    private DevExpress.XtraGrid.Columns.GridColumn gridHiddenSearchColumn;
    private DevExpress.Utils.ToolTipController toolTipController1;
  }
}
