namespace Brarovo.UI
{
    partial class ReservesPage
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Common.Controls.BrarovoGrid.BrarovoGrid grid;
        private Common.Controls.BrarovoGrid.BrarovoGridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn gcDayOfWeek;
        private DevExpress.XtraEditors.LabelControl labelSearch;
        private Framework.UI.Common.SearchTextEdit searchTextEdit;
        private Framework.UI.Common.ActiveButton sbRefresh;
        private Common.PeriodControl periodControl;
        private DevExpress.XtraGrid.Columns.GridColumn gcDateScheduled;
        private DevExpress.XtraGrid.Columns.GridColumn gcTime;
        private DevExpress.XtraGrid.Columns.GridColumn gcRestorauntSection;
        private DevExpress.XtraGrid.Columns.GridColumn gcReservedTables;
        private DevExpress.XtraGrid.Columns.GridColumn gcGuests;
        private DevExpress.XtraGrid.Columns.GridColumn gcDuration;
        private DevExpress.XtraGrid.Columns.GridColumn gcCustomerName;
        private DevExpress.XtraGrid.Columns.GridColumn gcCustomerPhoneNumber;
        private DevExpress.XtraGrid.Columns.GridColumn gcCardType;
        private DevExpress.XtraGrid.Columns.GridColumn gcCardNumber;
        private DevExpress.XtraGrid.Columns.GridColumn gcComment;
        private DevExpress.XtraGrid.Columns.GridColumn gcShouldRemind;
        private DevExpress.XtraGrid.Columns.GridColumn gcGuestComing;
        private DevExpress.XtraGrid.Columns.GridColumn gcGuestGoOut;
        private DevExpress.XtraGrid.Columns.GridColumn gcActualDuration;
        private DevExpress.XtraGrid.Columns.GridColumn gcStatus;
        private DevExpress.XtraGrid.Columns.GridColumn gcCancelCause;
        private DevExpress.XtraGrid.Columns.GridColumn gcWhoCreated;
        private DevExpress.XtraGrid.Columns.GridColumn gcCreated;
        private DevExpress.XtraGrid.Columns.GridColumn gcWhoModified;
        private DevExpress.XtraGrid.Columns.GridColumn gcModified;
        private Common.ExcelExportControl excelExportControl;
        private Common.Controls.BrarovoGrid.BrarovoGridColumn gcIsBanquet;
        private Common.Controls.BrarovoGrid.BrarovoGridColumn gcOrderNum;
        private DevExpress.XtraEditors.SimpleButton buttonActions;
        protected DevExpress.XtraBars.PopupMenu popupMenuActions;
        private DevExpress.XtraBars.BarButtonItem barButtonCheques;
        private Common.Controls.BrarovoGrid.BrarovoGridColumn gcBanquetItemsSum;
        private Common.Controls.BrarovoGrid.BrarovoGridColumn gcActivityType;
        private DevExpress.XtraBars.BarButtonItem barButtonCashOperations;
        protected DevExpress.XtraBars.BarManager barManagerActions;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private Common.Controls.BrarovoGrid.BrarovoGridColumn gcPayedSum;
        private DevExpress.XtraBars.BarButtonItem ShowOlapPopupMenuItem;
        private DevExpress.XtraBars.BarButtonItem barButtonReservesReport;
        private DevExpress.XtraBars.BarButtonItem barButtonDishes;
        private Common.Controls.BrarovoGrid.BrarovoGridColumn gcDeliveryNumber;
        private Common.Controls.BrarovoGrid.BrarovoGridColumn gcDeliveryAddress;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.LabelControl labelDepartment;
        private Common.BrarovoCorporativeObjectsChooser cbDepartment;
        private Common.Controls.BrarovoGrid.BrarovoGridColumn gcDepartment;
        private DevExpress.XtraBars.BarButtonItem barButtonItemPreparedRegister;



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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReservesPage));
            this.periodControl = new Common.PeriodControl();
            this.grid = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
            this.gridView = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView();
            this.gcDateScheduled = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDepartment = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.gcDayOfWeek = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcRestorauntSection = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcReservedTables = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcGuests = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDuration = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCustomerPhoneNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCardType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCardNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcComment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcShouldRemind = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcGuestComing = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcGuestGoOut = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcActualDuration = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCancelCause = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcWhoCreated = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCreated = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcWhoModified = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcModified = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcIsBanquet = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.gcOrderNum = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.gcDeliveryNumber = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.gcDeliveryAddress = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.gcBanquetItemsSum = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.gcActivityType = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.gcPayedSum = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.barManagerActions = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonCheques = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonDishes = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonCashOperations = new DevExpress.XtraBars.BarButtonItem();
            this.ShowOlapPopupMenuItem = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonReservesReport = new DevExpress.XtraBars.BarButtonItem();
            this.buttonActions = new DevExpress.XtraEditors.SimpleButton();
            this.popupMenuActions = new DevExpress.XtraBars.PopupMenu(this.components);
            this.labelSearch = new DevExpress.XtraEditors.LabelControl();
            this.searchTextEdit = new Brarovo.Framework.UI.Common.SearchTextEdit();
            this.sbRefresh = new Brarovo.Framework.UI.Common.ActiveButton();
            this.excelExportControl = new Brarovo.UI.Common.ExcelExportControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.labelDepartment = new DevExpress.XtraEditors.LabelControl();
            this.cbDepartment = new Brarovo.UI.Common.BrarovoCorporativeObjectsChooser();
            this.barButtonItemPreparedRegister = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerActions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuActions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchTextEdit.Properties)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbDepartment.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // periodControl
            // 
            resources.ApplyResources(this.periodControl, "periodControl");
            this.periodControl.CurrentPeriodOnly = false;
            this.periodControl.CustomPeriodsVisible = true;
            this.periodControl.DateFrom = new System.DateTime(0L);
            this.periodControl.DateFromEnabled = true;
            this.periodControl.DateFromMaxValue = new System.DateTime(2300, 1, 1, 0, 0, 0, 0);
            this.periodControl.DateFromMinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.periodControl.DateTo = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.periodControl.DateToEnabled = true;
            this.periodControl.DateToMaxValue = new System.DateTime(2300, 1, 1, 0, 0, 0, 0);
            this.periodControl.DateToMinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.periodControl.Name = "periodControl";
            this.periodControl.PeriodLabelVisible = true;
            this.periodControl.ShowCurrentPeriod = false;
            this.periodControl.ShowTime = true;
            this.periodControl.VerticalLayout = false;
            // 
            // grid
            // 
            resources.ApplyResources(this.grid, "grid");
            this.grid.ColumnsRemovingAvailable = false;
            this.grid.MainView = this.gridView;
            Common.Controls.BrarovoGrid.DefaultMenuItemsFactory menuItemsFactory1 = new Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
            this.grid.MenuItemsFactory = menuItemsFactory1;
            this.grid.MenuManager = this.barManagerActions;
            this.grid.Name = "grid";
            this.grid.RestoreLayout = true;
            this.grid.ShowAddMenuItem = false;
            this.grid.ShowClipboardMenu = false;
            this.grid.ShowContextMenu = true;
            this.grid.ShowDeleteMenuItem = false;
            this.grid.ShowEditMenuItem = false;
            this.grid.UseFieldChooser = true;
            this.grid.UseMultyColumnSortHelper = false;
            this.grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[1] { this.gridView });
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
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gcDateScheduled, this.gcDepartment, this.gcDayOfWeek, this.gcTime, this.gcRestorauntSection, this.gcReservedTables, this.gcGuests, this.gcDuration, this.gcCustomerName, this.gcCustomerPhoneNumber, this.gcCardType, this.gcCardNumber, this.gcComment, this.gcShouldRemind, this.gcGuestComing, this.gcGuestGoOut, this.gcActualDuration, this.gcStatus, this.gcCancelCause, this.gcWhoCreated, this.gcCreated, this.gcWhoModified, this.gcModified, this.gcIsBanquet, this.gcOrderNum, this.gcDeliveryNumber, this.gcDeliveryAddress, this.gcBanquetItemsSum, this.gcActivityType, this.gcPayedSum });
            this.gridView.GridControl = this.grid;
            resources.ApplyResources(this.gridView, "gridView");
            this.gridView.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { 
        new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridView.GroupSummary"))), resources.GetString("gridView.GroupSummary1"), this.gcDuration, resources.GetString("gridView.GroupSummary2")),
        new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridView.GroupSummary3"))), resources.GetString("gridView.GroupSummary4"), this.gcActualDuration, resources.GetString("gridView.GroupSummary5")),
        new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridView.GroupSummary6"))), resources.GetString("gridView.GroupSummary7"), this.gcGuests, resources.GetString("gridView.GroupSummary8")),
        new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridView.GroupSummary9"))), resources.GetString("gridView.GroupSummary10"), this.gcTime, resources.GetString("gridView.GroupSummary11")),
        new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridView.GroupSummary12"))), resources.GetString("gridView.GroupSummary13"), this.gcBanquetItemsSum, resources.GetString("gridView.GroupSummary14")),
        new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridView.GroupSummary15"))), resources.GetString("gridView.GroupSummary16"), this.gcPayedSum, resources.GetString("gridView.GroupSummary17"))});
            this.gridView.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsBehavior.ImmediateUpdateRowPosition = false;
            this.gridView.OptionsCustomization.AllowFilter = false;
            this.gridView.OptionsMenu.EnableColumnMenu = false;
            this.gridView.OptionsMenu.EnableFooterMenu = false;
            this.gridView.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView.OptionsNavigation.AutoFocusNewRow = true;
            this.gridView.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView.OptionsSelection.MultiSelect = true;
            this.gridView.OptionsView.ColumnAutoWidth = false;
            this.gridView.OptionsView.EnableAppearanceOddRow = true;
            this.gridView.OptionsView.ShowAutoFilterRow = true;
            this.gridView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridView.OptionsView.ShowFooter = true;
            this.gridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] { new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcDayOfWeek, DevExpress.Data.ColumnSortOrder.Ascending), new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcGuests, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridView.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridView.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.OnCustomSummaryCalculate);
            this.gridView.ColumnChanged += new System.EventHandler(this.gridView_ColumnChanged);
            this.gridView.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView_CustomUnboundColumnData);
            this.gridView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gridView_MouseUp);
            // 
            // gcDateScheduled
            // 
            resources.ApplyResources(this.gcDateScheduled, "gcDateScheduled");
            this.gcDateScheduled.DisplayFormat.FormatString = "d";
            this.gcDateScheduled.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gcDateScheduled.FieldName = "Date";
            this.gcDateScheduled.GroupInterval = DevExpress.XtraGrid.ColumnGroupInterval.DisplayText;
            this.gcDateScheduled.Name = "gcDateScheduled";
            this.gcDateScheduled.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            // 
            // gcDepartment
            // 
            this.gcDepartment.BoundedDataId = null;
            resources.ApplyResources(this.gcDepartment, "gcDepartment");
            this.gcDepartment.FieldName = "Department";
            this.gcDepartment.Name = "gcDepartment";
            // 
            // gcDayOfWeek
            // 
            this.gcDayOfWeek.AppearanceCell.Options.UseTextOptions = true;
            this.gcDayOfWeek.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gcDayOfWeek.AppearanceHeader.Options.UseTextOptions = true;
            this.gcDayOfWeek.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gcDayOfWeek, "gcDayOfWeek");
            this.gcDayOfWeek.FieldName = "DayOfWeek";
            this.gcDayOfWeek.Name = "gcDayOfWeek";
            this.gcDayOfWeek.OptionsColumn.AllowEdit = false;
            this.gcDayOfWeek.OptionsColumn.AllowFocus = false;
            this.gcDayOfWeek.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.gcDayOfWeek.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            // 
            // gcTime
            // 
            resources.ApplyResources(this.gcTime, "gcTime");
            this.gcTime.DisplayFormat.FormatString = "t";
            this.gcTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gcTime.FieldName = "Time";
            this.gcTime.Name = "gcTime";
            this.gcTime.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.gcTime.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gcTime.Summary"))), resources.GetString("gcTime.Summary1"), resources.GetString("gcTime.Summary2"))});
            // 
            // gcRestorauntSection
            // 
            resources.ApplyResources(this.gcRestorauntSection, "gcRestorauntSection");
            this.gcRestorauntSection.FieldName = "RestaurantSection";
            this.gcRestorauntSection.Name = "gcRestorauntSection";
            this.gcRestorauntSection.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            // 
            // gcReservedTables
            // 
            resources.ApplyResources(this.gcReservedTables, "gcReservedTables");
            this.gcReservedTables.FieldName = "ReservedTables";
            this.gcReservedTables.Name = "gcReservedTables";
            this.gcReservedTables.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            // 
            // gcGuests
            // 
            this.gcGuests.AppearanceCell.Options.UseTextOptions = true;
            this.gcGuests.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.gcGuests, "gcGuests");
            this.gcGuests.FieldName = "Guests";
            this.gcGuests.Name = "gcGuests";
            this.gcGuests.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gcGuests.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gcGuests.Summary"))), resources.GetString("gcGuests.Summary1"), resources.GetString("gcGuests.Summary2"))});
            // 
            // gcDuration
            // 
            this.gcDuration.AppearanceCell.Options.UseTextOptions = true;
            this.gcDuration.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.gcDuration, "gcDuration");
            this.gcDuration.FieldName = "gcDuration";
            this.gcDuration.Name = "gcDuration";
            this.gcDuration.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gcDuration.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gcDuration.Summary"))), resources.GetString("gcDuration.Summary1"), resources.GetString("gcDuration.Summary2"))});
            this.gcDuration.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // gcCustomerName
            // 
            resources.ApplyResources(this.gcCustomerName, "gcCustomerName");
            this.gcCustomerName.FieldName = "CustomerName";
            this.gcCustomerName.Name = "gcCustomerName";
            this.gcCustomerName.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            // 
            // gcCustomerPhoneNumber
            // 
            resources.ApplyResources(this.gcCustomerPhoneNumber, "gcCustomerPhoneNumber");
            this.gcCustomerPhoneNumber.FieldName = "CustomerPhoneNumber";
            this.gcCustomerPhoneNumber.Name = "gcCustomerPhoneNumber";
            this.gcCustomerPhoneNumber.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            // 
            // gcCardType
            // 
            resources.ApplyResources(this.gcCardType, "gcCardType");
            this.gcCardType.FieldName = "CardType";
            this.gcCardType.Name = "gcCardType";
            this.gcCardType.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            // 
            // gcCardNumber
            // 
            resources.ApplyResources(this.gcCardNumber, "gcCardNumber");
            this.gcCardNumber.FieldName = "CardNumber";
            this.gcCardNumber.Name = "gcCardNumber";
            this.gcCardNumber.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gcComment
            // 
            resources.ApplyResources(this.gcComment, "gcComment");
            this.gcComment.FieldName = "Comment";
            this.gcComment.Name = "gcComment";
            this.gcComment.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gcShouldRemind
            // 
            resources.ApplyResources(this.gcShouldRemind, "gcShouldRemind");
            this.gcShouldRemind.FieldName = "ShouldRemind";
            this.gcShouldRemind.Name = "gcShouldRemind";
            this.gcShouldRemind.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gcGuestComing
            // 
            resources.ApplyResources(this.gcGuestComing, "gcGuestComing");
            this.gcGuestComing.FieldName = "GuestComing";
            this.gcGuestComing.Name = "gcGuestComing";
            this.gcGuestComing.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gcGuestGoOut
            // 
            resources.ApplyResources(this.gcGuestGoOut, "gcGuestGoOut");
            this.gcGuestGoOut.FieldName = "GuestGoOut";
            this.gcGuestGoOut.Name = "gcGuestGoOut";
            this.gcGuestGoOut.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gcActualDuration
            // 
            this.gcActualDuration.AppearanceCell.Options.UseTextOptions = true;
            this.gcActualDuration.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.gcActualDuration, "gcActualDuration");
            this.gcActualDuration.FieldName = "gcActualDuration";
            this.gcActualDuration.Name = "gcActualDuration";
            this.gcActualDuration.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gcActualDuration.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gcActualDuration.Summary"))), resources.GetString("gcActualDuration.Summary1"), resources.GetString("gcActualDuration.Summary2"))});
            this.gcActualDuration.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // gcStatus
            // 
            resources.ApplyResources(this.gcStatus, "gcStatus");
            this.gcStatus.FieldName = "Status";
            this.gcStatus.Name = "gcStatus";
            this.gcStatus.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            // 
            // gcCancelCause
            // 
            resources.ApplyResources(this.gcCancelCause, "gcCancelCause");
            this.gcCancelCause.FieldName = "CancelCause";
            this.gcCancelCause.Name = "gcCancelCause";
            this.gcCancelCause.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            // 
            // gcWhoCreated
            // 
            resources.ApplyResources(this.gcWhoCreated, "gcWhoCreated");
            this.gcWhoCreated.FieldName = "WhoCreated";
            this.gcWhoCreated.Name = "gcWhoCreated";
            this.gcWhoCreated.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            // 
            // gcCreated
            // 
            resources.ApplyResources(this.gcCreated, "gcCreated");
            this.gcCreated.DisplayFormat.FormatString = "dd.MM.yyyy HH:mm";
            this.gcCreated.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gcCreated.FieldName = "Created";
            this.gcCreated.GroupFormat.FormatString = "dd.MM.yyyy";
            this.gcCreated.GroupFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gcCreated.Name = "gcCreated";
            this.gcCreated.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            // 
            // gcWhoModified
            // 
            resources.ApplyResources(this.gcWhoModified, "gcWhoModified");
            this.gcWhoModified.FieldName = "WhoModified";
            this.gcWhoModified.Name = "gcWhoModified";
            this.gcWhoModified.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            // 
            // gcModified
            // 
            resources.ApplyResources(this.gcModified, "gcModified");
            this.gcModified.DisplayFormat.FormatString = "dd.MM.yyyy HH:mm";
            this.gcModified.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gcModified.FieldName = "Modified";
            this.gcModified.GroupFormat.FormatString = "dd.MM.yyyy";
            this.gcModified.GroupFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gcModified.Name = "gcModified";
            this.gcModified.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gcIsBanquet
            // 
            this.gcIsBanquet.BoundedDataId = null;
            resources.ApplyResources(this.gcIsBanquet, "gcIsBanquet");
            this.gcIsBanquet.FieldName = "BrdType";
            this.gcIsBanquet.Name = "gcIsBanquet";
            // 
            // gcOrderNum
            // 
            this.gcOrderNum.BoundedDataId = null;
            resources.ApplyResources(this.gcOrderNum, "gcOrderNum");
            this.gcOrderNum.FieldName = "OrderNum";
            this.gcOrderNum.Name = "gcOrderNum";
            // 
            // gcDeliveryNumber
            // 
            this.gcDeliveryNumber.BoundedDataId = null;
            resources.ApplyResources(this.gcDeliveryNumber, "gcDeliveryNumber");
            this.gcDeliveryNumber.FieldName = "DeliveryNumber";
            this.gcDeliveryNumber.Name = "gcDeliveryNumber";
            // 
            // gcDeliveryAddress
            // 
            this.gcDeliveryAddress.BoundedDataId = null;
            resources.ApplyResources(this.gcDeliveryAddress, "gcDeliveryAddress");
            this.gcDeliveryAddress.FieldName = "DeliveryAddress";
            this.gcDeliveryAddress.Name = "gcDeliveryAddress";
            // 
            // gcBanquetItemsSum
            // 
            this.gcBanquetItemsSum.BoundedDataId = null;
            resources.ApplyResources(this.gcBanquetItemsSum, "gcBanquetItemsSum");
            this.gcBanquetItemsSum.DisplayFormat.FormatString = "n2";
            this.gcBanquetItemsSum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcBanquetItemsSum.FieldName = "Sum";
            this.gcBanquetItemsSum.GroupFormat.FormatString = "n2";
            this.gcBanquetItemsSum.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcBanquetItemsSum.Name = "gcBanquetItemsSum";
            this.gcBanquetItemsSum.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gcBanquetItemsSum.Summary"))), resources.GetString("gcBanquetItemsSum.Summary1"), resources.GetString("gcBanquetItemsSum.Summary2"))});
            // 
            // gcActivityType
            // 
            this.gcActivityType.BoundedDataId = null;
            resources.ApplyResources(this.gcActivityType, "gcActivityType");
            this.gcActivityType.FieldName = "ActivityType";
            this.gcActivityType.Name = "gcActivityType";
            // 
            // gcPayedSum
            // 
            this.gcPayedSum.BoundedDataId = null;
            resources.ApplyResources(this.gcPayedSum, "gcPayedSum");
            this.gcPayedSum.DisplayFormat.FormatString = "n2";
            this.gcPayedSum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcPayedSum.FieldName = "PayedSum";
            this.gcPayedSum.GroupFormat.FormatString = "n2";
            this.gcPayedSum.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcPayedSum.Name = "gcPayedSum";
            this.gcPayedSum.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gcPayedSum.Summary"))), resources.GetString("gcPayedSum.Summary1"), resources.GetString("gcPayedSum.Summary2"))});
            // 
            // barManagerActions
            // 
            this.barManagerActions.DockControls.Add(this.barDockControlTop);
            this.barManagerActions.DockControls.Add(this.barDockControlBottom);
            this.barManagerActions.DockControls.Add(this.barDockControlLeft);
            this.barManagerActions.DockControls.Add(this.barDockControlRight);
            this.barManagerActions.Form = this;
            this.barManagerActions.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonCheques,
            this.barButtonDishes,
            this.barButtonCashOperations,
            this.ShowOlapPopupMenuItem,
            this.barButtonReservesReport,this.barButtonItemPreparedRegister});
            this.barManagerActions.MaxItemId = 26;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            this.barDockControlTop.Manager = this.barManagerActions;
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            this.barDockControlBottom.Manager = this.barManagerActions;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            this.barDockControlLeft.Manager = this.barManagerActions;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            this.barDockControlRight.Manager = this.barManagerActions;
            // 
            // barButtonCheques
            // 
            resources.ApplyResources(this.barButtonCheques, "barButtonCheques");
            this.barButtonCheques.Id = 20;
            this.barButtonCheques.Name = "barButtonCheques";
            this.barButtonCheques.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonCheques_Click);
            // 
            // barButtonDishes
            // 
            resources.ApplyResources(this.barButtonDishes, "barButtonDishes");
            this.barButtonDishes.Id = 24;
            this.barButtonDishes.Name = "barButtonDishes";
            this.barButtonDishes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonDishes_ItemClick);
            // 
            // barButtonCashOperations
            // 
            resources.ApplyResources(this.barButtonCashOperations, "barButtonCashOperations");
            this.barButtonCashOperations.Id = 21;
            this.barButtonCashOperations.Name = "barButtonCashOperations";
            this.barButtonCashOperations.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonCashOperations_ItemClick);
            // 
            // ShowOlapPopupMenuItem
            // 
            resources.ApplyResources(this.ShowOlapPopupMenuItem, "ShowOlapPopupMenuItem");
            this.ShowOlapPopupMenuItem.Id = 22;
            this.ShowOlapPopupMenuItem.Name = "ShowOlapPopupMenuItem";
            this.ShowOlapPopupMenuItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.showOlapPopup_ItemClick);
            // 
            // barButtonReservesReport
            // 
            resources.ApplyResources(this.barButtonReservesReport, "barButtonReservesReport");
            this.barButtonReservesReport.Id = 23;
            this.barButtonReservesReport.Name = "barButtonReservesReport";
            this.barButtonReservesReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonReservesReport_ItemClick);
            // 
            // buttonActions
            // 
            resources.ApplyResources(this.buttonActions, "buttonActions");
            this.buttonActions.Image = Brarovo.UI.Properties.Resources.Down;
            this.buttonActions.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.buttonActions.Name = "buttonActions";
            this.barManagerActions.SetPopupContextMenu(this.buttonActions, this.popupMenuActions);
            this.buttonActions.Click += new System.EventHandler(this.buttonActions_Click);
            // 
            // popupMenuActions
            // 
            this.popupMenuActions.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonCheques),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonDishes),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonCashOperations),
            new DevExpress.XtraBars.LinkPersistInfo(this.ShowOlapPopupMenuItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonReservesReport),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPreparedRegister)});
            this.popupMenuActions.Manager = this.barManagerActions;
            this.popupMenuActions.Name = "popupMenuActions";
            // 
            // labelSearch
            // 
            resources.ApplyResources(this.labelSearch, "labelSearch");
            this.labelSearch.Name = "labelSearch";
            // 
            // searchTextEdit
            // 
            resources.ApplyResources(this.searchTextEdit, "searchTextEdit");
            this.searchTextEdit.Grid = this.grid;
            this.searchTextEdit.Name = "searchTextEdit";
            this.searchTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.searchTextEdit.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("searchTextEdit.Properties.Appearance.BackColor")));
            this.searchTextEdit.Properties.Appearance.Options.UseBackColor = true;
            // 
            // sbRefresh
            // 
            resources.ApplyResources(this.sbRefresh, "sbRefresh");
            this.sbRefresh.Name = "sbRefresh";
            Framework.UI.Common.ActiveButton.SubscribedControlWrap activeButtonControlWrap1 = new Framework.UI.Common.ActiveButton.SubscribedControlWrap();
            activeButtonControlWrap1.SubscribedControl = this.periodControl;
            this.sbRefresh.SubscribedControls = new Framework.UI.Common.ActiveButton.SubscribedControlWrap[] { activeButtonControlWrap1 };
            this.sbRefresh.Type = Framework.UI.Common.ActiveButtonType.RefreshButton;
            // 
            // excelExportControl
            // 
            resources.ApplyResources(this.excelExportControl, "excelExportControl");
            this.excelExportControl.DataSource = this.grid;
            this.excelExportControl.Name = "excelExportControl";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.labelDepartment, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.cbDepartment, 1, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // labelDepartment
            // 
            resources.ApplyResources(this.labelDepartment, "labelDepartment");
            this.labelDepartment.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.labelDepartment.Name = "labelDepartment";
            // 
            // cbDepartment
            // 
            resources.ApplyResources(this.cbDepartment, "cbDepartment");
            this.cbDepartment.Name = "cbDepartment";
            this.cbDepartment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbDepartment.Properties.Buttons"))))});
            // 
            // barButtonItemPreparedRegister
            // 
            resources.ApplyResources(this.barButtonItemPreparedRegister, "barButtonItemPreparedRegister");
            this.barButtonItemPreparedRegister.Id = 25;
            this.barButtonItemPreparedRegister.Name = "barButtonItemPreparedRegister";
            this.barButtonItemPreparedRegister.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPreparedRegister_ItemClick);
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.buttonActions);
            this.Controls.Add(this.excelExportControl);
            this.Controls.Add(this.labelSearch);
            this.Controls.Add(this.searchTextEdit);
            this.Controls.Add(this.sbRefresh);
            this.Controls.Add(this.periodControl);
            this.Controls.Add(this.grid);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ReservesPage";
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerActions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuActions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchTextEdit.Properties)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbDepartment.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
