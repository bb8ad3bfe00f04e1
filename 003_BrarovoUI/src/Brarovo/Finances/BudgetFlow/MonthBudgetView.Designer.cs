namespace Brarovo.Finances.BudgetFlow
{
    internal partial class MonthBudgetView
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
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            DevExpress.XtraPivotGrid.PivotGridCustomTotal pivotGridCustomTotal1 = new DevExpress.XtraPivotGrid.PivotGridCustomTotal();
            DevExpress.XtraPivotGrid.PivotGridCustomTotal pivotGridCustomTotal2 = new DevExpress.XtraPivotGrid.PivotGridCustomTotal();
            DevExpress.XtraPivotGrid.PivotGridCustomTotal pivotGridCustomTotal3 = new DevExpress.XtraPivotGrid.PivotGridCustomTotal();
            DevExpress.XtraPivotGrid.PivotGridCustomTotal pivotGridCustomTotal4 = new DevExpress.XtraPivotGrid.PivotGridCustomTotal();
            DevExpress.XtraPivotGrid.PivotGridCustomTotal pivotGridCustomTotal5 = new DevExpress.XtraPivotGrid.PivotGridCustomTotal();
            DevExpress.XtraPivotGrid.PivotGridCustomTotal pivotGridCustomTotal6 = new DevExpress.XtraPivotGrid.PivotGridCustomTotal();
            DevExpress.XtraPivotGrid.PivotGridCustomTotal pivotGridCustomTotal7 = new DevExpress.XtraPivotGrid.PivotGridCustomTotal();
            DevExpress.XtraCharts.XYDiagram xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.PointSeriesLabel pointSeriesLabel1 = new DevExpress.XtraCharts.PointSeriesLabel();
            DevExpress.XtraCharts.SplineSeriesView splineSeriesView1 = new DevExpress.XtraCharts.SplineSeriesView();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MonthBudgetView));
            this.splitContainerControl = new DevExpress.XtraEditors.SplitContainerControl();
            this.pivotGridBudget = new Brarovo.UI.Common.Controls.BrarovoPivotGrid.BrarovoPivotGrid();
            this.fieldDateFrom = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDepartmentName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldPlanValue = new DevExpress.XtraPivotGrid.PivotGridField();
            this.repositoryItemBrarovoTextEdit1 = new Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit();
            this.fieldFactValue = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldFactValueLastYear = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDifferenceValue = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDifferencePercentValue = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDifferencePercentValueLastYear = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldConception = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCategory1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCategory2 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCategory3 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCategory4 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCategory5 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.chartControlPanel = new Brarovo.UI.Common.ChartControlPanelSettings();
            this.chartControl = new DevExpress.XtraCharts.ChartControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.repositoryItemProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.checkEditShowFactLastYear = new DevExpress.XtraEditors.CheckEdit();
            this.btnCalculateFromYearBudget = new DevExpress.XtraEditors.SimpleButton();
            this.panelRefreshOkCancelApply = new Brarovo.UI.Common.BrarovoRefreshOkCancelApplyPanel();
            this.excelExportControl = new Brarovo.UI.Common.ExcelExportControl();
            this.labelPeriod = new System.Windows.Forms.Label();
            this.dateTimePickerYear = new System.Windows.Forms.DateTimePicker();
            this.labelComment = new System.Windows.Forms.Label();
            this.memoExEditComment = new DevExpress.XtraEditors.MemoExEdit();
            this.checkEditProcessed = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditShowFact = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditShowDifference = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditHideZeroPlanAndFactRows = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditWeek = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditShowChart = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditColumnTotalsLocation = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).BeginInit();
            this.splitContainerControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridBudget)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBrarovoTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(splineSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).BeginInit();
            this.tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowFactLastYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoExEditComment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditProcessed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowFact.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowDifference.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditHideZeroPlanAndFactRows.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditWeek.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowChart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditColumnTotalsLocation.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl
            // 
            this.tableLayoutPanel.SetColumnSpan(this.splitContainerControl, 8);
            resources.ApplyResources(this.splitContainerControl, "splitContainerControl");
            this.splitContainerControl.Horizontal = false;
            this.splitContainerControl.Name = "splitContainerControl";
            this.splitContainerControl.Panel1.Controls.Add(this.pivotGridBudget);
            this.splitContainerControl.Panel2.Controls.Add(this.layoutControl);
            this.splitContainerControl.SplitterPosition = 359;
            // 
            // pivotGridBudget
            // 
            this.pivotGridBudget.Appearance.CustomTotalCell.BackColor = ((System.Drawing.Color)(resources.GetObject("pivotGridBudget.Appearance.CustomTotalCell.BackColor")));
            this.pivotGridBudget.Appearance.CustomTotalCell.Options.UseBackColor = true;
            this.pivotGridBudget.Appearance.CustomTotalCell.Options.UseFont = true;
            this.pivotGridBudget.Appearance.GrandTotalCell.Options.UseBackColor = true;
            resources.ApplyResources(this.pivotGridBudget, "pivotGridBudget");
            this.pivotGridBudget.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.fieldDateFrom,
            this.fieldDepartmentName,
            this.fieldPlanValue,
            this.fieldFactValue,
            this.fieldFactValueLastYear,
            this.fieldDifferenceValue,
            this.fieldDifferencePercentValue,
            this.fieldDifferencePercentValueLastYear,
            this.fieldConception,
            this.fieldCategory1,
            this.fieldCategory2,
            this.fieldCategory3,
            this.fieldCategory4,
            this.fieldCategory5});
            this.pivotGridBudget.MaxRowAreaColumnWidthInTreeMode = 30;
            this.pivotGridBudget.MergeEmptyCellsInRowHeaderArea = false;
            this.pivotGridBudget.Name = "pivotGridBudget";
            this.pivotGridBudget.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseUp;
            this.pivotGridBudget.OptionsChartDataSource.FieldValuesProvideMode = DevExpress.XtraPivotGrid.PivotChartFieldValuesProvideMode.DisplayText;
            this.pivotGridBudget.OptionsChartDataSource.UpdateDelay = 500;
            this.pivotGridBudget.OptionsCustomization.AllowCustomizationForm = false;
            this.pivotGridBudget.OptionsCustomization.AllowDragInCustomizationForm = false;
            this.pivotGridBudget.OptionsData.DataFieldUnboundExpressionMode = DevExpress.XtraPivotGrid.DataFieldUnboundExpressionMode.UseSummaryValues;
            this.pivotGridBudget.OptionsView.ColumnTotalsLocation = DevExpress.XtraPivotGrid.PivotTotalsLocation.Far;
            this.pivotGridBudget.OptionsView.ShowColumnGrandTotals = false;
            this.pivotGridBudget.OptionsView.ShowCustomTotalsForSingleValues = true;
            this.pivotGridBudget.OptionsView.ShowDataHeaders = false;
            this.pivotGridBudget.TreeMode = false;
            this.pivotGridBudget.FieldAreaChanging += new DevExpress.XtraPivotGrid.PivotAreaChangingEventHandler(this.pivotGridBudget_FieldAreaChanging);
            this.pivotGridBudget.CustomUnboundFieldData += new DevExpress.XtraPivotGrid.CustomFieldDataEventHandler(this.pivotGridBudget_CustomUnboundFieldData);
            this.pivotGridBudget.CustomSummary += new DevExpress.XtraPivotGrid.PivotGridCustomSummaryEventHandler(this.pivotGridBudget_CustomSummary);
            this.pivotGridBudget.CustomFieldSort += new DevExpress.XtraPivotGrid.PivotGridCustomFieldSortEventHandler(this.pivotGridBudget_CustomFieldSort);
            this.pivotGridBudget.FieldAreaChanged += new DevExpress.XtraPivotGrid.PivotFieldEventHandler(this.pivotGridBudget_FieldAreaChanged);
            this.pivotGridBudget.FieldValueDisplayText += new DevExpress.XtraPivotGrid.PivotFieldDisplayTextEventHandler(this.pivotGridBudget_FieldValueDisplayText);
            this.pivotGridBudget.CustomChartDataSourceRows += new DevExpress.XtraPivotGrid.PivotCustomChartDataSourceRowsEventHandler(this.pivotGridBudget_CustomChartDataSourceRows);
            this.pivotGridBudget.CustomCellValue += new System.EventHandler<DevExpress.XtraPivotGrid.PivotCellValueEventArgs>(this.pivotGridBudget_CustomCellValue);
            this.pivotGridBudget.EditValueChanged += new DevExpress.XtraPivotGrid.EditValueChangedEventHandler(this.pivotGridBudget_EditValueChanged);
            this.pivotGridBudget.ShowingEditor += new System.EventHandler<DevExpress.XtraPivotGrid.CancelPivotCellEditEventArgs>(this.pivotGridBudget_ShowingEditor);
            // 
            // fieldDateFrom
            // 
            this.fieldDateFrom.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea;
            this.fieldDateFrom.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldDateFrom.AreaIndex = 0;
            resources.ApplyResources(this.fieldDateFrom, "fieldDateFrom");
            pivotGridCustomTotal1.Format.FormatString = "n2";
            pivotGridCustomTotal1.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            pivotGridCustomTotal1.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            this.fieldDateFrom.CustomTotals.AddRange(new DevExpress.XtraPivotGrid.PivotGridCustomTotal[] {
            pivotGridCustomTotal1});
            this.fieldDateFrom.Name = "fieldDateFrom";
            this.fieldDateFrom.Tag = "DateFrom";
            this.fieldDateFrom.TotalsVisibility = DevExpress.XtraPivotGrid.PivotTotalsVisibility.CustomTotals;
            this.fieldDateFrom.UnboundFieldName = "fieldDateFrom";
            this.fieldDateFrom.ValueFormat.FormatString = "d-ddd";
            this.fieldDateFrom.ValueFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            // 
            // fieldDepartmentName
            // 
            this.fieldDepartmentName.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.fieldDepartmentName.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldDepartmentName.AreaIndex = 0;
            resources.ApplyResources(this.fieldDepartmentName, "fieldDepartmentName");
            this.fieldDepartmentName.Name = "fieldDepartmentName";
            this.fieldDepartmentName.Options.AllowExpand = DevExpress.Utils.DefaultBoolean.False;
            this.fieldDepartmentName.Tag = "Department";
            this.fieldDepartmentName.TotalsVisibility = DevExpress.XtraPivotGrid.PivotTotalsVisibility.None;
            this.fieldDepartmentName.UnboundFieldName = "fieldDepartment";
            // 
            // fieldPlanValue
            // 
            this.fieldPlanValue.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldPlanValue.AreaIndex = 0;
            resources.ApplyResources(this.fieldPlanValue, "fieldPlanValue");
            this.fieldPlanValue.CellFormat.FormatString = "n2";
            this.fieldPlanValue.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldPlanValue.FieldEdit = this.repositoryItemBrarovoTextEdit1;
            this.fieldPlanValue.Name = "fieldPlanValue";
            this.fieldPlanValue.Options.AllowDrag = DevExpress.Utils.DefaultBoolean.False;
            this.fieldPlanValue.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.fieldPlanValue.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            this.fieldPlanValue.UnboundFieldName = "PlanValue";
            // 
            // repositoryItemBrarovoTextEdit1
            // 
            this.repositoryItemBrarovoTextEdit1.AllowNegativNumber = false;
            this.repositoryItemBrarovoTextEdit1.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            resources.ApplyResources(this.repositoryItemBrarovoTextEdit1, "repositoryItemBrarovoTextEdit1");
            this.repositoryItemBrarovoTextEdit1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.repositoryItemBrarovoTextEdit1.DataType = Brarovo.Framework.UI.Common.DataType.Decimal;
            this.repositoryItemBrarovoTextEdit1.DisplayFormat.FormatString = "n2";
            this.repositoryItemBrarovoTextEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemBrarovoTextEdit1.EditFormat.FormatString = "n2";
            this.repositoryItemBrarovoTextEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemBrarovoTextEdit1.Mask.EditMask = resources.GetString("repositoryItemBrarovoTextEdit1.Mask.EditMask");
            this.repositoryItemBrarovoTextEdit1.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemBrarovoTextEdit1.Mask.MaskType")));
            this.repositoryItemBrarovoTextEdit1.MinDecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.repositoryItemBrarovoTextEdit1.Name = "repositoryItemBrarovoTextEdit1";
            // 
            // fieldFactValue
            // 
            this.fieldFactValue.Appearance.Cell.BackColor = ((System.Drawing.Color)(resources.GetObject("fieldFactValue.Appearance.Cell.BackColor")));
            this.fieldFactValue.Appearance.Cell.Options.UseBackColor = true;
            this.fieldFactValue.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldFactValue.AreaIndex = 1;
            resources.ApplyResources(this.fieldFactValue, "fieldFactValue");
            this.fieldFactValue.CellFormat.FormatString = "n2";
            this.fieldFactValue.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldFactValue.Name = "fieldFactValue";
            this.fieldFactValue.Options.AllowDrag = DevExpress.Utils.DefaultBoolean.False;
            this.fieldFactValue.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.fieldFactValue.Options.ReadOnly = true;
            this.fieldFactValue.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            this.fieldFactValue.UnboundFieldName = "FactValue";
            // 
            // fieldFactValueLastYear
            // 
            this.fieldFactValueLastYear.Appearance.Cell.BackColor = ((System.Drawing.Color)(resources.GetObject("fieldFactValueLastYear.Appearance.Cell.BackColor")));
            this.fieldFactValueLastYear.Appearance.Cell.Options.UseBackColor = true;
            this.fieldFactValueLastYear.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldFactValueLastYear.AreaIndex = 2;
            resources.ApplyResources(this.fieldFactValueLastYear, "fieldFactValueLastYear");
            this.fieldFactValueLastYear.CellFormat.FormatString = "n2";
            this.fieldFactValueLastYear.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldFactValueLastYear.Name = "fieldFactValueLastYear";
            this.fieldFactValueLastYear.Options.AllowDrag = DevExpress.Utils.DefaultBoolean.False;
            this.fieldFactValueLastYear.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.fieldFactValueLastYear.Options.ReadOnly = true;
            this.fieldFactValueLastYear.UnboundFieldName = "FactValueLastYear";
            // 
            // fieldDifferenceValue
            // 
            this.fieldDifferenceValue.Appearance.Cell.BackColor = ((System.Drawing.Color)(resources.GetObject("fieldDifferenceValue.Appearance.Cell.BackColor")));
            this.fieldDifferenceValue.Appearance.Cell.Options.UseBackColor = true;
            this.fieldDifferenceValue.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldDifferenceValue.AreaIndex = 3;
            resources.ApplyResources(this.fieldDifferenceValue, "fieldDifferenceValue");
            this.fieldDifferenceValue.CellFormat.FormatString = "n2";
            this.fieldDifferenceValue.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldDifferenceValue.Name = "fieldDifferenceValue";
            this.fieldDifferenceValue.Options.AllowDrag = DevExpress.Utils.DefaultBoolean.False;
            this.fieldDifferenceValue.Options.ReadOnly = true;
            this.fieldDifferenceValue.Options.ShowUnboundExpressionMenu = true;
            this.fieldDifferenceValue.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            this.fieldDifferenceValue.ToolTips.HeaderText = resources.GetString("fieldDifferenceValue.ToolTips.HeaderText");
            this.fieldDifferenceValue.ToolTips.ValueText = resources.GetString("fieldDifferenceValue.ToolTips.ValueText");
            this.fieldDifferenceValue.UnboundFieldName = "fieldDifferenceValue";
            this.fieldDifferenceValue.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // fieldDifferencePercentValue
            // 
            this.fieldDifferencePercentValue.Appearance.Cell.BackColor = ((System.Drawing.Color)(resources.GetObject("fieldDifferencePercentValue.Appearance.Cell.BackColor")));
            this.fieldDifferencePercentValue.Appearance.Cell.Options.UseBackColor = true;
            this.fieldDifferencePercentValue.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldDifferencePercentValue.AreaIndex = 4;
            resources.ApplyResources(this.fieldDifferencePercentValue, "fieldDifferencePercentValue");
            this.fieldDifferencePercentValue.CellFormat.FormatString = "{0:n2}%";
            this.fieldDifferencePercentValue.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldDifferencePercentValue.Name = "fieldDifferencePercentValue";
            this.fieldDifferencePercentValue.Options.AllowDrag = DevExpress.Utils.DefaultBoolean.False;
            this.fieldDifferencePercentValue.Options.ReadOnly = true;
            this.fieldDifferencePercentValue.Options.ShowUnboundExpressionMenu = true;
            this.fieldDifferencePercentValue.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            this.fieldDifferencePercentValue.ToolTips.HeaderText = resources.GetString("fieldDifferencePercentValue.ToolTips.HeaderText");
            this.fieldDifferencePercentValue.ToolTips.ValueText = resources.GetString("fieldDifferencePercentValue.ToolTips.ValueText");
            this.fieldDifferencePercentValue.UnboundFieldName = "fieldDifferencePercentValue";
            this.fieldDifferencePercentValue.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // fieldDifferencePercentValueLastYear
            // 
            this.fieldDifferencePercentValueLastYear.Appearance.Cell.BackColor = ((System.Drawing.Color)(resources.GetObject("fieldDifferencePercentValueLastYear.Appearance.Cell.BackColor")));
            this.fieldDifferencePercentValueLastYear.Appearance.Cell.Options.UseBackColor = true;
            this.fieldDifferencePercentValueLastYear.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldDifferencePercentValueLastYear.AreaIndex = 5;
            resources.ApplyResources(this.fieldDifferencePercentValueLastYear, "fieldDifferencePercentValueLastYear");
            this.fieldDifferencePercentValueLastYear.CellFormat.FormatString = "{0:n2}%";
            this.fieldDifferencePercentValueLastYear.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldDifferencePercentValueLastYear.Name = "fieldDifferencePercentValueLastYear";
            this.fieldDifferencePercentValueLastYear.Options.AllowDrag = DevExpress.Utils.DefaultBoolean.False;
            this.fieldDifferencePercentValueLastYear.Options.ReadOnly = true;
            this.fieldDifferencePercentValueLastYear.Options.ShowUnboundExpressionMenu = true;
            this.fieldDifferencePercentValueLastYear.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            this.fieldDifferencePercentValueLastYear.ToolTips.HeaderText = resources.GetString("fieldDifferencePercentValueLastYear.ToolTips.HeaderText");
            this.fieldDifferencePercentValueLastYear.ToolTips.ValueText = resources.GetString("fieldDifferencePercentValueLastYear.ToolTips.ValueText");
            this.fieldDifferencePercentValueLastYear.UnboundFieldName = "fieldDifferencePercentValueLastYear";
            this.fieldDifferencePercentValueLastYear.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // fieldConception
            // 
            this.fieldConception.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.fieldConception.AreaIndex = 0;
            resources.ApplyResources(this.fieldConception, "fieldConception");
            pivotGridCustomTotal2.Format.FormatString = "n2";
            pivotGridCustomTotal2.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            pivotGridCustomTotal2.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            this.fieldConception.CustomTotals.AddRange(new DevExpress.XtraPivotGrid.PivotGridCustomTotal[] {
            pivotGridCustomTotal2});
            this.fieldConception.Name = "fieldConception";
            this.fieldConception.Tag = "Conception";
            this.fieldConception.TotalsVisibility = DevExpress.XtraPivotGrid.PivotTotalsVisibility.CustomTotals;
            this.fieldConception.UnboundFieldName = "fieldConception";
            this.fieldConception.Visible = false;
            // 
            // fieldCategory1
            // 
            this.fieldCategory1.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.fieldCategory1.AreaIndex = 0;
            resources.ApplyResources(this.fieldCategory1, "fieldCategory1");
            pivotGridCustomTotal3.Format.FormatString = "n2";
            pivotGridCustomTotal3.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            pivotGridCustomTotal3.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            this.fieldCategory1.CustomTotals.AddRange(new DevExpress.XtraPivotGrid.PivotGridCustomTotal[] {
            pivotGridCustomTotal3});
            this.fieldCategory1.Name = "fieldCategory1";
            this.fieldCategory1.Tag = "Category1";
            this.fieldCategory1.TotalsVisibility = DevExpress.XtraPivotGrid.PivotTotalsVisibility.CustomTotals;
            this.fieldCategory1.UnboundFieldName = "fieldCategory1";
            this.fieldCategory1.Visible = false;
            // 
            // fieldCategory2
            // 
            this.fieldCategory2.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.fieldCategory2.AreaIndex = 0;
            resources.ApplyResources(this.fieldCategory2, "fieldCategory2");
            pivotGridCustomTotal4.Format.FormatString = "n2";
            pivotGridCustomTotal4.Format.FormatType = DevExpress.Utils.FormatType.Custom;
            pivotGridCustomTotal4.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            this.fieldCategory2.CustomTotals.AddRange(new DevExpress.XtraPivotGrid.PivotGridCustomTotal[] {
            pivotGridCustomTotal4});
            this.fieldCategory2.Name = "fieldCategory2";
            this.fieldCategory2.Tag = "Category2";
            this.fieldCategory2.TotalsVisibility = DevExpress.XtraPivotGrid.PivotTotalsVisibility.CustomTotals;
            this.fieldCategory2.UnboundFieldName = "fieldCategory2";
            this.fieldCategory2.Visible = false;
            // 
            // fieldCategory3
            // 
            this.fieldCategory3.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.fieldCategory3.AreaIndex = 0;
            resources.ApplyResources(this.fieldCategory3, "fieldCategory3");
            pivotGridCustomTotal5.Format.FormatString = "n2";
            pivotGridCustomTotal5.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            pivotGridCustomTotal5.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            this.fieldCategory3.CustomTotals.AddRange(new DevExpress.XtraPivotGrid.PivotGridCustomTotal[] {
            pivotGridCustomTotal5});
            this.fieldCategory3.Name = "fieldCategory3";
            this.fieldCategory3.Tag = "Category3";
            this.fieldCategory3.TotalsVisibility = DevExpress.XtraPivotGrid.PivotTotalsVisibility.CustomTotals;
            this.fieldCategory3.UnboundFieldName = "fieldCategory3";
            this.fieldCategory3.Visible = false;
            // 
            // fieldCategory4
            // 
            this.fieldCategory4.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.fieldCategory4.AreaIndex = 0;
            resources.ApplyResources(this.fieldCategory4, "fieldCategory4");
            pivotGridCustomTotal6.Format.FormatString = "n2";
            pivotGridCustomTotal6.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            pivotGridCustomTotal6.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            this.fieldCategory4.CustomTotals.AddRange(new DevExpress.XtraPivotGrid.PivotGridCustomTotal[] {
            pivotGridCustomTotal6});
            this.fieldCategory4.Name = "fieldCategory4";
            this.fieldCategory4.Tag = "Category4";
            this.fieldCategory4.TotalsVisibility = DevExpress.XtraPivotGrid.PivotTotalsVisibility.CustomTotals;
            this.fieldCategory4.UnboundFieldName = "fieldCategory4";
            this.fieldCategory4.Visible = false;
            // 
            // fieldCategory5
            // 
            this.fieldCategory5.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.fieldCategory5.AreaIndex = 0;
            resources.ApplyResources(this.fieldCategory5, "fieldCategory5");
            pivotGridCustomTotal7.Format.FormatString = "n2";
            pivotGridCustomTotal7.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            pivotGridCustomTotal7.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            this.fieldCategory5.CustomTotals.AddRange(new DevExpress.XtraPivotGrid.PivotGridCustomTotal[] {
            pivotGridCustomTotal7});
            this.fieldCategory5.Name = "fieldCategory5";
            this.fieldCategory5.Tag = "Category5";
            this.fieldCategory5.TotalsVisibility = DevExpress.XtraPivotGrid.PivotTotalsVisibility.CustomTotals;
            this.fieldCategory5.UnboundFieldName = "fieldCategory5";
            this.fieldCategory5.Visible = false;
            // 
            // layoutControl
            // 
            this.layoutControl.AllowCustomizationMenu = false;
            this.layoutControl.Controls.Add(this.chartControlPanel);
            this.layoutControl.Controls.Add(this.chartControl);
            resources.ApplyResources(this.layoutControl, "layoutControl");
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(626, 364, 250, 350);
            this.layoutControl.Root = this.layoutControlGroup1;
            // 
            // chartControlPanel
            // 
            this.chartControlPanel.ChartControl = this.chartControl;
            this.chartControlPanel.CurrentType = Brarovo.UI.Common.ViewTypeInfo.Spline;
            resources.ApplyResources(this.chartControlPanel, "chartControlPanel");
            this.chartControlPanel.IsChartTypeEnabled = true;
            this.chartControlPanel.IsCumulative = true;
            this.chartControlPanel.IsCumulativeEnabled = true;
            this.chartControlPanel.Name = "chartControlPanel";
            this.chartControlPanel.PieBarMode = false;
            this.chartControlPanel.ShowHint = true;
            this.chartControlPanel.UpdateChartTypeAutomatically = true;
            this.chartControlPanel.OnCummulativeChanged += new System.EventHandler(this.chartControlPanel_OnCummulativeChanged);
            // 
            // chartControl
            // 
            this.chartControl.CrosshairOptions.ArgumentLineColor = System.Drawing.Color.DeepSkyBlue;
            this.chartControl.CrosshairOptions.ShowOnlyInFocusedPane = false;
            this.chartControl.DataSource = this.pivotGridBudget;
            xyDiagram1.AxisX.Title.Text = resources.GetString("resource.Text");
            xyDiagram1.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram1.AxisX.WholeRange.AutoSideMargins = true;
            xyDiagram1.AxisY.Label.TextPattern = "{V:N0}";
            xyDiagram1.AxisY.Title.Text = resources.GetString("resource.Text1");
            xyDiagram1.AxisY.VisibleInPanesSerializable = "-1";
            xyDiagram1.AxisY.WholeRange.AutoSideMargins = true;
            this.chartControl.Diagram = xyDiagram1;
            this.chartControl.EmptyChartText.Text = resources.GetString("chartControl.EmptyChartText.Text");
            this.chartControl.Legend.AlignmentHorizontal = ((DevExpress.XtraCharts.LegendAlignmentHorizontal)(resources.GetObject("chartControl.Legend.AlignmentHorizontal")));
            this.chartControl.Legend.AlignmentVertical = ((DevExpress.XtraCharts.LegendAlignmentVertical)(resources.GetObject("chartControl.Legend.AlignmentVertical")));
            this.chartControl.Legend.MaxVerticalPercentage = 30D;
            resources.ApplyResources(this.chartControl, "chartControl");
            this.chartControl.Name = "chartControl";
            this.chartControl.SeriesDataMember = "Series";
            this.chartControl.SeriesSerializable = new DevExpress.XtraCharts.Series[0];
            this.chartControl.SeriesTemplate.ArgumentDataMember = "Arguments";
            this.chartControl.SeriesTemplate.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Qualitative;
            this.chartControl.SeriesTemplate.CrosshairLabelPattern = "{S} : {V:N2}";
            pointSeriesLabel1.LineVisibility = DevExpress.Utils.DefaultBoolean.True;
            pointSeriesLabel1.ResolveOverlappingMode = DevExpress.XtraCharts.ResolveOverlappingMode.Default;
            pointSeriesLabel1.TextPattern = "{V:N2}";
            this.chartControl.SeriesTemplate.Label = pointSeriesLabel1;
            this.chartControl.SeriesTemplate.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            this.chartControl.SeriesTemplate.LegendTextPattern = "{V:N2}";
            this.chartControl.SeriesTemplate.ValueDataMembersSerializable = "Values";
            splineSeriesView1.MarkerVisibility = DevExpress.Utils.DefaultBoolean.True;
            this.chartControl.SeriesTemplate.View = splineSeriesView1;
            this.chartControl.SmallChartText.Text = resources.GetString("chartControl.SmallChartText.Text");
            // 
            // layoutControlGroup1
            // 
            resources.ApplyResources(this.layoutControlGroup1, "layoutControlGroup1");
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1102, 169);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.chartControl;
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(941, 169);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.chartControlPanel;
            resources.ApplyResources(this.layoutControlItem2, "layoutControlItem2");
            this.layoutControlItem2.Location = new System.Drawing.Point(941, 0);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(154, 169);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(161, 169);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // repositoryItemProgressBar1
            // 
            this.repositoryItemProgressBar1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.repositoryItemProgressBar1.DisplayFormat.FormatString = "{0}%";
            this.repositoryItemProgressBar1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemProgressBar1.EditFormat.FormatString = "{0}%";
            this.repositoryItemProgressBar1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemProgressBar1.EndColor = System.Drawing.Color.LightSkyBlue;
            this.repositoryItemProgressBar1.ExportMode = DevExpress.XtraEditors.Repository.ExportMode.Value;
            this.repositoryItemProgressBar1.Maximum = 1000;
            this.repositoryItemProgressBar1.Name = "repositoryItemProgressBar1";
            this.repositoryItemProgressBar1.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Broken;
            this.repositoryItemProgressBar1.ShowTitle = true;
            this.repositoryItemProgressBar1.StartColor = System.Drawing.Color.SkyBlue;
            // 
            // tableLayoutPanel
            // 
            resources.ApplyResources(this.tableLayoutPanel, "tableLayoutPanel");
            this.tableLayoutPanel.Controls.Add(this.checkEditShowFactLastYear, 3, 0);
            this.tableLayoutPanel.Controls.Add(this.btnCalculateFromYearBudget, 4, 0);
            this.tableLayoutPanel.Controls.Add(this.panelRefreshOkCancelApply, 2, 3);
            this.tableLayoutPanel.Controls.Add(this.excelExportControl, 7, 0);
            this.tableLayoutPanel.Controls.Add(this.labelPeriod, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.dateTimePickerYear, 1, 0);
            this.tableLayoutPanel.Controls.Add(this.labelComment, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.memoExEditComment, 1, 1);
            this.tableLayoutPanel.Controls.Add(this.checkEditProcessed, 7, 4);
            this.tableLayoutPanel.Controls.Add(this.checkEditShowFact, 2, 0);
            this.tableLayoutPanel.Controls.Add(this.checkEditShowDifference, 2, 1);
            this.tableLayoutPanel.Controls.Add(this.checkEditHideZeroPlanAndFactRows, 4, 1);
            this.tableLayoutPanel.Controls.Add(this.checkEditWeek, 3, 1);
            this.tableLayoutPanel.Controls.Add(this.checkEditShowChart, 7, 1);
            this.tableLayoutPanel.Controls.Add(this.splitContainerControl, 0, 2);
            this.tableLayoutPanel.Controls.Add(this.checkEditColumnTotalsLocation, 5, 1);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            // 
            // checkEditShowFactLastYear
            // 
            this.checkEditShowFactLastYear.AutoSizeInLayoutControl = true;
            resources.ApplyResources(this.checkEditShowFactLastYear, "checkEditShowFactLastYear");
            this.checkEditShowFactLastYear.Name = "checkEditShowFactLastYear";
            this.checkEditShowFactLastYear.Properties.Caption = resources.GetString("checkEditShowFactLastYear.Properties.Caption");
            this.checkEditShowFactLastYear.CheckedChanged += new System.EventHandler(this.checkEditShowFactLastYear_CheckedChanged);
            // 
            // btnCalculateFromYearBudget
            // 
            resources.ApplyResources(this.btnCalculateFromYearBudget, "btnCalculateFromYearBudget");
            this.btnCalculateFromYearBudget.Name = "btnCalculateFromYearBudget";
            this.btnCalculateFromYearBudget.Click += new System.EventHandler(this.btnCalculateFromYearBudget_Click);
            // 
            // panelRefreshOkCancelApply
            // 
            resources.ApplyResources(this.panelRefreshOkCancelApply, "panelRefreshOkCancelApply");
            this.panelRefreshOkCancelApply.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("panelRefreshOkCancelApply.Appearance.BackColor")));
            this.panelRefreshOkCancelApply.Appearance.Options.UseBackColor = true;
            this.tableLayoutPanel.SetColumnSpan(this.panelRefreshOkCancelApply, 6);
            this.panelRefreshOkCancelApply.Name = "panelRefreshOkCancelApply";
            this.panelRefreshOkCancelApply.SetRefreshButtonBold = true;
            // 
            // excelExportControl
            // 
            resources.ApplyResources(this.excelExportControl, "excelExportControl");
            this.excelExportControl.Name = "excelExportControl";
            this.excelExportControl.BeforeExport += new System.Action(this.excelExportControl_BeforeExport);
            // 
            // labelPeriod
            // 
            resources.ApplyResources(this.labelPeriod, "labelPeriod");
            this.labelPeriod.Name = "labelPeriod";
            // 
            // dateTimePickerYear
            // 
            resources.ApplyResources(this.dateTimePickerYear, "dateTimePickerYear");
            this.dateTimePickerYear.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerYear.Name = "dateTimePickerYear";
            this.dateTimePickerYear.ShowUpDown = true;
            this.dateTimePickerYear.ValueChanged += new System.EventHandler(this.dateTimePickerYear_ValueChanged);
            // 
            // labelComment
            // 
            resources.ApplyResources(this.labelComment, "labelComment");
            this.labelComment.Name = "labelComment";
            // 
            // memoExEditComment
            // 
            resources.ApplyResources(this.memoExEditComment, "memoExEditComment");
            this.memoExEditComment.Name = "memoExEditComment";
            this.memoExEditComment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("memoExEditComment.Properties.Buttons"))))});
            this.memoExEditComment.Properties.MaxLength = 255;
            this.memoExEditComment.Properties.ShowIcon = false;
            this.memoExEditComment.EditValueChanged += new System.EventHandler(this.memoExEditComment_EditValueChanged);
            // 
            // checkEditProcessed
            // 
            resources.ApplyResources(this.checkEditProcessed, "checkEditProcessed");
            this.checkEditProcessed.Name = "checkEditProcessed";
            this.checkEditProcessed.Properties.Caption = resources.GetString("checkEditProcessed.Properties.Caption");
            this.checkEditProcessed.CheckedChanged += new System.EventHandler(this.checkEditProcessed_CheckedChanged);
            // 
            // checkEditShowFact
            // 
            this.checkEditShowFact.AutoSizeInLayoutControl = true;
            resources.ApplyResources(this.checkEditShowFact, "checkEditShowFact");
            this.checkEditShowFact.Name = "checkEditShowFact";
            this.checkEditShowFact.Properties.Caption = resources.GetString("checkEditShowFact.Properties.Caption");
            this.checkEditShowFact.CheckedChanged += new System.EventHandler(this.checkEditShowFact_CheckedChanged);
            // 
            // checkEditShowDifference
            // 
            resources.ApplyResources(this.checkEditShowDifference, "checkEditShowDifference");
            this.checkEditShowDifference.AutoSizeInLayoutControl = true;
            this.checkEditShowDifference.Name = "checkEditShowDifference";
            this.checkEditShowDifference.Properties.Caption = resources.GetString("checkEditShowDifference.Properties.Caption");
            this.checkEditShowDifference.CheckedChanged += new System.EventHandler(this.checkEditShowDifference_CheckedChanged);
            // 
            // checkEditHideZeroPlanAndFactRows
            // 
            this.checkEditHideZeroPlanAndFactRows.AutoSizeInLayoutControl = true;
            resources.ApplyResources(this.checkEditHideZeroPlanAndFactRows, "checkEditHideZeroPlanAndFactRows");
            this.checkEditHideZeroPlanAndFactRows.Name = "checkEditHideZeroPlanAndFactRows";
            this.checkEditHideZeroPlanAndFactRows.Properties.Caption = resources.GetString("checkEditHideZeroPlanAndFactRows.Properties.Caption");
            this.checkEditHideZeroPlanAndFactRows.CheckedChanged += new System.EventHandler(this.checkEditHideZeroPlanAndFactRows_CheckedChanged);
            // 
            // checkEditWeek
            // 
            this.checkEditWeek.AutoSizeInLayoutControl = true;
            resources.ApplyResources(this.checkEditWeek, "checkEditWeek");
            this.checkEditWeek.Name = "checkEditWeek";
            this.checkEditWeek.Properties.Caption = resources.GetString("checkEditWeek.Properties.Caption");
            this.checkEditWeek.CheckedChanged += new System.EventHandler(this.checkEditWeek_CheckedChanged);
            // 
            // checkEditShowChart
            // 
            this.checkEditShowChart.AutoSizeInLayoutControl = true;
            resources.ApplyResources(this.checkEditShowChart, "checkEditShowChart");
            this.checkEditShowChart.Name = "checkEditShowChart";
            this.checkEditShowChart.Properties.Caption = resources.GetString("checkEditShowChart.Properties.Caption");
            this.checkEditShowChart.CheckedChanged += new System.EventHandler(this.checkEditShowChart_CheckedChanged);
            // 
            // checkEditColumnTotalsLocation
            // 
            this.checkEditColumnTotalsLocation.AutoSizeInLayoutControl = true;
            resources.ApplyResources(this.checkEditColumnTotalsLocation, "checkEditColumnTotalsLocation");
            this.checkEditColumnTotalsLocation.Name = "checkEditColumnTotalsLocation";
            this.checkEditColumnTotalsLocation.Properties.Caption = resources.GetString("checkEditColumnTotalsLocation.Properties.Caption");
            this.checkEditColumnTotalsLocation.CheckedChanged += new System.EventHandler(this.checkEditColumnTotalsLocation_CheckedChanged);
            // 
            // MonthBudgetView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel);
            this.DoubleBuffered = true;
            this.MinimumSize = new System.Drawing.Size(952, 0);
            this.Name = "MonthBudgetView";
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).EndInit();
            this.splitContainerControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridBudget)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBrarovoTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(splineSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).EndInit();
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowFactLastYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoExEditComment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditProcessed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowFact.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowDifference.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditHideZeroPlanAndFactRows.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditWeek.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowChart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditColumnTotalsLocation.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        protected Brarovo.UI.Common.ExcelExportControl excelExportControl;
        private System.Windows.Forms.DateTimePicker dateTimePickerYear;
        private System.Windows.Forms.Label labelPeriod;
        private System.Windows.Forms.Label labelComment;
        protected DevExpress.XtraEditors.MemoExEdit memoExEditComment;
        protected DevExpress.XtraEditors.CheckEdit checkEditProcessed;
        protected Brarovo.UI.Common.BrarovoRefreshOkCancelApplyPanel panelRefreshOkCancelApply;
        protected DevExpress.XtraEditors.CheckEdit checkEditShowFact;
        protected DevExpress.XtraEditors.CheckEdit checkEditShowDifference;
        private Brarovo.UI.Common.Controls.BrarovoPivotGrid.BrarovoPivotGrid pivotGridBudget;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDateFrom;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDepartmentName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldPlanValue;
        private DevExpress.XtraPivotGrid.PivotGridField fieldFactValue;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDifferenceValue;
        private DevExpress.XtraPivotGrid.PivotGridField fieldConception;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDifferencePercentValue;
        private Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit repositoryItemBrarovoTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar1;
        protected DevExpress.XtraEditors.CheckEdit checkEditColumnTotalsLocation;
        internal DevExpress.XtraEditors.CheckEdit checkEditHideZeroPlanAndFactRows;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCategory1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCategory2;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCategory3;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCategory4;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCategory5;
        internal DevExpress.XtraEditors.CheckEdit checkEditWeek;
        public DevExpress.XtraEditors.SimpleButton btnCalculateFromYearBudget;
        protected DevExpress.XtraEditors.CheckEdit checkEditShowChart;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl;
        private DevExpress.XtraCharts.ChartControl chartControl;
        protected DevExpress.XtraEditors.CheckEdit checkEditShowFactLastYear;
        private DevExpress.XtraPivotGrid.PivotGridField fieldFactValueLastYear;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDifferencePercentValueLastYear;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private Brarovo.UI.Common.ChartControlPanelSettings chartControlPanel;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
    }
}
