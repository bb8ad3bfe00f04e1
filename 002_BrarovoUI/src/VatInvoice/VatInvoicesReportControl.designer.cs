using System;
using Brarovo.Common;
using System.Windows.Forms;
using System.ComponentModel;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Controls;
using Brarovo.UI.Common;

namespace Brarovo.UI.VatInvoice {
    public partial class VatInvoicesReportControl
        : DevExpress.XtraEditors.XtraUserControl {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelTop;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid gridReport;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraEditors.SimpleButton btnRefresh;
        private Common.BrarovoCorporativeObjectsChooser departmentsChooser;
        private Common.PeriodControl periodControl;
        private DevExpress.XtraEditors.LabelControl lblDepartments;
        private DevExpress.XtraGrid.Columns.GridColumn colNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colDate;
        private DevExpress.XtraGrid.Columns.GridColumn colDepartment;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomer;
        private DevExpress.XtraGrid.Columns.GridColumn colSumWithVat;
        private DevExpress.XtraGrid.Columns.GridColumn colVatSum;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private BrarovoGridColumn colIsChecked;
        private DevExpress.XtraEditors.SimpleButton simpleButtonExportToExcel;
        private DevExpress.XtraGrid.Columns.GridColumn colVatPercentages;
        private DevExpress.XtraGrid.Columns.GridColumn colCode;
        private DevExpress.XtraGrid.Columns.GridColumn colAccountingReasonCode;
        private DevExpress.XtraEditors.CheckEdit checkEditGroupBy;

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Brarovo.UI.VatInvoice.VatInvoicesReportControl));
            Common.Controls.BrarovoGrid.DefaultMenuItemsFactory menuItemsFactory1 = new Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
            this.tableLayoutPanelTop = new System.Windows.Forms.TableLayoutPanel();
            this.periodControl = new Brarovo.UI.Common.PeriodControl();
            this.btnRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.lblDepartments = new DevExpress.XtraEditors.LabelControl();
            this.departmentsChooser = new Brarovo.UI.Common.BrarovoCorporativeObjectsChooser();
            this.simpleButtonExportToExcel = new DevExpress.XtraEditors.SimpleButton();
            this.checkEditGroupBy = new DevExpress.XtraEditors.CheckEdit();
            this.gridReport = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIsChecked = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.colNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepartment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccountingReasonCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSumWithVat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVatSum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVatPercentages = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tableLayoutPanelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.departmentsChooser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditGroupBy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanelTop
            // 
            resources.ApplyResources(this.tableLayoutPanelTop, "tableLayoutPanelTop");
            this.tableLayoutPanelTop.Controls.Add(this.periodControl, 0, 0);
            this.tableLayoutPanelTop.Controls.Add(this.btnRefresh, 3, 0);
            this.tableLayoutPanelTop.Controls.Add(this.btnPrint, 4, 0);
            this.tableLayoutPanelTop.Controls.Add(this.lblDepartments, 0, 2);
            this.tableLayoutPanelTop.Controls.Add(this.departmentsChooser, 1, 2);
            this.tableLayoutPanelTop.Controls.Add(this.checkEditGroupBy, 5, 0);
            this.tableLayoutPanelTop.Controls.Add(this.simpleButtonExportToExcel, 6, 0);
            this.tableLayoutPanelTop.Name = "tableLayoutPanelTop";
            // 
            // periodControl
            // 
            resources.ApplyResources(this.periodControl, "periodControl");
            this.tableLayoutPanelTop.SetColumnSpan(this.periodControl, 2);
            this.periodControl.CurrentPeriodOnly = false;
            this.periodControl.CustomPeriodsVisible = true;
            this.periodControl.DateFrom = new System.DateTime(2014, 3, 31, 0, 0, 0, 0);
            this.periodControl.DateFromEnabled = true;
            this.periodControl.DateFromMaxValue = new System.DateTime(2300, 1, 1, 0, 0, 0, 0);
            this.periodControl.DateFromMinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.periodControl.DateTo = new System.DateTime(2014, 3, 31, 0, 0, 0, 0);
            this.periodControl.DateToEnabled = true;
            this.periodControl.DateToMaxValue = new System.DateTime(2300, 1, 1, 0, 0, 0, 0);
            this.periodControl.DateToMinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.periodControl.Name = "periodControl";
            this.periodControl.PeriodLabelVisible = true;
            this.periodControl.ShowCurrentPeriod = false;
            this.periodControl.ShowTime = false;
            this.periodControl.VerticalLayout = false;
            this.periodControl.Changed += new System.EventHandler(this.OnReportParamsChanged);
            // 
            // btnRefresh
            // 
            resources.ApplyResources(this.btnRefresh, "btnRefresh");
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnPrint
            // 
            resources.ApplyResources(this.btnPrint, "btnPrint");
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // lblDepartments
            // 
            resources.ApplyResources(this.lblDepartments, "lblDepartments");
            this.lblDepartments.Name = "lblDepartments";
            // 
            // departmentsChooser
            // 
            resources.ApplyResources(this.departmentsChooser, "departmentsChooser");
            this.departmentsChooser.Name = "departmentsChooser";
            this.departmentsChooser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("departmentsChooser.Properties.Buttons"))))});
            this.departmentsChooser.Changed += new System.EventHandler(this.OnReportParamsChanged);
            // 
            // simpleButtonExportToExcel
            // 
            resources.ApplyResources(this.simpleButtonExportToExcel, "simpleButtonExportToExcel");
            this.simpleButtonExportToExcel.Name = "simpleButtonExportToExcel";
            this.simpleButtonExportToExcel.Click += new System.EventHandler(this.simpleButtonExportToExcel_Click);
            // 
            // checkEditGroupBy
            // 
            resources.ApplyResources(this.checkEditGroupBy, "checkEditGroupBy");
            this.checkEditGroupBy.Name = "checkEditGroupBy";
            this.checkEditGroupBy.Properties.Caption = resources.GetString("checkEditGroupBy.Properties.Caption");
            this.checkEditGroupBy.CheckedChanged += new System.EventHandler(this.checkEditGroupBy_CheckedChanged);
            // 
            // gridReport
            // 
            this.gridReport.ColumnsRemovingAvailable = true;
            this.gridReport.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.gridReport, "gridReport");
            this.gridReport.MainView = this.gridView;
            this.gridReport.MenuItemsFactory = menuItemsFactory1;
            this.gridReport.Name = "gridReport";
            this.gridReport.RestoreLayout = true;
            this.gridReport.ShowAddMenuItem = false;
            this.gridReport.ShowClipboardMenu = false;
            this.gridReport.ShowContextMenu = false;
            this.gridReport.ShowDeleteMenuItem = false;
            this.gridReport.ShowEditMenuItem = false;
            this.gridReport.UseFieldChooser = true;
            this.gridReport.UseMultyColumnSortHelper = false;
            this.gridReport.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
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
            this.colIsChecked,
            this.colNumber,
            this.colDate,
            this.colDepartment,
            this.colCustomer,
            this.colCode,
            this.colAccountingReasonCode,
            this.colSumWithVat,
            this.colVatSum,
            this.colVatPercentages});
            this.gridView.GridControl = this.gridReport;
            this.gridView.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridView.GroupSummary"))), resources.GetString("gridView.GroupSummary1"), this.colNumber, resources.GetString("gridView.GroupSummary2")),
            new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridView.GroupSummary3"))), resources.GetString("gridView.GroupSummary4"), this.colSumWithVat, resources.GetString("gridView.GroupSummary5")),
            new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridView.GroupSummary6"))), resources.GetString("gridView.GroupSummary7"), this.colVatSum, resources.GetString("gridView.GroupSummary8"))});
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridView.OptionsFind.AlwaysVisible = true;
            this.gridView.OptionsFind.ShowFindButton = false;
            this.gridView.OptionsMenu.EnableColumnMenu = false;
            this.gridView.OptionsMenu.EnableFooterMenu = false;
            this.gridView.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView.OptionsView.EnableAppearanceOddRow = true;
            this.gridView.OptionsView.ShowFooter = true;
            this.gridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colNumber, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView_PopupMenuShowing);
            // 
            // colIsChecked
            // 
            this.colIsChecked.AddToFieldChooser = false;
            this.colIsChecked.BoundedDataId = null;
            resources.ApplyResources(this.colIsChecked, "colIsChecked");
            this.colIsChecked.FieldName = "IsChecked";
            this.colIsChecked.MaxWidth = 40;
            this.colIsChecked.Name = "colIsChecked";
            this.colIsChecked.OptionsColumn.Printable = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colNumber
            // 
            resources.ApplyResources(this.colNumber, "colNumber");
            this.colNumber.FieldName = "DocumentNumber";
            this.colNumber.MinWidth = 100;
            this.colNumber.Name = "colNumber";
            this.colNumber.OptionsColumn.AllowEdit = false;
            this.colNumber.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colNumber.Summary"))), resources.GetString("colNumber.Summary1"), resources.GetString("colNumber.Summary2"))});
            // 
            // colDate
            // 
            resources.ApplyResources(this.colDate, "colDate");
            this.colDate.DisplayFormat.FormatString = "d";
            this.colDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colDate.FieldName = "Date";
            this.colDate.MaxWidth = 100;
            this.colDate.MinWidth = 60;
            this.colDate.Name = "colDate";
            this.colDate.OptionsColumn.AllowEdit = false;
            // 
            // colDepartment
            // 
            resources.ApplyResources(this.colDepartment, "colDepartment");
            this.colDepartment.FieldName = "Department";
            this.colDepartment.Name = "colDepartment";
            this.colDepartment.OptionsColumn.AllowEdit = false;
            // 
            // colCustomer
            // 
            resources.ApplyResources(this.colCustomer, "colCustomer");
            this.colCustomer.FieldName = "CustomerName";
            this.colCustomer.MinWidth = 100;
            this.colCustomer.Name = "colCustomer";
            this.colCustomer.OptionsColumn.AllowEdit = false;
            // 
            // colCode
            // 
            resources.ApplyResources(this.colCode, "colCode");
            this.colCode.FieldName = "Code";
            this.colCode.Name = "colCode";
            // 
            // colAccountingReasonCode
            // 
            resources.ApplyResources(this.colAccountingReasonCode, "colAccountingReasonCode");
            this.colAccountingReasonCode.FieldName = "AccountingReasonCode";
            this.colAccountingReasonCode.Name = "colAccountingReasonCode";
            // 
            // colSumWithVat
            // 
            resources.ApplyResources(this.colSumWithVat, "colSumWithVat");
            this.colSumWithVat.DisplayFormat.FormatString = "n2";
            this.colSumWithVat.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSumWithVat.FieldName = "SumWithVat";
            this.colSumWithVat.MaxWidth = 120;
            this.colSumWithVat.Name = "colSumWithVat";
            this.colSumWithVat.OptionsColumn.AllowEdit = false;
            this.colSumWithVat.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colSumWithVat.Summary"))), resources.GetString("colSumWithVat.Summary1"), resources.GetString("colSumWithVat.Summary2"))});
            // 
            // colVatSum
            // 
            resources.ApplyResources(this.colVatSum, "colVatSum");
            this.colVatSum.FieldName = "VatSum";
            this.colVatSum.MaxWidth = 120;
            this.colVatSum.Name = "colVatSum";
            this.colVatSum.OptionsColumn.AllowEdit = false;
            this.colVatSum.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colVatSum.Summary"))), resources.GetString("colVatSum.Summary1"), resources.GetString("colVatSum.Summary2"))});
            // 
            // colVatPercentages
            // 
            resources.ApplyResources(this.colVatPercentages, "colVatPercentages");
            this.colVatPercentages.FieldName = "VatPercentages";
            this.colVatPercentages.Name = "colVatPercentages";
            // 
            // VatInvoicesReportControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridReport);
            this.Controls.Add(this.tableLayoutPanelTop);
            this.Name = "VatInvoicesReportControl";
            this.tableLayoutPanelTop.ResumeLayout(false);
            this.tableLayoutPanelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.departmentsChooser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditGroupBy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
