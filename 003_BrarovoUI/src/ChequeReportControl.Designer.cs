namespace Brarovo.UI
{
	using System;

	partial class ChequeReportControl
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
			if ( disposing && ( components != null ) )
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChequeReportControl));
			DevExpress.XtraCharts.XYDiagram xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
			DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
			DevExpress.XtraCharts.PointSeriesLabel pointSeriesLabel1 = new DevExpress.XtraCharts.PointSeriesLabel();
			DevExpress.XtraCharts.SplineSeriesView splineSeriesView1 = new DevExpress.XtraCharts.SplineSeriesView();
			DevExpress.XtraCharts.PointSeriesLabel pointSeriesLabel2 = new DevExpress.XtraCharts.PointSeriesLabel();
			DevExpress.XtraCharts.SplineSeriesView splineSeriesView2 = new DevExpress.XtraCharts.SplineSeriesView();
			Brarovo.Framework.UI.Common.ActiveButton.SubscribedControlWrap activeButtonSubscribedControlWrap7 = new Brarovo.Framework.UI.Common.ActiveButton.SubscribedControlWrap();
			Brarovo.Framework.UI.Common.ActiveButton.SubscribedControlWrap activeButtonSubscribedControlWrap8 = new Brarovo.Framework.UI.Common.ActiveButton.SubscribedControlWrap();
			this.comboDetalization = new DevExpress.XtraEditors.ComboBoxEdit();
			this.splitContainerControl = new DevExpress.XtraEditors.SplitContainerControl();
			this.reportCheque = new Brarovo.UI.Common.ReportControl();
			this.layoutControlChart = new DevExpress.XtraLayout.LayoutControl();
			this.xtraScrollableControl = new DevExpress.XtraEditors.XtraScrollableControl();
			this.chartControl = new DevExpress.XtraCharts.ChartControl();
			this.checkedListBoxControlData = new DevExpress.XtraEditors.CheckedListBoxControl();
			this.chartControlPanelSettings = new Brarovo.UI.Common.ChartControlPanelSettings();
			this.layoutControlGroupChart = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItemChartSettings = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemDataType = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			this.tableLayoutHeaderControlsContainer = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutHeaderControlsRow2 = new System.Windows.Forms.TableLayoutPanel();
			this.checkEditShowDeletedDepartnets = new DevExpress.XtraEditors.CheckEdit();
			this.label1 = new System.Windows.Forms.Label();
			this.excelExport = new Brarovo.UI.Common.ExcelExportControl();
			this.radioOrderType = new DevExpress.XtraEditors.RadioGroup();
			this.labelCashRegistersTitle = new System.Windows.Forms.Label();
			this.listSelectorGroups = new Brarovo.Framework.UI.Common.DropDownListSelector();
			this.tableLayoutHeaderControlsRow1 = new System.Windows.Forms.TableLayoutPanel();
			this.checkEditShowChart = new DevExpress.XtraEditors.CheckEdit();
			this.labelDetalization = new DevExpress.XtraEditors.LabelControl();
			this.buttonRefresh = new Brarovo.Framework.UI.Common.ActiveButton();
			this.periodControlReportPeriod = new Brarovo.UI.Common.PeriodControl();
			( ( System.ComponentModel.ISupportInitialize )( this.comboDetalization.Properties ) ).BeginInit();
			( ( System.ComponentModel.ISupportInitialize )( this.splitContainerControl ) ).BeginInit();
			this.splitContainerControl.SuspendLayout();
			( ( System.ComponentModel.ISupportInitialize )( this.layoutControlChart ) ).BeginInit();
			this.layoutControlChart.SuspendLayout();
			this.xtraScrollableControl.SuspendLayout();
			( ( System.ComponentModel.ISupportInitialize )( this.chartControl ) ).BeginInit();
			( ( System.ComponentModel.ISupportInitialize )( xyDiagram1 ) ).BeginInit();
			( ( System.ComponentModel.ISupportInitialize )( series1 ) ).BeginInit();
			( ( System.ComponentModel.ISupportInitialize )( pointSeriesLabel1 ) ).BeginInit();
			( ( System.ComponentModel.ISupportInitialize )( splineSeriesView1 ) ).BeginInit();
			( ( System.ComponentModel.ISupportInitialize )( pointSeriesLabel2 ) ).BeginInit();
			( ( System.ComponentModel.ISupportInitialize )( splineSeriesView2 ) ).BeginInit();
			( ( System.ComponentModel.ISupportInitialize )( this.checkedListBoxControlData ) ).BeginInit();
			( ( System.ComponentModel.ISupportInitialize )( this.layoutControlGroupChart ) ).BeginInit();
			( ( System.ComponentModel.ISupportInitialize )( this.layoutControlItemChartSettings ) ).BeginInit();
			( ( System.ComponentModel.ISupportInitialize )( this.layoutControlItemDataType ) ).BeginInit();
			( ( System.ComponentModel.ISupportInitialize )( this.layoutControlItem1 ) ).BeginInit();
			this.tableLayoutHeaderControlsContainer.SuspendLayout();
			this.tableLayoutHeaderControlsRow2.SuspendLayout();
			( ( System.ComponentModel.ISupportInitialize )( this.checkEditShowDeletedDepartnets.Properties ) ).BeginInit();
			( ( System.ComponentModel.ISupportInitialize )( this.radioOrderType.Properties ) ).BeginInit();
			this.tableLayoutHeaderControlsRow1.SuspendLayout();
			( ( System.ComponentModel.ISupportInitialize )( this.checkEditShowChart.Properties ) ).BeginInit();
			this.SuspendLayout();
			// 
			// comboDetalization
			// 
			resources.ApplyResources(this.comboDetalization, "comboDetalization");
			this.comboDetalization.Name = "comboDetalization";
			this.comboDetalization.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboDetalization.Properties.Buttons"))))});
			this.comboDetalization.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.comboDetalization.SelectedIndexChanged += new System.EventHandler(this.comboDetalization_SelectedIndexChanged);
			// 
			// splitContainerControl
			// 
			resources.ApplyResources(this.splitContainerControl, "splitContainerControl");
			this.splitContainerControl.Horizontal = false;
			this.splitContainerControl.Name = "splitContainerControl";
			// 
			// splitContainerControl.Panel1
			// 
			this.splitContainerControl.Panel1.Controls.Add(this.reportCheque);
			this.splitContainerControl.Panel1.MinSize = 100;
			// 
			// splitContainerControl.Panel2
			// 
			this.splitContainerControl.Panel2.Controls.Add(this.layoutControlChart);
			this.splitContainerControl.Panel2.MinSize = 360;
			this.splitContainerControl.Panel2.SizeChanged += new System.EventHandler(this.splitContainerControl_Panel2_SizeChanged);
			this.splitContainerControl.SplitterPosition = 229;
			// 
			// reportCheque
			// 
			resources.ApplyResources(this.reportCheque, "reportCheque");
			this.reportCheque.FixMode = Brarovo.UI.Common.ReportColumnsFixMode.NO;
			this.reportCheque.MoneyFormat = null;
			this.reportCheque.Name = "reportCheque";
			this.reportCheque.SameWidth = false;
			this.reportCheque.ShowArrows = false;
			// 
			// layoutControlChart
			// 
			this.layoutControlChart.AllowCustomization = false;
			this.layoutControlChart.Controls.Add(this.xtraScrollableControl);
			this.layoutControlChart.Controls.Add(this.checkedListBoxControlData);
			this.layoutControlChart.Controls.Add(this.chartControlPanelSettings);
			resources.ApplyResources(this.layoutControlChart, "layoutControlChart");
			this.layoutControlChart.Name = "layoutControlChart";
			this.layoutControlChart.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(717, 368, 250, 350);
			this.layoutControlChart.OptionsView.UseDefaultDragAndDropRendering = false;
			this.layoutControlChart.Root = this.layoutControlGroupChart;
			// 
			// xtraScrollableControl
			// 
			this.xtraScrollableControl.Controls.Add(this.chartControl);
			resources.ApplyResources(this.xtraScrollableControl, "xtraScrollableControl");
			this.xtraScrollableControl.Name = "xtraScrollableControl";
			// 
			// chartControl
			// 
			resources.ApplyResources(this.chartControl, "chartControl");
			this.chartControl.CrosshairOptions.ArgumentLineColor = System.Drawing.Color.DeepSkyBlue;
			this.chartControl.CrosshairOptions.ShowOnlyInFocusedPane = false;
			// 
			// 
			// 
			xyDiagram1.AxisX.DateTimeScaleOptions.AutoGrid = false;
			xyDiagram1.AxisX.DateTimeScaleOptions.GridAlignment = DevExpress.XtraCharts.DateTimeGridAlignment.Month;
			xyDiagram1.AxisX.Label.TextPattern = "{A:d}";
			xyDiagram1.AxisX.Title.Text = resources.GetString("resource.Text");
			xyDiagram1.AxisX.VisibleInPanesSerializable = "-1";
			xyDiagram1.AxisX.WholeRange.AutoSideMargins = true;
			xyDiagram1.AxisY.Title.Text = resources.GetString("resource.Text1");
			xyDiagram1.AxisY.Title.Visible = true;
			xyDiagram1.AxisY.VisibleInPanesSerializable = "-1";
			xyDiagram1.AxisY.WholeRange.AutoSideMargins = true;
			xyDiagram1.LabelsResolveOverlappingMinIndent = 5;
			this.chartControl.Diagram = xyDiagram1;
			this.chartControl.EmptyChartText.Text = resources.GetString("chartControl.EmptyChartText.Text");
			this.chartControl.Name = "chartControl";
			this.chartControl.PaletteName = "Palette 1";
			this.chartControl.PaletteRepository.Add("Palette 1", new DevExpress.XtraCharts.Palette("Palette 1", DevExpress.XtraCharts.PaletteScaleMode.Repeat, new DevExpress.XtraCharts.PaletteEntry[] {
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(129)))), ((int)(((byte)(189))))), System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(90)))), ((int)(((byte)(136)))))),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(80)))), ((int)(((byte)(77))))), System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(52)))), ((int)(((byte)(49)))))),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(187)))), ((int)(((byte)(89))))), System.Drawing.Color.FromArgb(((int)(((byte)(111)))), ((int)(((byte)(137)))), ((int)(((byte)(56)))))),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(100)))), ((int)(((byte)(162))))), System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(69)))), ((int)(((byte)(115)))))),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.Gray, System.Drawing.Color.Gray),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(150)))), ((int)(((byte)(70))))), System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(101)))), ((int)(((byte)(9))))))}));
			this.chartControl.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series1};
			series1.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
			series1.CrosshairLabelPattern = "{S} : {V:N2}";
			pointSeriesLabel1.LineVisibility = DevExpress.Utils.DefaultBoolean.True;
			series1.Label = pointSeriesLabel1;
			series1.LegendTextPattern = "{A:d}";
			resources.ApplyResources(series1, "series1");
			series1.View = splineSeriesView1;
			this.chartControl.SeriesTemplate.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
			this.chartControl.SeriesTemplate.CrosshairLabelPattern = "{S} : {V:N2}";
			pointSeriesLabel2.LineVisibility = DevExpress.Utils.DefaultBoolean.True;
			pointSeriesLabel2.ResolveOverlappingMode = DevExpress.XtraCharts.ResolveOverlappingMode.JustifyAroundPoint;
			pointSeriesLabel2.TextPattern = "{V:N2}";
			this.chartControl.SeriesTemplate.Label = pointSeriesLabel2;
			this.chartControl.SeriesTemplate.LegendTextPattern = "{V:N2}";
			this.chartControl.SeriesTemplate.View = splineSeriesView2;
			this.chartControl.SmallChartText.Text = resources.GetString("chartControl.SmallChartText.Text");
			// 
			// checkedListBoxControlData
			// 
			this.checkedListBoxControlData.CheckOnClick = true;
			resources.ApplyResources(this.checkedListBoxControlData, "checkedListBoxControlData");
			this.checkedListBoxControlData.Name = "checkedListBoxControlData";
			this.checkedListBoxControlData.StyleController = this.layoutControlChart;
			this.checkedListBoxControlData.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.checkedListBoxControlData_ItemCheck);
			// 
			// chartControlPanelSettings
			// 
			this.chartControlPanelSettings.ChartControl = this.chartControl;
			this.chartControlPanelSettings.IsChartTypeEnabled = true;
			this.chartControlPanelSettings.IsCumulative = false;
			this.chartControlPanelSettings.IsCumulativeEnabled = true;
			resources.ApplyResources(this.chartControlPanelSettings, "chartControlPanelSettings");
			this.chartControlPanelSettings.Name = "chartControlPanelSettings";
			this.chartControlPanelSettings.PieBarMode = false;
			this.chartControlPanelSettings.UpdateChartTypeAutomatically = true;
			this.chartControlPanelSettings.OnCummulativeChanged += new System.EventHandler(this.chartControlPanelSettings_OnCummulativeChanged);
			this.chartControlPanelSettings.OnChartTypeChanged += new System.EventHandler(this.chartControlPanelSettings_OnChartTypeChanged);
			// 
			// layoutControlGroupChart
			// 
			resources.ApplyResources(this.layoutControlGroupChart, "layoutControlGroupChart");
			this.layoutControlGroupChart.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
			this.layoutControlGroupChart.GroupBordersVisible = false;
			this.layoutControlGroupChart.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemChartSettings,
            this.layoutControlItemDataType,
            this.layoutControlItem1});
			this.layoutControlGroupChart.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroupChart.Name = "layoutControlGroupChart";
			this.layoutControlGroupChart.Size = new System.Drawing.Size(987, 360);
			this.layoutControlGroupChart.TextVisible = false;
			// 
			// layoutControlItemChartSettings
			// 
			this.layoutControlItemChartSettings.Control = this.chartControlPanelSettings;
			resources.ApplyResources(this.layoutControlItemChartSettings, "layoutControlItemChartSettings");
			this.layoutControlItemChartSettings.Location = new System.Drawing.Point(822, 115);
			this.layoutControlItemChartSettings.MaxSize = new System.Drawing.Size(165, 0);
			this.layoutControlItemChartSettings.MinSize = new System.Drawing.Size(165, 5);
			this.layoutControlItemChartSettings.Name = "layoutControlItemChartSettings";
			this.layoutControlItemChartSettings.Size = new System.Drawing.Size(165, 245);
			this.layoutControlItemChartSettings.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItemChartSettings.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemChartSettings.TextVisible = false;
			// 
			// layoutControlItemDataType
			// 
			this.layoutControlItemDataType.Control = this.checkedListBoxControlData;
			resources.ApplyResources(this.layoutControlItemDataType, "layoutControlItemDataType");
			this.layoutControlItemDataType.Location = new System.Drawing.Point(822, 0);
			this.layoutControlItemDataType.MaxSize = new System.Drawing.Size(165, 0);
			this.layoutControlItemDataType.MinSize = new System.Drawing.Size(165, 4);
			this.layoutControlItemDataType.Name = "layoutControlItemDataType";
			this.layoutControlItemDataType.Size = new System.Drawing.Size(165, 115);
			this.layoutControlItemDataType.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItemDataType.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemDataType.TextVisible = false;
			// 
			// layoutControlItem1
			// 
			this.layoutControlItem1.Control = this.xtraScrollableControl;
			resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
			this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Size = new System.Drawing.Size(822, 360);
			this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem1.TextVisible = false;
			// 
			// tableLayoutHeaderControlsContainer
			// 
			resources.ApplyResources(this.tableLayoutHeaderControlsContainer, "tableLayoutHeaderControlsContainer");
			this.tableLayoutHeaderControlsContainer.Controls.Add(this.tableLayoutHeaderControlsRow2, 0, 1);
			this.tableLayoutHeaderControlsContainer.Controls.Add(this.tableLayoutHeaderControlsRow1, 0, 0);
			this.tableLayoutHeaderControlsContainer.Name = "tableLayoutHeaderControlsContainer";
			// 
			// tableLayoutHeaderControlsRow2
			// 
			resources.ApplyResources(this.tableLayoutHeaderControlsRow2, "tableLayoutHeaderControlsRow2");
			this.tableLayoutHeaderControlsRow2.Controls.Add(this.checkEditShowDeletedDepartnets, 5, 0);
			this.tableLayoutHeaderControlsRow2.Controls.Add(this.label1, 0, 0);
			this.tableLayoutHeaderControlsRow2.Controls.Add(this.excelExport, 6, 0);
			this.tableLayoutHeaderControlsRow2.Controls.Add(this.radioOrderType, 1, 0);
			this.tableLayoutHeaderControlsRow2.Controls.Add(this.labelCashRegistersTitle, 3, 0);
			this.tableLayoutHeaderControlsRow2.Controls.Add(this.listSelectorGroups, 4, 0);
			this.tableLayoutHeaderControlsRow2.Name = "tableLayoutHeaderControlsRow2";
			// 
			// checkEditShowDeletedDepartnets
			// 
			this.checkEditShowDeletedDepartnets.AutoSizeInLayoutControl = true;
			resources.ApplyResources(this.checkEditShowDeletedDepartnets, "checkEditShowDeletedDepartnets");
			this.checkEditShowDeletedDepartnets.Name = "checkEditShowDeletedDepartnets";
			this.checkEditShowDeletedDepartnets.Properties.AutoWidth = true;
			this.checkEditShowDeletedDepartnets.Properties.Caption = resources.GetString("checkEditShowDeletedDepartnets.Properties.Caption");
			this.checkEditShowDeletedDepartnets.CheckedChanged += new System.EventHandler(this.checkEditShowDeletedDepartnets_CheckedChanged);
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// excelExport
			// 
			resources.ApplyResources(this.excelExport, "excelExport");
			this.excelExport.Name = "excelExport";
			// 
			// radioOrderType
			// 
			resources.ApplyResources(this.radioOrderType, "radioOrderType");
			this.radioOrderType.Name = "radioOrderType";
			this.radioOrderType.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("radioOrderType.Properties.Appearance.BackColor")));
			this.radioOrderType.Properties.Appearance.Options.UseBackColor = true;
			this.radioOrderType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.radioOrderType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetString("radioOrderType.Properties.Items"), resources.GetString("radioOrderType.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetString("radioOrderType.Properties.Items2"), resources.GetString("radioOrderType.Properties.Items3")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetString("radioOrderType.Properties.Items4"), resources.GetString("radioOrderType.Properties.Items5"))});
			// 
			// labelCashRegistersTitle
			// 
			resources.ApplyResources(this.labelCashRegistersTitle, "labelCashRegistersTitle");
			this.labelCashRegistersTitle.Name = "labelCashRegistersTitle";
			// 
			// listSelectorGroups
			// 
			resources.ApplyResources(this.listSelectorGroups, "listSelectorGroups");
			this.listSelectorGroups.IsNeedSelectAll = true;
			this.listSelectorGroups.Name = "listSelectorGroups";
			this.listSelectorGroups.NeedCheckAll = false;
			// 
			// tableLayoutHeaderControlsRow1
			// 
			resources.ApplyResources(this.tableLayoutHeaderControlsRow1, "tableLayoutHeaderControlsRow1");
			this.tableLayoutHeaderControlsRow1.Controls.Add(this.periodControlReportPeriod, 0, 0);
			this.tableLayoutHeaderControlsRow1.Controls.Add(this.checkEditShowChart, 3, 0);
			this.tableLayoutHeaderControlsRow1.Controls.Add(this.labelDetalization, 1, 0);
			this.tableLayoutHeaderControlsRow1.Controls.Add(this.buttonRefresh, 4, 0);
			this.tableLayoutHeaderControlsRow1.Controls.Add(this.comboDetalization, 2, 0);
			this.tableLayoutHeaderControlsRow1.Name = "tableLayoutHeaderControlsRow1";
			// 
			// checkEditShowChart
			// 
			resources.ApplyResources(this.checkEditShowChart, "checkEditShowChart");
			this.checkEditShowChart.AutoSizeInLayoutControl = true;
			this.checkEditShowChart.Name = "checkEditShowChart";
			this.checkEditShowChart.Properties.Caption = resources.GetString("checkEditShowChart.Properties.Caption");
			this.checkEditShowChart.CheckedChanged += new System.EventHandler(this.checkEditShowChart_CheckedChanged);
			// 
			// labelDetalization
			// 
			resources.ApplyResources(this.labelDetalization, "labelDetalization");
			this.labelDetalization.Name = "labelDetalization";
			// 
			// buttonRefresh
			// 
			resources.ApplyResources(this.buttonRefresh, "buttonRefresh");
			this.buttonRefresh.Name = "buttonRefresh";
			activeButtonSubscribedControlWrap7.SubscribedControl = this.periodControlReportPeriod;
			activeButtonSubscribedControlWrap8.SubscribedControl = this.comboDetalization;
			this.buttonRefresh.SubscribedControls = new Brarovo.Framework.UI.Common.ActiveButton.SubscribedControlWrap[] {
            activeButtonSubscribedControlWrap7,
            activeButtonSubscribedControlWrap8};
			this.buttonRefresh.Type = Brarovo.Framework.UI.Common.ActiveButtonType.RefreshButton;
			this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
			// 
			// periodControlReportPeriod
			// 
			resources.ApplyResources(this.periodControlReportPeriod, "periodControlReportPeriod");
			this.periodControlReportPeriod.CurrentPeriodOnly = false;
			this.periodControlReportPeriod.CustomPeriodsVisible = true;
			this.periodControlReportPeriod.DateFrom = new System.DateTime(((long)(0)));
			this.periodControlReportPeriod.DateFromEnabled = true;
			this.periodControlReportPeriod.DateFromMaxValue = new System.DateTime(2300, 1, 1, 0, 0, 0, 0);
			this.periodControlReportPeriod.DateFromMinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
			this.periodControlReportPeriod.DateTo = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
			this.periodControlReportPeriod.DateToEnabled = true;
			this.periodControlReportPeriod.DateToMaxValue = new System.DateTime(2300, 1, 1, 0, 0, 0, 0);
			this.periodControlReportPeriod.DateToMinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
			this.periodControlReportPeriod.Name = "periodControlReportPeriod";
			this.periodControlReportPeriod.PeriodLabelVisible = true;
			this.periodControlReportPeriod.ShowCurrentPeriod = false;
			this.periodControlReportPeriod.ShowTime = false;
			this.periodControlReportPeriod.VerticalLayout = false;
			// 
			// ChequeReportControl
			// 
			this.Controls.Add(this.splitContainerControl);
			this.Controls.Add(this.tableLayoutHeaderControlsContainer);
			this.Name = "ChequeReportControl";
			resources.ApplyResources(this, "$this");
			( ( System.ComponentModel.ISupportInitialize )( this.comboDetalization.Properties ) ).EndInit();
			( ( System.ComponentModel.ISupportInitialize )( this.splitContainerControl ) ).EndInit();
			this.splitContainerControl.ResumeLayout( false );
			( ( System.ComponentModel.ISupportInitialize )( this.layoutControlChart ) ).EndInit();
			this.layoutControlChart.ResumeLayout( false );
			this.xtraScrollableControl.ResumeLayout( false );
			( ( System.ComponentModel.ISupportInitialize )( xyDiagram1 ) ).EndInit();
			( ( System.ComponentModel.ISupportInitialize )( pointSeriesLabel1 ) ).EndInit();
			( ( System.ComponentModel.ISupportInitialize )( splineSeriesView1 ) ).EndInit();
			( ( System.ComponentModel.ISupportInitialize )( series1 ) ).EndInit();
			( ( System.ComponentModel.ISupportInitialize )( pointSeriesLabel2 ) ).EndInit();
			( ( System.ComponentModel.ISupportInitialize )( splineSeriesView2 ) ).EndInit();
			( ( System.ComponentModel.ISupportInitialize )( this.chartControl ) ).EndInit();
			( ( System.ComponentModel.ISupportInitialize )( this.checkedListBoxControlData ) ).EndInit();
			( ( System.ComponentModel.ISupportInitialize )( this.layoutControlGroupChart ) ).EndInit();
			( ( System.ComponentModel.ISupportInitialize )( this.layoutControlItemChartSettings ) ).EndInit();
			( ( System.ComponentModel.ISupportInitialize )( this.layoutControlItemDataType ) ).EndInit();
			( ( System.ComponentModel.ISupportInitialize )( this.layoutControlItem1 ) ).EndInit();
			this.tableLayoutHeaderControlsContainer.ResumeLayout( false );
			this.tableLayoutHeaderControlsRow2.ResumeLayout( false );
			this.tableLayoutHeaderControlsRow2.PerformLayout();
			( ( System.ComponentModel.ISupportInitialize )( this.checkEditShowDeletedDepartnets.Properties ) ).EndInit();
			( ( System.ComponentModel.ISupportInitialize )( this.radioOrderType.Properties ) ).EndInit();
			this.tableLayoutHeaderControlsRow1.ResumeLayout( false );
			this.tableLayoutHeaderControlsRow1.PerformLayout();
			( ( System.ComponentModel.ISupportInitialize )( this.checkEditShowChart.Properties ) ).EndInit();
			this.ResumeLayout( false );

		}

		#endregion

		#region Not localizable controls

			private void InitializeNotLocalizableControls()
			{
				for( int i = 0; i < this.radioOrderType.Properties.Items.Count; i++ )
				{
					string resourceName = string.Empty;
					switch( i )
					{
						case 0:
							resourceName = Brarovo.UI.Properties.Resources.ChequeReportOrderByAll;
							break;
						case 1:
							resourceName = Brarovo.UI.Properties.Resources.ChequeReportByBanqueting;
							break;
						case 2:
							resourceName = Brarovo.UI.Properties.Resources.ChequeReportByNotBanqueting;
							break;
					}
					this.radioOrderType.Properties.Items[ i ].Description = resourceName;
				}
			}

		#endregion
		
			private DevExpress.XtraEditors.ComboBoxEdit comboDetalization;
			private DevExpress.XtraEditors.SplitContainerControl splitContainerControl;
			private DevExpress.XtraCharts.ChartControl chartControl;
			private DevExpress.XtraEditors.CheckEdit checkEditShowChart;
			private DevExpress.XtraLayout.LayoutControl layoutControlChart;
			private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupChart;
			private DevExpress.XtraEditors.CheckedListBoxControl checkedListBoxControlData;
			private Brarovo.UI.Common.ChartControlPanelSettings chartControlPanelSettings;
			private DevExpress.XtraLayout.LayoutControlItem layoutControlItemChartSettings;
			private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDataType;
			protected System.Windows.Forms.TableLayoutPanel tableLayoutHeaderControlsRow2;
			private System.Windows.Forms.Label label1;
			private Brarovo.UI.Common.ExcelExportControl excelExport;
			private DevExpress.XtraEditors.RadioGroup radioOrderType;
			private System.Windows.Forms.Label labelCashRegistersTitle;
			private Brarovo.Framework.UI.Common.DropDownListSelector listSelectorGroups;
			protected System.Windows.Forms.TableLayoutPanel tableLayoutHeaderControlsRow1;
			private Brarovo.UI.Common.PeriodControl periodControlReportPeriod;
			private DevExpress.XtraEditors.LabelControl labelDetalization;
			private Brarovo.Framework.UI.Common.ActiveButton buttonRefresh;
			protected System.Windows.Forms.TableLayoutPanel tableLayoutHeaderControlsContainer;
			private Brarovo.UI.Common.ReportControl reportCheque;
			private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl;
			private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
			private DevExpress.XtraEditors.CheckEdit checkEditShowDeletedDepartnets;
	}
}
