namespace Brarovo.UI {
    partial class DishesControl {
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DishesControl));
            this.gridColumnRemovalType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.buttonWaiterSales = new DevExpress.XtraEditors.SimpleButton();
            this.buttonDishSales = new DevExpress.XtraEditors.SimpleButton();
            this.gridDishes = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
            this.gridDishesView = new DevExpress.XtraGrid.Views.Grid.GridView();
            DevExpress.XtraGrid.Columns.GridColumn gridColumnWaiter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDish = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDishComment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnOpenTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrintTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDeliverTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDishSum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDisc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSession = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCashRegister = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPaymentTypeGroup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnGuestNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDishCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPayTypes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCard = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCardType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCardUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnProblems = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnAuth = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sbUngroup = new DevExpress.XtraEditors.SimpleButton();
            this.excelExportControl = new Brarovo.UI.Common.ExcelExportControl();
            this.gridColumnNDSSum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelTop = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridDishes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDishesView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).BeginInit();
            this.panelTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridColumnRemovalType
            // 
            this.gridColumnRemovalType.Caption = Brarovo.UI.Properties.Resources.DishesControlDeletingReason;
            this.gridColumnRemovalType.FieldName = "RemovalType";
            this.gridColumnRemovalType.Name = "gridColumnRemovalType";
            this.gridColumnRemovalType.OptionsColumn.AllowEdit = false;
            this.gridColumnRemovalType.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnRemovalType.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnRemovalType.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnRemovalType.OptionsColumn.ReadOnly = true;
            this.gridColumnRemovalType.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnRemovalType.OptionsFilter.AllowFilter = false;
            this.gridColumnRemovalType.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gridColumnRemovalType.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            resources.ApplyResources(this.gridColumnRemovalType, "gridColumnRemovalType");
            // 
            // buttonWaiterSales
            // 
            this.buttonWaiterSales.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            resources.ApplyResources(this.buttonWaiterSales, "buttonWaiterSales");
            this.buttonWaiterSales.Name = "buttonWaiterSales";
            this.buttonWaiterSales.ToolTip = Brarovo.UI.Properties.Resources.DishesControlPressToViewSalesListOfWaiters;
            this.buttonWaiterSales.Click += new System.EventHandler(this.buttonWaiterSales_Click);
            // 
            // buttonDishSales
            // 
            this.buttonDishSales.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            resources.ApplyResources(this.buttonDishSales, "buttonDishSales");
            this.buttonDishSales.Name = "buttonDishSales";
            this.buttonDishSales.ToolTip = Brarovo.UI.Properties.Resources.DishesControlPressToViewSalesListOfDishes;
            this.buttonDishSales.Click += new System.EventHandler(this.buttonDishSales_Click);
            // 
            // gridDishes
            // 
            this.gridDishes.ColumnsRemovingAvailable = true;
            this.gridDishes.UseMultyColumnSortHelper = false;

            resources.ApplyResources(this.gridDishes, "gridDishes");
            this.gridDishes.EmptyGridLabel = Brarovo.UI.Properties.Resources.DishesControlListIsEmpty;
            this.gridDishes.MainView = this.gridDishesView;
            this.gridDishes.MenuItemsFactory = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
            this.gridDishes.Name = "gridDishes";
            this.gridDishes.RestoreLayout = true;
            this.gridDishes.ShowAddMenuItem = false;
            this.gridDishes.ShowClipboardMenu = false;
            this.gridDishes.ShowContextMenu = false;
            this.gridDishes.ShowDeleteMenuItem = false;
            this.gridDishes.ShowEditMenuItem = false;
            this.gridDishes.UseFieldChooser = true;
            this.gridDishes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridDishesView});
            // 
            // gridDishesView
            // 
            this.gridDishesView.ActiveFilterEnabled = false;
            this.gridDishesView.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gridDishesView.Appearance.FocusedCell.BackColor")));
            this.gridDishesView.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridDishesView.Appearance.FocusedCell.ForeColor")));
            this.gridDishesView.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridDishesView.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridDishesView.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridDishesView.Appearance.FocusedRow.BackColor")));
            this.gridDishesView.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridDishesView.Appearance.FocusedRow.ForeColor")));
            this.gridDishesView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridDishesView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridDishesView.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridDishesView.Appearance.HideSelectionRow.BackColor")));
            this.gridDishesView.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridDishesView.Appearance.HideSelectionRow.ForeColor")));
            this.gridDishesView.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridDishesView.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridDishesView.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridDishesView.Appearance.HorzLine.BackColor")));
            this.gridDishesView.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridDishesView.Appearance.HorzLine.ForeColor")));
            this.gridDishesView.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridDishesView.Appearance.HorzLine.Options.UseForeColor = true;
            this.gridDishesView.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridDishesView.Appearance.OddRow.BackColor")));
            this.gridDishesView.Appearance.OddRow.Options.UseBackColor = true;
            this.gridDishesView.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridDishesView.Appearance.SelectedRow.BackColor")));
            this.gridDishesView.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridDishesView.Appearance.SelectedRow.ForeColor")));
            this.gridDishesView.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridDishesView.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridDishesView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            gridColumnWaiter,
            this.gridColumnDish,
            this.gridColumnDishCode,
            this.gridColumnDishComment,
            this.gridColumnSession,
            this.gridColumnCashRegister,
            this.gridColumnOrder,
            this.gridColumnOpenTime,
            this.gridColumnPrintTime,
            this.gridColumnDeliverTime,
            this.gridColumnTable,
            this.gridColumnPrice,
            this.gridColumnAmount,
            this.gridColumnDishSum,
            this.gridColumnDisc,
            this.gridColumnSum,
            this.gridColumnGuestNum,
            this.gridColumnRemovalType,
            this.gridColumnPaymentTypeGroup,
            this.gridColumnPayTypes,
            this.gridColumnCard,
            this.gridColumnCardType,
            this.gridColumnCardUser,
            this.gridColumnAuth,
            this.gridColumnProblems,
            this.gridColumnNDSSum});
            this.gridDishesView.GridControl = this.gridDishes;
            resources.ApplyResources(this.gridDishesView, "gridDishesView");
            this.gridDishesView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.Hidden;
            this.gridDishesView.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridDishesView.GroupSummary"))), resources.GetString("gridDishesView.GroupSummary1"), this.gridColumnAmount, Brarovo.UI.Properties.Resources.DishesControlNumbers),
            new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridDishesView.GroupSummary2"))), resources.GetString("gridDishesView.GroupSummary3"), this.gridColumnDishSum, Brarovo.UI.Properties.Resources.DishesControlTotalWithoutDiscounts),
            new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridDishesView.GroupSummary4"))), resources.GetString("gridDishesView.GroupSummary5"), this.gridColumnSum, Brarovo.UI.Properties.Resources.DishesControlTotal),
            new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridDishesView.GroupSummary6"))), resources.GetString("gridDishesView.GroupSummary7"), this.gridColumnNDSSum, resources.GetString("gridDishesView.GroupSummary8"))});
            this.gridDishesView.Name = "gridDishesView";
            this.gridDishesView.OptionsBehavior.Editable = false;
            this.gridDishesView.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseUp;
            this.gridDishesView.OptionsCustomization.AllowFilter = false;
            this.gridDishesView.OptionsDetail.AllowZoomDetail = false;
            this.gridDishesView.OptionsDetail.EnableMasterViewMode = false;
            this.gridDishesView.OptionsDetail.ShowDetailTabs = false;
            this.gridDishesView.OptionsDetail.SmartDetailExpand = false;
            this.gridDishesView.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridDishesView.OptionsFilter.AllowMRUFilterList = false;
            this.gridDishesView.OptionsMenu.EnableColumnMenu = false;
            this.gridDishesView.OptionsMenu.EnableFooterMenu = false;
            this.gridDishesView.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridDishesView.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridDishesView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridDishesView.OptionsView.ColumnAutoWidth = false;
            this.gridDishesView.OptionsView.EnableAppearanceOddRow = true;
            this.gridDishesView.OptionsView.ShowDetailButtons = false;
            this.gridDishesView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridDishesView.OptionsView.ShowFooter = true;
            this.gridDishesView.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridDishesView.DragObjectOver += new DevExpress.XtraGrid.Views.Base.DragObjectOverEventHandler(this.gridDishesView_DragObjectOver);
            // 
            // gridColumnWaiter
            // 
            gridColumnWaiter.AppearanceCell.Options.UseTextOptions = true;
            gridColumnWaiter.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            gridColumnWaiter.Caption = Brarovo.UI.Properties.Resources.DishesControlWaiter;
            gridColumnWaiter.MinWidth = 40;
            gridColumnWaiter.Name = "gridColumnWaiter";
            gridColumnWaiter.OptionsColumn.AllowEdit = false;
            gridColumnWaiter.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            gridColumnWaiter.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            gridColumnWaiter.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            gridColumnWaiter.OptionsColumn.ReadOnly = true;
            gridColumnWaiter.OptionsFilter.AllowAutoFilter = false;
            gridColumnWaiter.OptionsFilter.AllowFilter = false;
            gridColumnWaiter.OptionsFilter.ImmediateUpdateAutoFilter = false;
            gridColumnWaiter.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            resources.ApplyResources(gridColumnWaiter, "gridColumnWaiter");
            // 
            // gridColumnDish
            // 
            this.gridColumnDish.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnDish.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumnDish.Caption = Brarovo.UI.Properties.Resources.DishesControlDish;
            this.gridColumnDish.MinWidth = 40;
            this.gridColumnDish.Name = "gridColumnDish";
            this.gridColumnDish.OptionsColumn.AllowEdit = false;
            this.gridColumnDish.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnDish.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnDish.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnDish.OptionsColumn.ReadOnly = true;
            this.gridColumnDish.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnDish.OptionsFilter.AllowFilter = false;
            this.gridColumnDish.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gridColumnDish.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            resources.ApplyResources(this.gridColumnDish, "gridColumnDish");
            // 
            // gridColumnDishComment
            // 
            this.gridColumnDishComment.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnDishComment.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gridColumnDishComment, "gridColumnDishComment");
            this.gridColumnDishComment.Name = "gridColumnDishComment";
            this.gridColumnDishComment.OptionsColumn.AllowEdit = false;
            this.gridColumnDishComment.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnDishComment.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnDishComment.OptionsColumn.ReadOnly = true;
            this.gridColumnDishComment.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            // 
            // gridColumnOpenTime
            // 
            this.gridColumnOpenTime.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnOpenTime.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumnOpenTime.Caption = Brarovo.UI.Properties.Resources.DishesControlOpenTime;
            this.gridColumnOpenTime.MinWidth = 40;
            this.gridColumnOpenTime.Name = "gridColumnOpenTime";
            this.gridColumnOpenTime.OptionsColumn.AllowEdit = false;
            this.gridColumnOpenTime.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnOpenTime.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnOpenTime.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnOpenTime.OptionsColumn.ReadOnly = true;
            this.gridColumnOpenTime.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnOpenTime.OptionsFilter.AllowFilter = false;
            this.gridColumnOpenTime.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gridColumnOpenTime.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            resources.ApplyResources(this.gridColumnOpenTime, "gridColumnOpenTime");
            // 
            // gridColumnPrintTime
            // 
            this.gridColumnPrintTime.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnPrintTime.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumnPrintTime.Caption = Brarovo.UI.Properties.Resources.DishesControlPrintTime;
            this.gridColumnPrintTime.MinWidth = 40;
            this.gridColumnPrintTime.Name = "gridColumnPrintTime";
            this.gridColumnPrintTime.OptionsColumn.AllowEdit = false;
            this.gridColumnPrintTime.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnPrintTime.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnPrintTime.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnPrintTime.OptionsColumn.ReadOnly = true;
            this.gridColumnPrintTime.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnPrintTime.OptionsFilter.AllowFilter = false;
            this.gridColumnPrintTime.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gridColumnPrintTime.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            resources.ApplyResources(this.gridColumnPrintTime, "gridColumnPrintTime");
            // 
            // gridColumnDeliverTime
            // 
            this.gridColumnDeliverTime.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnDeliverTime.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumnDeliverTime.Caption = Brarovo.UI.Properties.Resources.DishesControlServingTime;
            this.gridColumnDeliverTime.MinWidth = 40;
            this.gridColumnDeliverTime.Name = "gridColumnDeliverTime";
            this.gridColumnDeliverTime.OptionsColumn.AllowEdit = false;
            this.gridColumnDeliverTime.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnDeliverTime.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnDeliverTime.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnDeliverTime.OptionsColumn.ReadOnly = true;
            this.gridColumnDeliverTime.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnDeliverTime.OptionsFilter.AllowFilter = false;
            this.gridColumnDeliverTime.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gridColumnDeliverTime.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            resources.ApplyResources(this.gridColumnDeliverTime, "gridColumnDeliverTime");
            // 
            // gridColumnOrder
            // 
            this.gridColumnOrder.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnOrder.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gridColumnOrder, "gridColumnOrder");
            this.gridColumnOrder.Name = "gridColumnOrder";
            this.gridColumnOrder.OptionsColumn.AllowEdit = false;
            this.gridColumnOrder.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnOrder.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnOrder.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnOrder.OptionsColumn.ReadOnly = true;
            this.gridColumnOrder.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnOrder.OptionsFilter.AllowFilter = false;
            this.gridColumnOrder.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gridColumnOrder.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // gridColumnTable
            // 
            this.gridColumnTable.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnTable.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gridColumnTable, "gridColumnTable");
            this.gridColumnTable.Name = "gridColumnTable";
            this.gridColumnTable.OptionsColumn.AllowEdit = false;
            this.gridColumnTable.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnTable.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnTable.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnTable.OptionsColumn.ReadOnly = true;
            this.gridColumnTable.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnTable.OptionsFilter.AllowFilter = false;
            this.gridColumnTable.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gridColumnTable.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // gridColumnPrice
            // 
            this.gridColumnPrice.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnPrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnPrice.Caption = Brarovo.UI.Properties.Resources.DishesControlPrice;
            this.gridColumnPrice.DisplayFormat.FormatString = "n2";
            this.gridColumnPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnPrice.MinWidth = 30;
            this.gridColumnPrice.Name = "gridColumnPrice";
            this.gridColumnPrice.OptionsColumn.AllowEdit = false;
            this.gridColumnPrice.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnPrice.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnPrice.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnPrice.OptionsColumn.ReadOnly = true;
            this.gridColumnPrice.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnPrice.OptionsFilter.AllowFilter = false;
            this.gridColumnPrice.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gridColumnPrice.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            resources.ApplyResources(this.gridColumnPrice, "gridColumnPrice");
            // 
            // gridColumnAmount
            // 
            this.gridColumnAmount.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnAmount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnAmount.Caption = Brarovo.UI.Properties.Resources.DishesControlNumber;
            this.gridColumnAmount.DisplayFormat.FormatString = "n3";
            this.gridColumnAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnAmount.FieldName = "DishAmount";
            this.gridColumnAmount.MinWidth = 30;
            this.gridColumnAmount.Name = "gridColumnAmount";
            this.gridColumnAmount.OptionsColumn.AllowEdit = false;
            this.gridColumnAmount.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnAmount.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnAmount.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnAmount.OptionsColumn.ReadOnly = true;
            this.gridColumnAmount.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnAmount.OptionsFilter.AllowFilter = false;
            this.gridColumnAmount.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gridColumnAmount.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            resources.ApplyResources(this.gridColumnAmount, "gridColumnAmount");
            // 
            // gridColumnDishSum
            // 
            this.gridColumnDishSum.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnDishSum.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnDishSum.Caption = Brarovo.UI.Properties.Resources.DishesControlFullSum;
            this.gridColumnDishSum.DisplayFormat.FormatString = "n2";
            this.gridColumnDishSum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnDishSum.FieldName = "DishSum";
            this.gridColumnDishSum.MinWidth = 30;
            this.gridColumnDishSum.Name = "gridColumnDishSum";
            this.gridColumnDishSum.OptionsColumn.AllowEdit = false;
            this.gridColumnDishSum.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnDishSum.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnDishSum.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnDishSum.OptionsColumn.ReadOnly = true;
            this.gridColumnDishSum.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnDishSum.OptionsFilter.AllowFilter = false;
            this.gridColumnDishSum.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gridColumnDishSum.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnDishSum.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridColumnDishSum.Summary"))), resources.GetString("gridColumnDishSum.Summary1"), resources.GetString("gridColumnDishSum.Summary2"))});
            resources.ApplyResources(this.gridColumnDishSum, "gridColumnDishSum");
            // 
            // gridColumnDisc
            // 
            this.gridColumnDisc.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnDisc.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnDisc.Caption = Brarovo.UI.Properties.Resources.DishesControlDiscount;
            this.gridColumnDisc.MinWidth = 30;
            this.gridColumnDisc.Name = "gridColumnDisc";
            this.gridColumnDisc.OptionsColumn.AllowEdit = false;
            this.gridColumnDisc.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnDisc.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnDisc.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnDisc.OptionsColumn.ReadOnly = true;
            this.gridColumnDisc.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnDisc.OptionsFilter.AllowFilter = false;
            this.gridColumnDisc.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gridColumnDisc.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            resources.ApplyResources(this.gridColumnDisc, "gridColumnDisc");
            // 
            // gridColumnSum
            // 
            this.gridColumnSum.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnSum.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnSum.Caption = Brarovo.UI.Properties.Resources.DishesControlTotalSum;
            this.gridColumnSum.DisplayFormat.FormatString = "n2";
            this.gridColumnSum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnSum.FieldName = "DishDiscountSum";
            this.gridColumnSum.MinWidth = 30;
            this.gridColumnSum.Name = "gridColumnSum";
            this.gridColumnSum.OptionsColumn.AllowEdit = false;
            this.gridColumnSum.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnSum.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnSum.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnSum.OptionsColumn.ReadOnly = true;
            this.gridColumnSum.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnSum.OptionsFilter.AllowFilter = false;
            this.gridColumnSum.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gridColumnSum.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnSum.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridColumnSum.Summary"))), resources.GetString("gridColumnSum.Summary1"), resources.GetString("gridColumnSum.Summary2"))});
            resources.ApplyResources(this.gridColumnSum, "gridColumnSum");
            // 
            // gridColumnSession
            // 
            this.gridColumnSession.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnSession.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gridColumnSession, "gridColumnSession");
            this.gridColumnSession.Name = "gridColumnSession";
            this.gridColumnSession.OptionsColumn.AllowEdit = false;
            this.gridColumnSession.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnSession.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnSession.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnSession.OptionsColumn.ReadOnly = true;
            this.gridColumnSession.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnSession.OptionsFilter.AllowFilter = false;
            this.gridColumnSession.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gridColumnSession.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // gridColumnCashRegister
            // 
            this.gridColumnCashRegister.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnCashRegister.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gridColumnCashRegister, "gridColumnCashRegister");
            this.gridColumnCashRegister.MinWidth = 30;
            this.gridColumnCashRegister.Name = "gridColumnCashRegister";
            this.gridColumnCashRegister.OptionsColumn.AllowEdit = false;
            this.gridColumnCashRegister.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnCashRegister.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnCashRegister.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnCashRegister.OptionsColumn.ReadOnly = true;
            this.gridColumnCashRegister.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnCashRegister.OptionsFilter.AllowFilter = false;
            this.gridColumnCashRegister.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gridColumnCashRegister.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // gridColumnPaymentTypeGroup
            // 
            this.gridColumnPaymentTypeGroup.Caption = Brarovo.UI.Properties.Resources.DishesControlPaymentGroup;
            this.gridColumnPaymentTypeGroup.FieldName = "PaymentTypeGroup";
            this.gridColumnPaymentTypeGroup.Name = "gridColumnPaymentTypeGroup";
            this.gridColumnPaymentTypeGroup.OptionsColumn.AllowEdit = false;
            this.gridColumnPaymentTypeGroup.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnPaymentTypeGroup.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnPaymentTypeGroup.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnPaymentTypeGroup.OptionsColumn.ReadOnly = true;
            this.gridColumnPaymentTypeGroup.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnPaymentTypeGroup.OptionsFilter.AllowFilter = false;
            this.gridColumnPaymentTypeGroup.OptionsFilter.ImmediateUpdateAutoFilter = false;
            resources.ApplyResources(this.gridColumnPaymentTypeGroup, "gridColumnPaymentTypeGroup");
            // 
            // gridColumnGuestNum
            // 
            this.gridColumnGuestNum.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnGuestNum.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gridColumnGuestNum, "gridColumnGuestNum");
            this.gridColumnGuestNum.DisplayFormat.FormatString = "n0";
            this.gridColumnGuestNum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnGuestNum.FieldName = "PrechequeGuestNum";
            this.gridColumnGuestNum.Name = "gridColumnGuestNum";
            this.gridColumnGuestNum.OptionsColumn.AllowEdit = false;
            this.gridColumnGuestNum.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnGuestNum.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnGuestNum.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnGuestNum.OptionsColumn.ReadOnly = true;
            this.gridColumnGuestNum.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnGuestNum.OptionsFilter.AllowFilter = false;
            this.gridColumnGuestNum.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gridColumnGuestNum.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnGuestNum.ToolTip = Brarovo.UI.Properties.Resources.DishesControlPrecheckGuestNumber;
            // 
            // gridColumnDishCode
            // 
            this.gridColumnDishCode.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnDishCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumnDishCode.Caption = Brarovo.UI.Properties.Resources.DishesControlDishCode;
            this.gridColumnDishCode.MinWidth = 30;
            this.gridColumnDishCode.Name = "gridColumnDishCode";
            this.gridColumnDishCode.OptionsColumn.AllowEdit = false;
            this.gridColumnDishCode.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnDishCode.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnDishCode.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnDishCode.OptionsColumn.ReadOnly = true;
            this.gridColumnDishCode.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnDishCode.OptionsFilter.AllowFilter = false;
            this.gridColumnDishCode.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gridColumnDishCode.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            resources.ApplyResources(this.gridColumnDishCode, "gridColumnDishCode");
            // 
            // gridColumnPayTypes
            // 
            this.gridColumnPayTypes.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnPayTypes.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumnPayTypes.Caption = Brarovo.UI.Properties.Resources.DishesControlPaymentTypes;
            this.gridColumnPayTypes.MinWidth = 40;
            this.gridColumnPayTypes.Name = "gridColumnPayTypes";
            this.gridColumnPayTypes.OptionsColumn.AllowEdit = false;
            this.gridColumnPayTypes.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnPayTypes.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnPayTypes.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnPayTypes.OptionsColumn.ReadOnly = true;
            this.gridColumnPayTypes.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnPayTypes.OptionsFilter.AllowFilter = false;
            this.gridColumnPayTypes.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gridColumnPayTypes.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            resources.ApplyResources(this.gridColumnPayTypes, "gridColumnPayTypes");
            // 
            // gridColumnCard
            // 
            this.gridColumnCard.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnCard.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumnCard.Caption = Brarovo.UI.Properties.Resources.DishesControlCard;
            this.gridColumnCard.MinWidth = 30;
            this.gridColumnCard.Name = "gridColumnCard";
            this.gridColumnCard.OptionsColumn.AllowEdit = false;
            this.gridColumnCard.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnCard.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnCard.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnCard.OptionsColumn.ReadOnly = true;
            this.gridColumnCard.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnCard.OptionsFilter.AllowFilter = false;
            this.gridColumnCard.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gridColumnCard.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnCard.ToolTip = Brarovo.UI.Properties.Resources.DishesControlGuestCardCode;
            resources.ApplyResources(this.gridColumnCard, "gridColumnCard");
            // 
            // gridColumnCardType
            // 
            this.gridColumnCardType.Caption = Brarovo.UI.Properties.Resources.DishesControlCreditCard;
            this.gridColumnCardType.FieldName = "CardType";
            this.gridColumnCardType.Name = "gridColumnCardType";
            this.gridColumnCardType.OptionsColumn.AllowEdit = false;
            this.gridColumnCardType.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnCardType.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnCardType.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnCardType.OptionsColumn.ReadOnly = true;
            this.gridColumnCardType.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnCardType.OptionsFilter.AllowFilter = false;
            this.gridColumnCardType.OptionsFilter.ImmediateUpdateAutoFilter = false;
            resources.ApplyResources(this.gridColumnCardType, "gridColumnCardType");
            // 
            // gridColumnCardUser
            // 
            this.gridColumnCardUser.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnCardUser.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumnCardUser.Caption = Brarovo.UI.Properties.Resources.DishesControlCardOwner;
            this.gridColumnCardUser.MinWidth = 40;
            this.gridColumnCardUser.Name = "gridColumnCardUser";
            this.gridColumnCardUser.OptionsColumn.AllowEdit = false;
            this.gridColumnCardUser.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnCardUser.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnCardUser.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnCardUser.OptionsColumn.ReadOnly = true;
            this.gridColumnCardUser.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnCardUser.OptionsFilter.AllowFilter = false;
            this.gridColumnCardUser.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gridColumnCardUser.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnCardUser.ToolTip = Brarovo.UI.Properties.Resources.DishesControlGuestName;
            resources.ApplyResources(this.gridColumnCardUser, "gridColumnCardUser");
            // 
            // gridColumnProblems
            // 
            this.gridColumnProblems.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnProblems.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumnProblems.Caption = Brarovo.UI.Properties.Resources.DishesControlProblemOperations;
            this.gridColumnProblems.MinWidth = 40;
            this.gridColumnProblems.Name = "gridColumnProblems";
            this.gridColumnProblems.OptionsColumn.AllowEdit = false;
            this.gridColumnProblems.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnProblems.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnProblems.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnProblems.OptionsColumn.ReadOnly = true;
            this.gridColumnProblems.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnProblems.OptionsFilter.AllowFilter = false;
            this.gridColumnProblems.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gridColumnProblems.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            resources.ApplyResources(this.gridColumnProblems, "gridColumnProblems");
            // 
            // gridColumnAuth
            // 
            this.gridColumnAuth.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnAuth.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumnAuth.Caption = Brarovo.UI.Properties.Resources.DishesControlAuthorized;
            this.gridColumnAuth.MinWidth = 40;
            this.gridColumnAuth.Name = "gridColumnAuth";
            this.gridColumnAuth.OptionsColumn.AllowEdit = false;
            this.gridColumnAuth.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnAuth.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnAuth.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnAuth.OptionsColumn.ReadOnly = true;
            this.gridColumnAuth.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnAuth.OptionsFilter.AllowFilter = false;
            this.gridColumnAuth.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gridColumnAuth.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            resources.ApplyResources(this.gridColumnAuth, "gridColumnAuth");
            // 
            // sbUngroup
            // 
            this.sbUngroup.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            resources.ApplyResources(this.sbUngroup, "sbUngroup");
            this.sbUngroup.Name = "sbUngroup";
            this.sbUngroup.Click += new System.EventHandler(this.sbUngroup_Click);
            // 
            // excelExportControl
            // 
            resources.ApplyResources(this.excelExportControl, "excelExportControl");
            this.excelExportControl.Header = "";
            this.excelExportControl.Name = "excelExportControl";
            // 
            // gridColumnNDSSum
            // 
            this.gridColumnNDSSum.Caption = Brarovo.UI.Properties.Resources.DishesControlNDSSum;
            this.gridColumnNDSSum.DisplayFormat.FormatString = "n2";
            this.gridColumnNDSSum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnNDSSum.FieldName = "NDSSum";
            this.gridColumnNDSSum.Name = "gridColumnNDSSum";
            this.gridColumnNDSSum.OptionsColumn.AllowEdit = false;
            this.gridColumnNDSSum.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnNDSSum.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnNDSSum.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnNDSSum.OptionsColumn.ReadOnly = true;
            this.gridColumnNDSSum.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnNDSSum.OptionsFilter.AllowFilter = false;
            this.gridColumnNDSSum.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gridColumnNDSSum.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridColumnNDSSum.Summary"))), resources.GetString("gridColumnNDSSum.Summary1"), resources.GetString("gridColumnNDSSum.Summary2"))});
            resources.ApplyResources(this.gridColumnNDSSum, "gridColumnNDSSum");
            // 
            // panelTop
            // 
            this.panelTop.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("panelTop.Appearance.BackColor")));
            this.panelTop.Appearance.Options.UseBackColor = true;
            this.panelTop.Controls.Add(this.excelExportControl);
            this.panelTop.Controls.Add(this.buttonWaiterSales);
            this.panelTop.Controls.Add(this.sbUngroup);
            this.panelTop.Controls.Add(this.buttonDishSales);
            resources.ApplyResources(this.panelTop, "panelTop");
            this.panelTop.MinimumSize = new System.Drawing.Size(700, 36);
            this.panelTop.Name = "panelTop";
            // 
            // DishesControl
            // 
            this.Controls.Add(this.gridDishes);
            this.Controls.Add(this.panelTop);
            this.Name = "DishesControl";
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)(this.gridDishes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDishesView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).EndInit();
            this.panelTop.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        private System.ComponentModel.Container components;
        protected DevExpress.XtraEditors.SimpleButton buttonWaiterSales;
        protected DevExpress.XtraEditors.SimpleButton buttonDishSales;
        protected Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid gridDishes;
        protected DevExpress.XtraGrid.Views.Grid.GridView gridDishesView;
        private ChequeControl chequeControl;
        private DevExpress.XtraGrid.Views.Base.ColumnView gridColumnView;
        protected DevExpress.XtraEditors.SimpleButton sbUngroup;
        protected Brarovo.UI.Common.ExcelExportControl excelExportControl;
        protected DevExpress.XtraEditors.PanelControl panelTop;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCardType;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnRemovalType;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPaymentTypeGroup;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDishComment;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDish;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOpenTime;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrintTime;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDeliverTime;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOrder;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTable;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrice;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnAmount;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDishSum;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDisc;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSum;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSession;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCashRegister;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnGuestNum;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDishCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPayTypes;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCard;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCardUser;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnProblems;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnAuth;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNDSSum;

        private readonly Common.Helpers.MultiColumnSortHelper gridDishesSortHelper;
    }
}
