using Brarovo.UI.Common.Controls.BrarovoGrid;

namespace Brarovo.UI
{
    partial class CostPriceReportControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CostPriceReportControl));
            Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory defaultMenuItemsFactory1 = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
            Brarovo.Framework.UI.Common.ActiveButton.SubscribedControlWrap subscribedControlWrap1 = new Brarovo.Framework.UI.Common.ActiveButton.SubscribedControlWrap();
            Brarovo.Framework.UI.Common.ActiveButton.SubscribedControlWrap subscribedControlWrap2 = new Brarovo.Framework.UI.Common.ActiveButton.SubscribedControlWrap();
            Brarovo.Framework.UI.Common.ActiveButton.SubscribedControlWrap subscribedControlWrap3 = new Brarovo.Framework.UI.Common.ActiveButton.SubscribedControlWrap();
            this.periodControlPeriod = new Brarovo.UI.Common.PeriodControl();
            this.checkEditOnlyChangeGreaterThen = new DevExpress.XtraEditors.CheckEdit();
            this.textEditShowGreaterThen = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.labelDepartment = new DevExpress.XtraEditors.LabelControl();
            this.dropDownDepartment = new Brarovo.UI.Common.BrarovoCorporativeObjectsChooser();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonOpenProduct = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonShowReport = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonExcel = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonPrint = new DevExpress.XtraBars.BarButtonItem();
            this.buttonPrint = new DevExpress.XtraEditors.SimpleButton();
            this.excelExportControl = new Brarovo.UI.Common.ExcelExportControl();
            this.brarovoDataViewCostChange = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
            this.gvMain = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridColumnProduct = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridColumnCostPerUnitOnD1 = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.gridColumnCostPerUnitOnD2 = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.gridColumnChangePercent = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridColumnSalePriceOnD1 = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.gridColumnSalePriceOnD2 = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.gridColumnSalePriceChangePercent = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridColumnExtraChangeOnD1 = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.gridColumnExtraChangeOnD2 = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.gridColumnExtraChangePercent = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.gridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridColumnProductType = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.gridColumnProductGroup = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.gridColumnTradeEnterprise = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
            this.buttonRefresh = new Brarovo.Framework.UI.Common.ActiveButton();
            this.popupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOnlyChangeGreaterThen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditShowGreaterThen.Properties)).BeginInit();
            this.tableLayoutPanel.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownDepartment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.brarovoDataViewCostChange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // periodControlPeriod
            // 
            resources.ApplyResources(this.periodControlPeriod, "periodControlPeriod");
            this.periodControlPeriod.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("periodControlPeriod.Appearance.BackColor")));
            this.periodControlPeriod.Appearance.Options.UseBackColor = true;
            this.periodControlPeriod.CurrentPeriodOnly = false;
            this.periodControlPeriod.CustomPeriodsVisible = true;
            this.periodControlPeriod.DateFrom = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.periodControlPeriod.DateFromEnabled = true;
            this.periodControlPeriod.DateFromMaxValue = new System.DateTime(2500, 4, 1, 0, 0, 0, 0);
            this.periodControlPeriod.DateFromMinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.periodControlPeriod.DateTo = new System.DateTime(2500, 4, 1, 0, 0, 0, 0);
            this.periodControlPeriod.DateToEnabled = true;
            this.periodControlPeriod.DateToMaxValue = new System.DateTime(2500, 4, 1, 0, 0, 0, 0);
            this.periodControlPeriod.DateToMinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.periodControlPeriod.Name = "periodControlPeriod";
            this.periodControlPeriod.PeriodLabelVisible = true;
            this.periodControlPeriod.ShowCurrentPeriod = false;
            this.periodControlPeriod.ShowTime = false;
            this.periodControlPeriod.VerticalLayout = false;
            this.periodControlPeriod.PeriodChanged += new Brarovo.UI.Common.PeriodChangedHandler(this.periodControlPeriod_PeriodChanged);
            // 
            // checkEditOnlyChangeGreaterThen
            // 
            resources.ApplyResources(this.checkEditOnlyChangeGreaterThen, "checkEditOnlyChangeGreaterThen");
            this.checkEditOnlyChangeGreaterThen.Name = "checkEditOnlyChangeGreaterThen";
            this.checkEditOnlyChangeGreaterThen.Properties.Caption = resources.GetString("checkEditOnlyChangeGreaterThen.Properties.Caption");
            this.checkEditOnlyChangeGreaterThen.CheckedChanged += new System.EventHandler(this.checkEditOnlyChangeGreaterThen_CheckedChanged);
            // 
            // textEditShowGreaterThen
            // 
            resources.ApplyResources(this.textEditShowGreaterThen, "textEditShowGreaterThen");
            this.textEditShowGreaterThen.Name = "textEditShowGreaterThen";
            this.textEditShowGreaterThen.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.textEditShowGreaterThen.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditShowGreaterThen.Properties.Appearance.BackColor")));
            this.textEditShowGreaterThen.Properties.Appearance.Options.UseBackColor = true;
            this.textEditShowGreaterThen.Properties.DataType = Brarovo.Framework.UI.Common.DataType.Decimal;
            this.textEditShowGreaterThen.Properties.DisplayFormat.FormatString = "n2";
            this.textEditShowGreaterThen.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditShowGreaterThen.Properties.EditFormat.FormatString = "n2";
            this.textEditShowGreaterThen.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditShowGreaterThen.Properties.Mask.EditMask = resources.GetString("textEditShowGreaterThen.Properties.Mask.EditMask");
            this.textEditShowGreaterThen.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditShowGreaterThen.Properties.Mask.MaskType")));
            this.textEditShowGreaterThen.Properties.MinDecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textEditShowGreaterThen.EditValueChanged += new System.EventHandler(this.textEditShowGreaterThen_EditValueChanged);
            // 
            // tableLayoutPanel
            // 
            resources.ApplyResources(this.tableLayoutPanel, "tableLayoutPanel");
            this.tableLayoutPanel.Controls.Add(this.periodControlPeriod, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.flowLayoutPanel2, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.flowLayoutPanel1, 2, 1);
            this.tableLayoutPanel.Controls.Add(this.buttonPrint, 5, 0);
            this.tableLayoutPanel.Controls.Add(this.excelExportControl, 4, 0);
            this.tableLayoutPanel.Controls.Add(this.buttonRefresh, 3, 0);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.checkEditOnlyChangeGreaterThen);
            this.flowLayoutPanel2.Controls.Add(this.textEditShowGreaterThen);
            this.flowLayoutPanel2.Controls.Add(this.labelControl3);
            resources.ApplyResources(this.flowLayoutPanel2, "flowLayoutPanel2");
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // flowLayoutPanel1
            // 
            this.tableLayoutPanel.SetColumnSpan(this.flowLayoutPanel1, 3);
            this.flowLayoutPanel1.Controls.Add(this.labelDepartment);
            this.flowLayoutPanel1.Controls.Add(this.dropDownDepartment);
            resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // labelDepartment
            // 
            resources.ApplyResources(this.labelDepartment, "labelDepartment");
            this.labelDepartment.Name = "labelDepartment";
            // 
            // dropDownDepartment
            // 
            resources.ApplyResources(this.dropDownDepartment, "dropDownDepartment");
            this.dropDownDepartment.MenuManager = this.barManager;
            this.dropDownDepartment.Name = "dropDownDepartment";
            this.dropDownDepartment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dropDownDepartment.Properties.Buttons"))))});
            // 
            // barManager
            // 
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonOpenProduct,
            this.barButtonShowReport,
            this.barButtonExcel,
            this.barButtonPrint});
            this.barManager.MaxItemId = 5;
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
            // barButtonOpenProduct
            // 
            resources.ApplyResources(this.barButtonOpenProduct, "barButtonOpenProduct");
            this.barButtonOpenProduct.Id = 0;
            this.barButtonOpenProduct.Name = "barButtonOpenProduct";
            this.barButtonOpenProduct.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonOpenProduct_ItemClick);
            // 
            // barButtonShowReport
            // 
            resources.ApplyResources(this.barButtonShowReport, "barButtonShowReport");
            this.barButtonShowReport.Id = 1;
            this.barButtonShowReport.Name = "barButtonShowReport";
            this.barButtonShowReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonShowReport_ItemClick);
            // 
            // barButtonExcel
            // 
            resources.ApplyResources(this.barButtonExcel, "barButtonExcel");
            this.barButtonExcel.Id = 3;
            this.barButtonExcel.Name = "barButtonExcel";
            this.barButtonExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonExcel_ItemClick);
            // 
            // barButtonPrint
            // 
            resources.ApplyResources(this.barButtonPrint, "barButtonPrint");
            this.barButtonPrint.Id = 4;
            this.barButtonPrint.Name = "barButtonPrint";
            this.barButtonPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonPrint_ItemClick);
            // 
            // buttonPrint
            // 
            resources.ApplyResources(this.buttonPrint, "buttonPrint");
            this.buttonPrint.Name = "buttonPrint";
            this.buttonPrint.Click += new System.EventHandler(this.buttonPrint_Click);
            // 
            // excelExportControl
            // 
            resources.ApplyResources(this.excelExportControl, "excelExportControl");
            this.excelExportControl.DataSource = this.brarovoDataViewCostChange;
            this.excelExportControl.Name = "excelExportControl";
            this.excelExportControl.BeforeExport += new System.Action(this.excelExportControl_BeforeExport);
            // 
            // brarovoDataViewCostChange
            // 
            this.brarovoDataViewCostChange.ColumnsRemovingAvailable = true;
            this.brarovoDataViewCostChange.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.brarovoDataViewCostChange, "brarovoDataViewCostChange");
            this.brarovoDataViewCostChange.MainView = this.gvMain;
            this.brarovoDataViewCostChange.MenuItemsFactory = defaultMenuItemsFactory1;
            this.brarovoDataViewCostChange.Name = "brarovoDataViewCostChange";
            this.brarovoDataViewCostChange.RestoreLayout = true;
            this.brarovoDataViewCostChange.ShowAddMenuItem = false;
            this.brarovoDataViewCostChange.ShowClipboardMenu = false;
            this.brarovoDataViewCostChange.ShowContextMenu = true;
            this.brarovoDataViewCostChange.ShowDeleteMenuItem = false;
            this.brarovoDataViewCostChange.ShowEditMenuItem = false;
            this.brarovoDataViewCostChange.UseFieldChooser = true;
            this.brarovoDataViewCostChange.UseMultyColumnSortHelper = false;
            this.brarovoDataViewCostChange.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMain});
            // 
            // gvMain
            // 
            this.gvMain.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gvMain.Appearance.FocusedCell.BackColor")));
            this.gvMain.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gvMain.Appearance.FocusedCell.ForeColor")));
            this.gvMain.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gvMain.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gvMain.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gvMain.Appearance.FocusedRow.BackColor")));
            this.gvMain.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gvMain.Appearance.FocusedRow.ForeColor")));
            this.gvMain.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gvMain.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gvMain.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvMain.Appearance.HeaderPanel.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.gvMain.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gvMain.Appearance.HideSelectionRow.BackColor")));
            this.gvMain.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gvMain.Appearance.HideSelectionRow.ForeColor")));
            this.gvMain.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gvMain.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gvMain.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gvMain.Appearance.HorzLine.BackColor")));
            this.gvMain.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("gvMain.Appearance.HorzLine.ForeColor")));
            this.gvMain.Appearance.HorzLine.Options.UseBackColor = true;
            this.gvMain.Appearance.HorzLine.Options.UseForeColor = true;
            this.gvMain.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gvMain.Appearance.OddRow.BackColor")));
            this.gvMain.Appearance.OddRow.Options.UseBackColor = true;
            this.gvMain.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gvMain.Appearance.SelectedRow.BackColor")));
            this.gvMain.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gvMain.Appearance.SelectedRow.ForeColor")));
            this.gvMain.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gvMain.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gvMain.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand2,
            this.gridBand3,
            this.gridBand4,
            this.gridBand5});
            this.gvMain.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.gridColumnProduct,
            this.gridColumnCostPerUnitOnD2,
            this.gridColumnCostPerUnitOnD1,
            this.gridColumnChangePercent,
            this.gridColumnSalePriceOnD2,
            this.gridColumnSalePriceOnD1,
            this.gridColumnSalePriceChangePercent,
            this.gridColumnExtraChangeOnD2,
            this.gridColumnExtraChangeOnD1,
            this.gridColumnExtraChangePercent,
            this.gridColumnTradeEnterprise,
            this.gridColumnProductType,
            this.gridColumnProductGroup});
            this.gvMain.GridControl = this.brarovoDataViewCostChange;
            resources.ApplyResources(this.gvMain, "gvMain");
            this.gvMain.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gvMain.GroupSummary"))), resources.GetString("gvMain.GroupSummary1"), this.gridColumnChangePercent, resources.GetString("gvMain.GroupSummary2")),
            new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gvMain.GroupSummary3"))), resources.GetString("gvMain.GroupSummary4"), this.gridColumnSalePriceChangePercent, resources.GetString("gvMain.GroupSummary5")),
            new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gvMain.GroupSummary6"))), resources.GetString("gvMain.GroupSummary7"), this.gridColumnExtraChangePercent, resources.GetString("gvMain.GroupSummary8"))});
            this.gvMain.Name = "gvMain";
            this.gvMain.OptionsBehavior.Editable = false;
            this.gvMain.OptionsBehavior.KeepGroupExpandedOnSorting = false;
            this.gvMain.OptionsMenu.EnableColumnMenu = false;
            this.gvMain.OptionsMenu.EnableFooterMenu = false;
            this.gvMain.OptionsMenu.EnableGroupPanelMenu = false;
            this.gvMain.OptionsSelection.MultiSelect = true;
            this.gvMain.OptionsView.ColumnAutoWidth = false;
            this.gvMain.OptionsView.EnableAppearanceOddRow = true;
            this.gvMain.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gvMain.OptionsView.ShowAutoFilterRow = true;
            this.gvMain.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvMain.OptionsView.ShowFooter = true;
            this.gvMain.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumnProduct, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvMain.CustomDrawColumnHeader += new DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventHandler(this.gvMain_CustomDrawColumnHeader);
            this.gvMain.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gvMain_PopupMenuShowing);
            this.gvMain.CustomColumnGroup += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.gvMain_CustomColumnGroup);
            this.gvMain.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.gvMain_CustomColumnSort);
            this.gvMain.CustomRowFilter += new DevExpress.XtraGrid.Views.Base.RowFilterEventHandler(this.gvMain_CustomRowFilter);
            // 
            // gridBand1
            // 
            this.gridBand1.Columns.Add(this.gridColumnProduct);
            resources.ApplyResources(this.gridBand1, "gridBand1");
            this.gridBand1.OptionsBand.AllowMove = false;
            this.gridBand1.VisibleIndex = 0;
            // 
            // gridColumnProduct
            // 
            this.gridColumnProduct.BoundedDataId = null;
            resources.ApplyResources(this.gridColumnProduct, "gridColumnProduct");
            this.gridColumnProduct.FieldName = "Name";
            this.gridColumnProduct.MinWidth = 75;
            this.gridColumnProduct.Name = "gridColumnProduct";
            this.gridColumnProduct.OptionsColumn.AllowMove = false;
            this.gridColumnProduct.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumnProduct.SelectAllOnEnter = true;
            this.gridColumnProduct.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            // 
            // gridBand2
            // 
            this.gridBand2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gridBand2, "gridBand2");
            this.gridBand2.Columns.Add(this.gridColumnCostPerUnitOnD1);
            this.gridBand2.Columns.Add(this.gridColumnCostPerUnitOnD2);
            this.gridBand2.Columns.Add(this.gridColumnChangePercent);
            this.gridBand2.OptionsBand.AllowMove = false;
            this.gridBand2.VisibleIndex = 1;
            // 
            // gridColumnCostPerUnitOnD1
            // 
            this.gridColumnCostPerUnitOnD1.BoundedDataId = null;
            resources.ApplyResources(this.gridColumnCostPerUnitOnD1, "gridColumnCostPerUnitOnD1");
            this.gridColumnCostPerUnitOnD1.DisplayFormat.FormatString = "n2";
            this.gridColumnCostPerUnitOnD1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnCostPerUnitOnD1.FieldName = "CostPerUnitOnD1";
            this.gridColumnCostPerUnitOnD1.Name = "gridColumnCostPerUnitOnD1";
            this.gridColumnCostPerUnitOnD1.OptionsColumn.AllowMove = false;
            this.gridColumnCostPerUnitOnD1.SelectAllOnEnter = true;
            // 
            // gridColumnCostPerUnitOnD2
            // 
            this.gridColumnCostPerUnitOnD2.BoundedDataId = null;
            resources.ApplyResources(this.gridColumnCostPerUnitOnD2, "gridColumnCostPerUnitOnD2");
            this.gridColumnCostPerUnitOnD2.DisplayFormat.FormatString = "n2";
            this.gridColumnCostPerUnitOnD2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnCostPerUnitOnD2.FieldName = "CostPerUnitOnD2";
            this.gridColumnCostPerUnitOnD2.Name = "gridColumnCostPerUnitOnD2";
            this.gridColumnCostPerUnitOnD2.OptionsColumn.AllowMove = false;
            this.gridColumnCostPerUnitOnD2.SelectAllOnEnter = true;
            // 
            // gridColumnChangePercent
            // 
            this.gridColumnChangePercent.BoundedDataId = null;
            resources.ApplyResources(this.gridColumnChangePercent, "gridColumnChangePercent");
            this.gridColumnChangePercent.DisplayFormat.FormatString = "n2";
            this.gridColumnChangePercent.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnChangePercent.FieldName = "CostPriceChangePercent";
            this.gridColumnChangePercent.Name = "gridColumnChangePercent";
            this.gridColumnChangePercent.OptionsColumn.AllowMove = false;
            this.gridColumnChangePercent.SelectAllOnEnter = true;
            this.gridColumnChangePercent.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridColumnChangePercent.Summary"))), resources.GetString("gridColumnChangePercent.Summary1"), resources.GetString("gridColumnChangePercent.Summary2"))});
            // 
            // gridBand3
            // 
            this.gridBand3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gridBand3, "gridBand3");
            this.gridBand3.Columns.Add(this.gridColumnSalePriceOnD1);
            this.gridBand3.Columns.Add(this.gridColumnSalePriceOnD2);
            this.gridBand3.Columns.Add(this.gridColumnSalePriceChangePercent);
            this.gridBand3.OptionsBand.AllowMove = false;
            this.gridBand3.VisibleIndex = 2;
            // 
            // gridColumnSalePriceOnD1
            // 
            this.gridColumnSalePriceOnD1.BoundedDataId = null;
            resources.ApplyResources(this.gridColumnSalePriceOnD1, "gridColumnSalePriceOnD1");
            this.gridColumnSalePriceOnD1.DisplayFormat.FormatString = "n2";
            this.gridColumnSalePriceOnD1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnSalePriceOnD1.FieldName = "SalePriceOnD1";
            this.gridColumnSalePriceOnD1.Name = "gridColumnSalePriceOnD1";
            this.gridColumnSalePriceOnD1.OptionsColumn.AllowMove = false;
            this.gridColumnSalePriceOnD1.SelectAllOnEnter = true;
            // 
            // gridColumnSalePriceOnD2
            // 
            this.gridColumnSalePriceOnD2.BoundedDataId = null;
            resources.ApplyResources(this.gridColumnSalePriceOnD2, "gridColumnSalePriceOnD2");
            this.gridColumnSalePriceOnD2.DisplayFormat.FormatString = "n2";
            this.gridColumnSalePriceOnD2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnSalePriceOnD2.FieldName = "SalePriceOnD2";
            this.gridColumnSalePriceOnD2.Name = "gridColumnSalePriceOnD2";
            this.gridColumnSalePriceOnD2.OptionsColumn.AllowMove = false;
            this.gridColumnSalePriceOnD2.SelectAllOnEnter = true;
            // 
            // gridColumnSalePriceChangePercent
            // 
            this.gridColumnSalePriceChangePercent.BoundedDataId = null;
            resources.ApplyResources(this.gridColumnSalePriceChangePercent, "gridColumnSalePriceChangePercent");
            this.gridColumnSalePriceChangePercent.DisplayFormat.FormatString = "n2";
            this.gridColumnSalePriceChangePercent.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnSalePriceChangePercent.FieldName = "SalePriceChangePercent";
            this.gridColumnSalePriceChangePercent.Name = "gridColumnSalePriceChangePercent";
            this.gridColumnSalePriceChangePercent.OptionsColumn.AllowMove = false;
            this.gridColumnSalePriceChangePercent.SelectAllOnEnter = true;
            this.gridColumnSalePriceChangePercent.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridColumnSalePriceChangePercent.Summary"))), resources.GetString("gridColumnSalePriceChangePercent.Summary1"), resources.GetString("gridColumnSalePriceChangePercent.Summary2"))});
            // 
            // gridBand4
            // 
            this.gridBand4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gridBand4, "gridBand4");
            this.gridBand4.Columns.Add(this.gridColumnExtraChangeOnD1);
            this.gridBand4.Columns.Add(this.gridColumnExtraChangeOnD2);
            this.gridBand4.Columns.Add(this.gridColumnExtraChangePercent);
            this.gridBand4.OptionsBand.AllowMove = false;
            this.gridBand4.VisibleIndex = 3;
            // 
            // gridColumnExtraChangeOnD1
            // 
            this.gridColumnExtraChangeOnD1.BoundedDataId = null;
            resources.ApplyResources(this.gridColumnExtraChangeOnD1, "gridColumnExtraChangeOnD1");
            this.gridColumnExtraChangeOnD1.DisplayFormat.FormatString = "n2";
            this.gridColumnExtraChangeOnD1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnExtraChangeOnD1.FieldName = "ExtraChangeOnD1";
            this.gridColumnExtraChangeOnD1.Name = "gridColumnExtraChangeOnD1";
            this.gridColumnExtraChangeOnD1.OptionsColumn.AllowMove = false;
            this.gridColumnExtraChangeOnD1.SelectAllOnEnter = true;
            // 
            // gridColumnExtraChangeOnD2
            // 
            this.gridColumnExtraChangeOnD2.BoundedDataId = null;
            resources.ApplyResources(this.gridColumnExtraChangeOnD2, "gridColumnExtraChangeOnD2");
            this.gridColumnExtraChangeOnD2.DisplayFormat.FormatString = "n2";
            this.gridColumnExtraChangeOnD2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnExtraChangeOnD2.FieldName = "ExtraChangeOnD2";
            this.gridColumnExtraChangeOnD2.Name = "gridColumnExtraChangeOnD2";
            this.gridColumnExtraChangeOnD2.OptionsColumn.AllowMove = false;
            this.gridColumnExtraChangeOnD2.SelectAllOnEnter = true;
            // 
            // gridColumnExtraChangePercent
            // 
            this.gridColumnExtraChangePercent.BoundedDataId = null;
            resources.ApplyResources(this.gridColumnExtraChangePercent, "gridColumnExtraChangePercent");
            this.gridColumnExtraChangePercent.DisplayFormat.FormatString = "n2";
            this.gridColumnExtraChangePercent.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnExtraChangePercent.FieldName = "ExtraChangeChangePercent";
            this.gridColumnExtraChangePercent.Name = "gridColumnExtraChangePercent";
            this.gridColumnExtraChangePercent.OptionsColumn.AllowMove = false;
            this.gridColumnExtraChangePercent.SelectAllOnEnter = true;
            this.gridColumnExtraChangePercent.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridColumnExtraChangePercent.Summary"))), resources.GetString("gridColumnExtraChangePercent.Summary1"), resources.GetString("gridColumnExtraChangePercent.Summary2"))});
            // 
            // gridBand5
            // 
            this.gridBand5.Columns.Add(this.gridColumnProductType);
            this.gridBand5.Columns.Add(this.gridColumnProductGroup);
            this.gridBand5.Columns.Add(this.gridColumnTradeEnterprise);
            resources.ApplyResources(this.gridBand5, "gridBand5");
            this.gridBand5.OptionsBand.AllowMove = false;
            this.gridBand5.VisibleIndex = 4;
            // 
            // gridColumnProductType
            // 
            this.gridColumnProductType.BoundedDataId = null;
            resources.ApplyResources(this.gridColumnProductType, "gridColumnProductType");
            this.gridColumnProductType.FieldName = "ProductType";
            this.gridColumnProductType.Name = "gridColumnProductType";
            this.gridColumnProductType.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnProductType.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnProductType.SelectAllOnEnter = true;
            this.gridColumnProductType.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            // 
            // gridColumnProductGroup
            // 
            this.gridColumnProductGroup.BoundedDataId = null;
            resources.ApplyResources(this.gridColumnProductGroup, "gridColumnProductGroup");
            this.gridColumnProductGroup.FieldName = "ProductGroup";
            this.gridColumnProductGroup.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.gridColumnProductGroup.Name = "gridColumnProductGroup";
            this.gridColumnProductGroup.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnProductGroup.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnProductGroup.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnProductGroup.SelectAllOnEnter = true;
            this.gridColumnProductGroup.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // gridColumnTradeEnterprise
            // 
            this.gridColumnTradeEnterprise.BoundedDataId = null;
            resources.ApplyResources(this.gridColumnTradeEnterprise, "gridColumnTradeEnterprise");
            this.gridColumnTradeEnterprise.FieldName = "Department";
            this.gridColumnTradeEnterprise.Name = "gridColumnTradeEnterprise";
            this.gridColumnTradeEnterprise.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnTradeEnterprise.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnTradeEnterprise.OptionsFilter.AllowFilter = false;
            this.gridColumnTradeEnterprise.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumnTradeEnterprise.SelectAllOnEnter = true;
            this.gridColumnTradeEnterprise.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            // 
            // buttonRefresh
            // 
            this.buttonRefresh.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("buttonRefresh.Appearance.Font")));
            this.buttonRefresh.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.buttonRefresh, "buttonRefresh");
            this.buttonRefresh.Name = "buttonRefresh";
            subscribedControlWrap1.SubscribedControl = this.periodControlPeriod;
            subscribedControlWrap2.SubscribedControl = this.checkEditOnlyChangeGreaterThen;
            subscribedControlWrap3.SubscribedControl = this.textEditShowGreaterThen;
            this.buttonRefresh.SubscribedControls = new Brarovo.Framework.UI.Common.ActiveButton.SubscribedControlWrap[] {
        subscribedControlWrap1,
        subscribedControlWrap2,
        subscribedControlWrap3};
            this.buttonRefresh.Type = Brarovo.Framework.UI.Common.ActiveButtonType.RefreshButton;
            this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
            // 
            // popupMenu
            // 
            this.popupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonOpenProduct),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonShowReport),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonExcel, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonPrint)});
            this.popupMenu.Manager = this.barManager;
            this.popupMenu.Name = "popupMenu";
            // 
            // CostPriceReportControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.brarovoDataViewCostChange);
            this.Controls.Add(this.tableLayoutPanel);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "CostPriceReportControl";
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOnlyChangeGreaterThen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditShowGreaterThen.Properties)).EndInit();
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownDepartment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.brarovoDataViewCostChange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        protected Brarovo.UI.Common.ExcelExportControl excelExportControl;
        private DevExpress.XtraEditors.SimpleButton buttonPrint;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid brarovoDataViewCostChange;
        private Brarovo.UI.Common.PeriodControl periodControlPeriod;
        private DevExpress.XtraEditors.CheckEdit checkEditOnlyChangeGreaterThen;
        private Brarovo.Framework.UI.Common.ActiveButton buttonRefresh;
        private Brarovo.Framework.UI.Common.BrarovoTextEdit textEditShowGreaterThen;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridView gvMain;
        private DevExpress.XtraEditors.LabelControl labelDepartment;
        private Brarovo.UI.Common.BrarovoCorporativeObjectsChooser dropDownDepartment;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn gridColumnProduct;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn gridColumnCostPerUnitOnD1;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn gridColumnCostPerUnitOnD2;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn gridColumnChangePercent;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn gridColumnSalePriceOnD1;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn gridColumnSalePriceOnD2;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn gridColumnSalePriceChangePercent;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn gridColumnExtraChangeOnD1;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn gridColumnExtraChangeOnD2;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn gridColumnExtraChangePercent;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn gridColumnTradeEnterprise;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.PopupMenu popupMenu;
        private DevExpress.XtraBars.BarButtonItem barButtonOpenProduct;
        private DevExpress.XtraBars.BarButtonItem barButtonShowReport;
        private DevExpress.XtraBars.BarButtonItem barButtonExcel;
        private DevExpress.XtraBars.BarButtonItem barButtonPrint;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn gridColumnProductType;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn gridColumnProductGroup;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;
    }
}
