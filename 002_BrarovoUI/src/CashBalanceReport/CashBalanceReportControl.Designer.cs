using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace Brarovo.UI.CashBalanceReport
{
    partial class CashBalanceReportControl
    {
        /// <summary> 
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором компонентов

        /// <summary> 
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CashBalanceReportControl));
            Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory defaultMenuItemsFactory1 = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
            Brarovo.Framework.UI.Common.ActiveButton.SubscribedControlWrap subscribedControlWrap1 = new Brarovo.Framework.UI.Common.ActiveButton.SubscribedControlWrap();
            this.periodControl = new Brarovo.UI.Common.PeriodControl();
            this.panelHeader = new DevExpress.XtraEditors.PanelControl();
            this.tableLayoutPanelHeader = new System.Windows.Forms.TableLayoutPanel();
            this.dropDownButtonMode = new BrarovoDropDownButton();
            this.excelExportControl = new Brarovo.UI.Common.ExcelExportControl();
            this.gridCashBalance = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
            this.gvCashBalance = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnBalanceType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCheuqCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPercent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.activeButton = new Brarovo.Framework.UI.Common.ActiveButton();
            this.popupMenuMode = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barCheckItemShowReportForPeriod = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItemShowReportForSessions = new DevExpress.XtraBars.BarCheckItem();
            this.barManagerForMode = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.panelData = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelHeader)).BeginInit();
            this.panelHeader.SuspendLayout();
            this.tableLayoutPanelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCashBalance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCashBalance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerForMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelData)).BeginInit();
            this.panelData.SuspendLayout();
            this.SuspendLayout();
            // 
            // periodControl
            // 
            this.periodControl.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("periodControl.Appearance.BackColor")));
            this.periodControl.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.periodControl, "periodControl");
            this.periodControl.CurrentPeriodOnly = false;
            this.periodControl.CustomPeriodsVisible = true;
            this.periodControl.DateFrom = new System.DateTime(((long)(0)));
            this.periodControl.DateFromEnabled = true;
            this.periodControl.DateTo = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.periodControl.DateToEnabled = true;
            this.periodControl.Name = "periodControl";
            this.periodControl.ShowCurrentPeriod = false;
            this.periodControl.ShowTime = false;
            this.periodControl.VerticalLayout = false;
            this.periodControl.PeriodChanged += new Brarovo.UI.Common.PeriodChangedHandler(this.periodControl_PeriodChanged);
            // 
            // panelHeader
            // 
            this.panelHeader.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelHeader.Controls.Add(this.tableLayoutPanelHeader);
            resources.ApplyResources(this.panelHeader, "panelHeader");
            this.panelHeader.Name = "panelHeader";
            // 
            // tableLayoutPanelHeader
            // 
            resources.ApplyResources(this.tableLayoutPanelHeader, "tableLayoutPanelHeader");
            this.tableLayoutPanelHeader.Controls.Add(this.dropDownButtonMode, 1, 0);
            this.tableLayoutPanelHeader.Controls.Add(this.periodControl, 0, 0);
            this.tableLayoutPanelHeader.Controls.Add(this.excelExportControl, 2, 1);
            this.tableLayoutPanelHeader.Controls.Add(this.activeButton, 1, 1);
            this.tableLayoutPanelHeader.Name = "tableLayoutPanelHeader";
            // 
            // dropDownButtonMode
            // 
            resources.ApplyResources(this.dropDownButtonMode, "dropDownButtonMode");
            this.tableLayoutPanelHeader.SetColumnSpan(this.dropDownButtonMode, 2);
            this.dropDownButtonMode.Name = "dropDownButtonMode";
            // 
            // excelExportControl
            // 
            resources.ApplyResources(this.excelExportControl, "excelExportControl");
            this.excelExportControl.DataSource = this.gridCashBalance;
            this.excelExportControl.Header = null;
            this.excelExportControl.Name = "excelExportControl";
            this.excelExportControl.BeforeExport += new System.Action(this.excelExportControl_BeforeExport);
            // 
            // gridCashBalance
            // 
            this.gridCashBalance.ColumnsRemovingAvailable = true;
            resources.ApplyResources(this.gridCashBalance, "gridCashBalance");
            this.gridCashBalance.MainView = this.gvCashBalance;
            this.gridCashBalance.MenuItemsFactory = defaultMenuItemsFactory1;
            this.gridCashBalance.Name = "gridCashBalance";
            this.gridCashBalance.RestoreLayout = true;
            this.gridCashBalance.ShowAddMenuItem = false;
            this.gridCashBalance.ShowClipboardMenu = false;
            this.gridCashBalance.ShowContextMenu = false;
            this.gridCashBalance.ShowDeleteMenuItem = false;
            this.gridCashBalance.ShowEditMenuItem = false;
            this.gridCashBalance.UseMultyColumnSortHelper = false;
            this.gridCashBalance.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCashBalance,
            this.gridView2});
            // 
            // gvCashBalance
            // 
            this.gvCashBalance.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gvCashBalance.Appearance.FocusedCell.BackColor")));
            this.gvCashBalance.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gvCashBalance.Appearance.FocusedCell.ForeColor")));
            this.gvCashBalance.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gvCashBalance.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gvCashBalance.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gvCashBalance.Appearance.FocusedRow.BackColor")));
            this.gvCashBalance.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gvCashBalance.Appearance.FocusedRow.ForeColor")));
            this.gvCashBalance.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gvCashBalance.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gvCashBalance.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gvCashBalance.Appearance.HideSelectionRow.BackColor")));
            this.gvCashBalance.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gvCashBalance.Appearance.HideSelectionRow.ForeColor")));
            this.gvCashBalance.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gvCashBalance.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gvCashBalance.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gvCashBalance.Appearance.HorzLine.BackColor")));
            this.gvCashBalance.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("gvCashBalance.Appearance.HorzLine.ForeColor")));
            this.gvCashBalance.Appearance.HorzLine.Options.UseBackColor = true;
            this.gvCashBalance.Appearance.HorzLine.Options.UseForeColor = true;
            this.gvCashBalance.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gvCashBalance.Appearance.OddRow.BackColor")));
            this.gvCashBalance.Appearance.OddRow.Options.UseBackColor = true;
            this.gvCashBalance.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gvCashBalance.Appearance.SelectedRow.BackColor")));
            this.gvCashBalance.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gvCashBalance.Appearance.SelectedRow.ForeColor")));
            this.gvCashBalance.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gvCashBalance.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gvCashBalance.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnBalanceType,
            this.gridColumnName,
            this.gridColumnCheuqCount,
            this.gridColumnSum,
            this.gridColumnPercent});
            this.gvCashBalance.GridControl = this.gridCashBalance;
            this.gvCashBalance.GroupCount = 1;
            resources.ApplyResources(this.gvCashBalance, "gvCashBalance");
            this.gvCashBalance.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gvCashBalance.GroupSummary"))), resources.GetString("gvCashBalance.GroupSummary1"), this.gridColumnCheuqCount, resources.GetString("gvCashBalance.GroupSummary2")),
            new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gvCashBalance.GroupSummary3"))), resources.GetString("gvCashBalance.GroupSummary4"), this.gridColumnSum, resources.GetString("gvCashBalance.GroupSummary5")),
            new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gvCashBalance.GroupSummary6"))), resources.GetString("gvCashBalance.GroupSummary7"), this.gridColumnName, resources.GetString("gvCashBalance.GroupSummary8"))});
            this.gvCashBalance.Name = "gvCashBalance";
            this.gvCashBalance.OptionsBehavior.Editable = false;
            this.gvCashBalance.OptionsMenu.EnableColumnMenu = false;
            this.gvCashBalance.OptionsMenu.EnableFooterMenu = false;
            this.gvCashBalance.OptionsMenu.EnableGroupPanelMenu = false;
            this.gvCashBalance.OptionsView.EnableAppearanceOddRow = true;
            this.gvCashBalance.OptionsView.ShowFooter = true;
            this.gvCashBalance.OptionsView.ShowGroupPanel = false;
            this.gvCashBalance.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumnBalanceType, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumnSum, DevExpress.Data.ColumnSortOrder.Descending)});
            this.gvCashBalance.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.gvCashBalance_CustomSummaryCalculate);
            this.gvCashBalance.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gvCashBalance_CustomUnboundColumnData);
            // 
            // gridColumnBalanceType
            // 
            resources.ApplyResources(this.gridColumnBalanceType, "gridColumnBalanceType");
            this.gridColumnBalanceType.FieldName = "RecordType";
            this.gridColumnBalanceType.Name = "gridColumnBalanceType";
            this.gridColumnBalanceType.OptionsFilter.AllowFilter = false;
            // 
            // gridColumnName
            // 
            resources.ApplyResources(this.gridColumnName, "gridColumnName");
            this.gridColumnName.FieldName = "Name";
            this.gridColumnName.Name = "gridColumnName";
            this.gridColumnName.OptionsFilter.AllowFilter = false;
            // 
            // gridColumnCheuqCount
            // 
            resources.ApplyResources(this.gridColumnCheuqCount, "gridColumnCheuqCount");
            this.gridColumnCheuqCount.DisplayFormat.FormatString = "n0";
            this.gridColumnCheuqCount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnCheuqCount.FieldName = "ChequeCount";
            this.gridColumnCheuqCount.Name = "gridColumnCheuqCount";
            this.gridColumnCheuqCount.OptionsFilter.AllowFilter = false;
            // 
            // gridColumnSum
            // 
            resources.ApplyResources(this.gridColumnSum, "gridColumnSum");
            this.gridColumnSum.DisplayFormat.FormatString = "n2";
            this.gridColumnSum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnSum.FieldName = "Sum";
            this.gridColumnSum.Name = "gridColumnSum";
            this.gridColumnSum.OptionsFilter.AllowFilter = false;
            // 
            // gridColumnPercent
            // 
            resources.ApplyResources(this.gridColumnPercent, "gridColumnPercent");
            this.gridColumnPercent.DisplayFormat.FormatString = "n2";
            this.gridColumnPercent.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnPercent.FieldName = "Percent";
            this.gridColumnPercent.Name = "gridColumnPercent";
            this.gridColumnPercent.OptionsFilter.AllowFilter = false;
            this.gridColumnPercent.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // gridView2
            // 
            this.gridView2.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView2.Appearance.FocusedCell.BackColor")));
            this.gridView2.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView2.Appearance.FocusedCell.ForeColor")));
            this.gridView2.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridView2.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridView2.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView2.Appearance.FocusedRow.BackColor")));
            this.gridView2.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView2.Appearance.FocusedRow.ForeColor")));
            this.gridView2.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView2.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView2.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView2.Appearance.HideSelectionRow.BackColor")));
            this.gridView2.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView2.Appearance.HideSelectionRow.ForeColor")));
            this.gridView2.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridView2.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridView2.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView2.Appearance.HorzLine.BackColor")));
            this.gridView2.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView2.Appearance.HorzLine.ForeColor")));
            this.gridView2.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridView2.Appearance.HorzLine.Options.UseForeColor = true;
            this.gridView2.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView2.Appearance.OddRow.BackColor")));
            this.gridView2.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView2.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView2.Appearance.SelectedRow.BackColor")));
            this.gridView2.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView2.Appearance.SelectedRow.ForeColor")));
            this.gridView2.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView2.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridView2.GridControl = this.gridCashBalance;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsMenu.EnableColumnMenu = false;
            this.gridView2.OptionsMenu.EnableFooterMenu = false;
            this.gridView2.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView2.OptionsView.EnableAppearanceOddRow = true;
            // 
            // activeButton
            // 
            resources.ApplyResources(this.activeButton, "activeButton");
            this.activeButton.Name = "activeButton";
            subscribedControlWrap1.SubscribedControl = this.periodControl;
            this.activeButton.SubscribedControls = new Brarovo.Framework.UI.Common.ActiveButton.SubscribedControlWrap[] {
        subscribedControlWrap1};
            this.activeButton.Type = Brarovo.Framework.UI.Common.ActiveButtonType.RefreshButton;
            this.activeButton.Click += new System.EventHandler(this.activeButton_Click);
            // 
            // popupMenuMode
            // 
            this.popupMenuMode.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemShowReportForPeriod),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemShowReportForSessions)});
            this.popupMenuMode.Manager = this.barManagerForMode;
            this.popupMenuMode.Name = "popupMenuMode";
            // 
            // barCheckItemShowReportForPeriod
            // 
            resources.ApplyResources(this.barCheckItemShowReportForPeriod, "barCheckItemShowReportForPeriod");
            this.barCheckItemShowReportForPeriod.Checked = true;
            this.barCheckItemShowReportForPeriod.GroupIndex = 1;
            this.barCheckItemShowReportForPeriod.Id = 5;
            this.barCheckItemShowReportForPeriod.Name = "barCheckItemShowReportForPeriod";
            this.barCheckItemShowReportForPeriod.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem_CheckedChanged);
            // 
            // barCheckItemShowReportForSessions
            // 
            resources.ApplyResources(this.barCheckItemShowReportForSessions, "barCheckItemShowReportForSessions");
            this.barCheckItemShowReportForSessions.GroupIndex = 1;
            this.barCheckItemShowReportForSessions.Id = 8;
            this.barCheckItemShowReportForSessions.Name = "barCheckItemShowReportForSessions";
            this.barCheckItemShowReportForSessions.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem_CheckedChanged);
            // 
            // barManagerForMode
            // 
            this.barManagerForMode.DockControls.Add(this.barDockControlTop);
            this.barManagerForMode.DockControls.Add(this.barDockControlBottom);
            this.barManagerForMode.DockControls.Add(this.barDockControlLeft);
            this.barManagerForMode.DockControls.Add(this.barDockControlRight);
            this.barManagerForMode.Form = this;
            this.barManagerForMode.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barCheckItemShowReportForPeriod,
            this.barCheckItemShowReportForSessions});
            this.barManagerForMode.MaxItemId = 9;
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
            // panelData
            // 
            this.panelData.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelData.Controls.Add(this.gridCashBalance);
            resources.ApplyResources(this.panelData, "panelData");
            this.panelData.Name = "panelData";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelData);
            this.Controls.Add(this.panelHeader);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "CashBalanceReportControl";
            ((System.ComponentModel.ISupportInitialize)(this.panelHeader)).EndInit();
            this.panelHeader.ResumeLayout(false);
            this.tableLayoutPanelHeader.ResumeLayout(false);
            this.tableLayoutPanelHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCashBalance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCashBalance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerForMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelData)).EndInit();
            this.panelData.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelHeader;
        private Brarovo.UI.Common.ExcelExportControl excelExportControl;
        private Brarovo.Framework.UI.Common.ActiveButton activeButton;
        private Brarovo.UI.Common.PeriodControl periodControl;
        private DevExpress.XtraEditors.PanelControl panelData;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid gridCashBalance;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCashBalance;
        private GridColumn gridColumnBalanceType;
        private GridView gridView2;
        private GridColumn gridColumnName;
        private GridColumn gridColumnCheuqCount;
        private GridColumn gridColumnSum;
        private GridColumn gridColumnPercent;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelHeader;
        private DevExpress.XtraBars.BarManager barManagerForMode;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarCheckItem barCheckItemShowReportForPeriod;
        private DevExpress.XtraBars.BarCheckItem barCheckItemShowReportForSessions;
        private DevExpress.XtraBars.PopupMenu popupMenuMode;
        private BrarovoDropDownButton dropDownButtonMode;
    }
}
