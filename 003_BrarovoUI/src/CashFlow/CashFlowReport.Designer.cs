namespace Brarovo.UI.CashFlow {
	partial class CashFlowReport {
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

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

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CashFlowReport));
            DevExpress.XtraPivotGrid.PivotGridCustomTotal pivotGridCustomTotal1 = new DevExpress.XtraPivotGrid.PivotGridCustomTotal();
            DevExpress.XtraPivotGrid.PivotGridCustomTotal pivotGridCustomTotal2 = new DevExpress.XtraPivotGrid.PivotGridCustomTotal();
            DevExpress.XtraPivotGrid.PivotGridCustomTotal pivotGridCustomTotal3 = new DevExpress.XtraPivotGrid.PivotGridCustomTotal();
            DevExpress.XtraPivotGrid.PivotGridCustomTotal pivotGridCustomTotal4 = new DevExpress.XtraPivotGrid.PivotGridCustomTotal();
            DevExpress.XtraPivotGrid.PivotGridCustomTotal pivotGridCustomTotal5 = new DevExpress.XtraPivotGrid.PivotGridCustomTotal();
            DevExpress.XtraPivotGrid.PivotGridCustomTotal pivotGridCustomTotal6 = new DevExpress.XtraPivotGrid.PivotGridCustomTotal();
            DevExpress.XtraPivotGrid.PivotGridCustomTotal pivotGridCustomTotal7 = new DevExpress.XtraPivotGrid.PivotGridCustomTotal();
            DevExpress.XtraPivotGrid.PivotGridCustomTotal pivotGridCustomTotal8 = new DevExpress.XtraPivotGrid.PivotGridCustomTotal();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.radioGroupViewMode = new DevExpress.XtraEditors.RadioGroup();
            this.periodControl = new Brarovo.UI.Common.PeriodControl();
            this.buttonRefresh = new Brarovo.Framework.UI.Common.ActiveButton();
            this.excelExportControl = new Brarovo.UI.Common.ExcelExportControl();
            this.pivotReport = new Brarovo.UI.Common.Controls.BrarovoPivotGrid.BrarovoPivotGrid();
            this.pivotGridFieldDepartment = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldConception = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldAccount = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldSum = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldCashFlowType = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldCategory1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldCategory2 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldCategory3 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldInOut = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldCashFlowCategory = new DevExpress.XtraPivotGrid.PivotGridField();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupViewMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotReport)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.radioGroupViewMode, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.periodControl, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.buttonRefresh, 7, 0);
            this.tableLayoutPanel1.Controls.Add(this.excelExportControl, 6, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // radioGroupViewMode
            // 
            resources.ApplyResources(this.radioGroupViewMode, "radioGroupViewMode");
            this.radioGroupViewMode.Name = "radioGroupViewMode";
            this.radioGroupViewMode.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("radioGroupViewMode.Properties.Appearance.BackColor")));
            this.radioGroupViewMode.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroupViewMode.Properties.Columns = 2;
            this.radioGroupViewMode.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupViewMode.Properties.Items"), resources.GetString("radioGroupViewMode.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupViewMode.Properties.Items2"), resources.GetString("radioGroupViewMode.Properties.Items3"))});
            this.radioGroupViewMode.SelectedIndexChanged += new System.EventHandler(this.radioGroupViewMode_SelectedIndexChanged);
            // 
            // periodControl
            // 
            resources.ApplyResources(this.periodControl, "periodControl");
            this.tableLayoutPanel1.SetColumnSpan(this.periodControl, 4);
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
            // 
            // buttonRefresh
            // 
            resources.ApplyResources(this.buttonRefresh, "buttonRefresh");
            this.buttonRefresh.Name = "buttonRefresh";
            this.buttonRefresh.SubscribedControls = null;
            this.buttonRefresh.Type = Brarovo.Framework.UI.Common.ActiveButtonType.RefreshButton;
            this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
            // 
            // excelExportControl
            // 
            resources.ApplyResources(this.excelExportControl, "excelExportControl");
            this.excelExportControl.DataSource = this.pivotReport;
            this.excelExportControl.Name = "excelExportControl";
            this.excelExportControl.BeforeExport += new System.Action(this.excelExportControl_BeforeExport);
            // 
            // pivotReport
            // 
            resources.ApplyResources(this.pivotReport, "pivotReport");
            this.pivotReport.Appearance.CustomTotalCell.BackColor = ((System.Drawing.Color)(resources.GetObject("pivotReport.Appearance.CustomTotalCell.BackColor")));
            this.pivotReport.Appearance.CustomTotalCell.Options.UseBackColor = true;
            this.pivotReport.Cursor = System.Windows.Forms.Cursors.Default;
            this.pivotReport.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.pivotGridFieldDepartment,
            this.pivotGridFieldConception,
            this.pivotGridFieldAccount,
            this.pivotGridFieldSum,
            this.pivotGridFieldCashFlowType,
            this.pivotGridFieldCategory1,
            this.pivotGridFieldCategory2,
            this.pivotGridFieldCategory3,
            this.pivotGridFieldInOut});
            this.pivotReport.MaxRowAreaColumnWidthInTreeMode = 30;
            this.pivotReport.MergeEmptyCellsInRowHeaderArea = false;
            this.pivotReport.Name = "pivotReport";
            this.pivotReport.OptionsView.ShowRowGrandTotals = false;
            this.pivotReport.TreeMode = false;
            this.pivotReport.CellDoubleClick += new DevExpress.XtraPivotGrid.PivotCellEventHandler(this.pivotReport_CellDoubleClick);
            this.pivotReport.CustomSummary += new DevExpress.XtraPivotGrid.PivotGridCustomSummaryEventHandler(this.pivotReport_CustomSummary);
            this.pivotReport.CustomFieldSort += new DevExpress.XtraPivotGrid.PivotGridCustomFieldSortEventHandler(this.pivotGridControl1_CustomFieldSort);
            // 
            // pivotGridFieldDepartment
            // 
            this.pivotGridFieldDepartment.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea 
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.pivotGridFieldDepartment.AreaIndex = 0;
            resources.ApplyResources(this.pivotGridFieldDepartment, "pivotGridFieldDepartment");
            pivotGridCustomTotal1.Format.FormatString = "n2";
            pivotGridCustomTotal1.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            pivotGridCustomTotal1.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            this.pivotGridFieldDepartment.CustomTotals.AddRange(new DevExpress.XtraPivotGrid.PivotGridCustomTotal[] {
            pivotGridCustomTotal1});
            this.pivotGridFieldDepartment.Name = "pivotGridFieldDepartment";
            this.pivotGridFieldDepartment.SortMode = DevExpress.XtraPivotGrid.PivotSortMode.DisplayText;
            this.pivotGridFieldDepartment.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            this.pivotGridFieldDepartment.TotalsVisibility = DevExpress.XtraPivotGrid.PivotTotalsVisibility.CustomTotals;
            this.pivotGridFieldDepartment.UnboundFieldName = "Department";
            // 
            // pivotGridFieldConception
            // 
            this.pivotGridFieldConception.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea 
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.pivotGridFieldConception.AreaIndex = 1;
            resources.ApplyResources(this.pivotGridFieldConception, "pivotGridFieldConception");
            pivotGridCustomTotal2.Format.FormatString = "n2";
            pivotGridCustomTotal2.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            pivotGridCustomTotal2.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            this.pivotGridFieldConception.CustomTotals.AddRange(new DevExpress.XtraPivotGrid.PivotGridCustomTotal[] {
            pivotGridCustomTotal2});
            this.pivotGridFieldConception.Name = "pivotGridFieldConception";
            this.pivotGridFieldConception.SortMode = DevExpress.XtraPivotGrid.PivotSortMode.DisplayText;
            this.pivotGridFieldConception.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            this.pivotGridFieldConception.TotalsVisibility = DevExpress.XtraPivotGrid.PivotTotalsVisibility.CustomTotals;
            // 
            // pivotGridFieldAccount
            // 
            this.pivotGridFieldAccount.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.pivotGridFieldAccount.AreaIndex = 0;
            resources.ApplyResources(this.pivotGridFieldAccount, "pivotGridFieldAccount");
            pivotGridCustomTotal3.Format.FormatString = "n2";
            pivotGridCustomTotal3.Format.FormatType = DevExpress.Utils.FormatType.Custom;
            pivotGridCustomTotal3.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            this.pivotGridFieldAccount.CustomTotals.AddRange(new DevExpress.XtraPivotGrid.PivotGridCustomTotal[] {
            pivotGridCustomTotal3});
            this.pivotGridFieldAccount.Name = "pivotGridFieldAccount";
            this.pivotGridFieldAccount.Options.AllowDrag = DevExpress.Utils.DefaultBoolean.False;
            this.pivotGridFieldAccount.SortMode = DevExpress.XtraPivotGrid.PivotSortMode.DisplayText;
            this.pivotGridFieldAccount.TotalsVisibility = DevExpress.XtraPivotGrid.PivotTotalsVisibility.CustomTotals;
            // 
            // pivotGridFieldSum
            // 
            this.pivotGridFieldSum.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridFieldSum.AreaIndex = 0;
            resources.ApplyResources(this.pivotGridFieldSum, "pivotGridFieldSum");
            this.pivotGridFieldSum.CellFormat.FormatString = "n2";
            this.pivotGridFieldSum.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pivotGridFieldSum.Name = "pivotGridFieldSum";
            this.pivotGridFieldSum.Options.AllowDrag = DevExpress.Utils.DefaultBoolean.False;
            this.pivotGridFieldSum.SortMode = DevExpress.XtraPivotGrid.PivotSortMode.DisplayText;
            this.pivotGridFieldSum.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            // 
            // pivotGridFieldCashFlowType
            // 
            this.pivotGridFieldCashFlowType.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea;
            this.pivotGridFieldCashFlowType.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.pivotGridFieldCashFlowType.AreaIndex = 0;
            resources.ApplyResources(this.pivotGridFieldCashFlowType, "pivotGridFieldCashFlowType");
            pivotGridCustomTotal4.Format.FormatString = "n2";
            pivotGridCustomTotal4.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            pivotGridCustomTotal4.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            this.pivotGridFieldCashFlowType.CustomTotals.AddRange(new DevExpress.XtraPivotGrid.PivotGridCustomTotal[] {
            pivotGridCustomTotal4});
            this.pivotGridFieldCashFlowType.Name = "pivotGridFieldCashFlowType";
            this.pivotGridFieldCashFlowType.SortMode = DevExpress.XtraPivotGrid.PivotSortMode.Custom;
            this.pivotGridFieldCashFlowType.Tag = "CashFlowType";
            this.pivotGridFieldCashFlowType.TotalsVisibility = DevExpress.XtraPivotGrid.PivotTotalsVisibility.CustomTotals;
            // 
            // pivotGridFieldCategory1
            // 
            this.pivotGridFieldCategory1.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea;
            this.pivotGridFieldCategory1.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.pivotGridFieldCategory1.AreaIndex = 1;
            resources.ApplyResources(this.pivotGridFieldCategory1, "pivotGridFieldCategory1");
            pivotGridCustomTotal5.Format.FormatString = "n2";
            pivotGridCustomTotal5.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            pivotGridCustomTotal5.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            this.pivotGridFieldCategory1.CustomTotals.AddRange(new DevExpress.XtraPivotGrid.PivotGridCustomTotal[] {
            pivotGridCustomTotal5});
            this.pivotGridFieldCategory1.Name = "pivotGridFieldCategory1";
            this.pivotGridFieldCategory1.Options.AllowExpand = DevExpress.Utils.DefaultBoolean.False;
            this.pivotGridFieldCategory1.SortMode = DevExpress.XtraPivotGrid.PivotSortMode.DisplayText;
            this.pivotGridFieldCategory1.Tag = "Category1";
            this.pivotGridFieldCategory1.TotalsVisibility = DevExpress.XtraPivotGrid.PivotTotalsVisibility.CustomTotals;
            // 
            // pivotGridFieldCategory2
            // 
            this.pivotGridFieldCategory2.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea;
            this.pivotGridFieldCategory2.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.pivotGridFieldCategory2.AreaIndex = 2;
            resources.ApplyResources(this.pivotGridFieldCategory2, "pivotGridFieldCategory2");
            pivotGridCustomTotal6.Format.FormatString = "n2";
            pivotGridCustomTotal6.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            pivotGridCustomTotal6.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            this.pivotGridFieldCategory2.CustomTotals.AddRange(new DevExpress.XtraPivotGrid.PivotGridCustomTotal[] {
            pivotGridCustomTotal6});
            this.pivotGridFieldCategory2.Name = "pivotGridFieldCategory2";
            this.pivotGridFieldCategory2.Options.AllowExpand = DevExpress.Utils.DefaultBoolean.False;
            this.pivotGridFieldCategory2.Tag = "Category2";
            this.pivotGridFieldCategory2.TotalsVisibility = DevExpress.XtraPivotGrid.PivotTotalsVisibility.CustomTotals;
            // 
            // pivotGridFieldCategory3
            // 
            this.pivotGridFieldCategory3.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea;
            this.pivotGridFieldCategory3.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.pivotGridFieldCategory3.AreaIndex = 3;
            resources.ApplyResources(this.pivotGridFieldCategory3, "pivotGridFieldCategory3");
            pivotGridCustomTotal7.Format.FormatString = "n2";
            pivotGridCustomTotal7.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            pivotGridCustomTotal7.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            this.pivotGridFieldCategory3.CustomTotals.AddRange(new DevExpress.XtraPivotGrid.PivotGridCustomTotal[] {
            pivotGridCustomTotal7});
            this.pivotGridFieldCategory3.Name = "pivotGridFieldCategory3";
            this.pivotGridFieldCategory3.Options.AllowExpand = DevExpress.Utils.DefaultBoolean.False;
            this.pivotGridFieldCategory3.Tag = "Category3";
            this.pivotGridFieldCategory3.TotalsVisibility = DevExpress.XtraPivotGrid.PivotTotalsVisibility.CustomTotals;
            // 
            // pivotGridFieldInOut
            // 
            this.pivotGridFieldInOut.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea;
            this.pivotGridFieldInOut.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.pivotGridFieldInOut.AreaIndex = 4;
            resources.ApplyResources(this.pivotGridFieldInOut, "pivotGridFieldInOut");
            pivotGridCustomTotal8.Format.FormatString = "n2";
            pivotGridCustomTotal8.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            pivotGridCustomTotal8.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            this.pivotGridFieldInOut.CustomTotals.AddRange(new DevExpress.XtraPivotGrid.PivotGridCustomTotal[] {
            pivotGridCustomTotal8});
            this.pivotGridFieldInOut.Name = "pivotGridFieldInOut";
            this.pivotGridFieldInOut.Options.AllowExpand = DevExpress.Utils.DefaultBoolean.False;
            this.pivotGridFieldInOut.Tag = "InOrOut";
            this.pivotGridFieldInOut.TotalsVisibility = DevExpress.XtraPivotGrid.PivotTotalsVisibility.CustomTotals;
            // 
            // pivotGridFieldCashFlowCategory
            // 
            this.pivotGridFieldCashFlowCategory.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea;
            this.pivotGridFieldCashFlowCategory.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.pivotGridFieldCashFlowCategory.AreaIndex = 0;
            resources.ApplyResources(this.pivotGridFieldCashFlowCategory, "pivotGridFieldCashFlowCategory");
            this.pivotGridFieldCashFlowCategory.Name = "pivotGridFieldCashFlowCategory";
            // 
            // CashFlowReport
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pivotReport);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "CashFlowReport";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupViewMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotReport)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		/// <summary>
		/// Панель компоновки элементов управления.
		/// </summary>
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private Common.PeriodControl periodControl;
		/// <summary>
		/// Кнопка "Обновить".
		/// </summary>
		private Framework.UI.Common.ActiveButton buttonRefresh;
		/// <summary>
		/// Кнопка "Выгрузить в Excel".
		/// </summary>
		private Common.ExcelExportControl excelExportControl;
		private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldDepartment;
		private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldConception;
		private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldAccount;
		private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldSum;
		private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldCashFlowCategory;
		private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldCashFlowType;
		private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldCategory1;
		private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldCategory2;
		private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldCategory3;
		private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldInOut;
        private Common.Controls.BrarovoPivotGrid.BrarovoPivotGrid pivotReport;
	    private DevExpress.XtraEditors.RadioGroup radioGroupViewMode;
		#endregion
	}
}
