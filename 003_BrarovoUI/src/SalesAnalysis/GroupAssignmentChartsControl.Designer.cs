namespace Brarovo.UI.SalesAnalysis
{
  partial class GroupAssignmentChartsControl
  {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GroupAssignmentChartsControl));
      DevExpress.XtraCharts.XYDiagram xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
      DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
      DevExpress.XtraCharts.SideBySideBarSeriesLabel sideBySideBarSeriesLabel1 = new DevExpress.XtraCharts.SideBySideBarSeriesLabel();
      DevExpress.XtraCharts.Series series2 = new DevExpress.XtraCharts.Series();
      DevExpress.XtraCharts.PieSeriesLabel pieSeriesLabel1 = new DevExpress.XtraCharts.PieSeriesLabel();
      DevExpress.XtraCharts.PieSeriesView pieSeriesView1 = new DevExpress.XtraCharts.PieSeriesView();
      this.tableLayoutChartOptions = new System.Windows.Forms.TableLayoutPanel();
      this.checkedComboChartGroups = new Brarovo.UI.Common.Controls.BrarovoCheckedComboBoxEdit();
      this.checkShowOthers = new DevExpress.XtraEditors.CheckEdit();
      this.labelChartGroups = new DevExpress.XtraEditors.LabelControl();
      this.labelChartType = new DevExpress.XtraEditors.LabelControl();
      this.comboChartType = new DevExpress.XtraEditors.ComboBoxEdit();
      this.chartBar = new DevExpress.XtraCharts.ChartControl();
      this.chartPie = new DevExpress.XtraCharts.ChartControl();
      this.labelFactors = new DevExpress.XtraEditors.LabelControl();
      this.tableLayoutChartOptions.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.checkedComboChartGroups.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkShowOthers.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboChartType.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chartBar)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chartPie)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(series2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(pieSeriesLabel1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(pieSeriesView1)).BeginInit();
      this.SuspendLayout();
      // 
      // tableLayoutChartOptions
      // 
      resources.ApplyResources(this.tableLayoutChartOptions, "tableLayoutChartOptions");
      this.tableLayoutChartOptions.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.tableLayoutChartOptions.Controls.Add(this.checkedComboChartGroups, 1, 1);
      this.tableLayoutChartOptions.Controls.Add(this.checkShowOthers, 1, 2);
      this.tableLayoutChartOptions.Controls.Add(this.labelChartGroups, 0, 1);
      this.tableLayoutChartOptions.Controls.Add(this.labelChartType, 0, 0);
      this.tableLayoutChartOptions.Controls.Add(this.comboChartType, 1, 0);
      this.tableLayoutChartOptions.Name = "tableLayoutChartOptions";
      // 
      // checkedComboChartGroups
      // 
      resources.ApplyResources(this.checkedComboChartGroups, "checkedComboChartGroups");
      this.checkedComboChartGroups.Name = "checkedComboChartGroups";
      this.checkedComboChartGroups.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("checkedComboChartGroups.Properties.Buttons"))))});
      this.checkedComboChartGroups.EditValueChanged += new System.EventHandler(this.checkedComboChartGroups_EditValueChanged);
      // 
      // checkShowOthers
      // 
      resources.ApplyResources(this.checkShowOthers, "checkShowOthers");
      this.checkShowOthers.Name = "checkShowOthers";
      this.checkShowOthers.Properties.AutoWidth = true;
      this.checkShowOthers.Properties.Caption = resources.GetString("checkShowOthers.Properties.Caption");
      this.checkShowOthers.CheckedChanged += new System.EventHandler(this.checkShowOthers_CheckedChanged);
      // 
      // labelChartGroups
      // 
      resources.ApplyResources(this.labelChartGroups, "labelChartGroups");
      this.labelChartGroups.Name = "labelChartGroups";
      // 
      // labelChartType
      // 
      resources.ApplyResources(this.labelChartType, "labelChartType");
      this.labelChartType.Name = "labelChartType";
      // 
      // comboChartType
      // 
      resources.ApplyResources(this.comboChartType, "comboChartType");
      this.comboChartType.Name = "comboChartType";
      this.comboChartType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboChartType.Properties.Buttons"))))});
      this.comboChartType.Properties.Items.AddRange(new object[] {
        resources.GetString("comboChartType.Properties.Items"),
        resources.GetString("comboChartType.Properties.Items1")});
      this.comboChartType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      this.comboChartType.SelectedIndexChanged += new System.EventHandler(this.comboChartType_SelectedIndexChanged);
      // 
      // chartBar
      // 
      this.chartBar.CrosshairOptions.HighlightPoints = false;
      this.chartBar.CrosshairOptions.ShowArgumentLine = false;
      this.chartBar.CrosshairOptions.ShowCrosshairLabels = false;
      this.chartBar.CrosshairOptions.ShowGroupHeaders = false;
      this.chartBar.DataBindings = null;
      xyDiagram1.AxisX.Reverse = true;
      xyDiagram1.AxisX.VisibleInPanesSerializable = "-1";
      xyDiagram1.AxisY.VisibleInPanesSerializable = "-1";
      xyDiagram1.Rotated = true;
      this.chartBar.Diagram = xyDiagram1;
      resources.ApplyResources(this.chartBar, "chartBar");
      this.chartBar.Legend.Name = "Default Legend";
      this.chartBar.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;
      this.chartBar.Name = "chartBar";
      this.chartBar.SelectionMode = DevExpress.XtraCharts.ElementSelectionMode.Single;
      sideBySideBarSeriesLabel1.LineVisibility = DevExpress.Utils.DefaultBoolean.False;
      sideBySideBarSeriesLabel1.Position = DevExpress.XtraCharts.BarSeriesLabelPosition.Center;
      sideBySideBarSeriesLabel1.TextPattern = "{V:f2}%";
      series1.Label = sideBySideBarSeriesLabel1;
      series1.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
      resources.ApplyResources(series1, "series1");
      this.chartBar.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series1};
      this.chartBar.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.chart_MouseDoubleClick);
      // 
      // chartPie
      // 
      this.chartPie.DataBindings = null;
      resources.ApplyResources(this.chartPie, "chartPie");
      this.chartPie.Legend.Name = "Default Legend";
      this.chartPie.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;
      this.chartPie.Name = "chartPie";
      this.chartPie.SelectionMode = DevExpress.XtraCharts.ElementSelectionMode.Single;
      pieSeriesLabel1.TextPattern = "{A} {V:f2}%";
      series2.Label = pieSeriesLabel1;
      series2.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
      resources.ApplyResources(series2, "series2");
      series2.View = pieSeriesView1;
      this.chartPie.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series2};
      this.chartPie.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.chart_MouseDoubleClick);
      // 
      // labelFactors
      // 
      this.labelFactors.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("labelFactors.Appearance.BackColor")));
      this.labelFactors.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelFactors.Appearance.Font")));
      this.labelFactors.Appearance.Options.UseBackColor = true;
      this.labelFactors.Appearance.Options.UseFont = true;
      resources.ApplyResources(this.labelFactors, "labelFactors");
      this.labelFactors.Name = "labelFactors";
      // 
      // GroupAssignmentChartsControl
      // 
      this.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("GroupAssignmentChartsControl.Appearance.BackColor")));
      this.Appearance.Options.UseBackColor = true;
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.chartBar);
      this.Controls.Add(this.chartPie);
      this.Controls.Add(this.tableLayoutChartOptions);
      this.Controls.Add(this.labelFactors);
      this.Name = "GroupAssignmentChartsControl";
      this.tableLayoutChartOptions.ResumeLayout(false);
      this.tableLayoutChartOptions.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.checkedComboChartGroups.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkShowOthers.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboChartType.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chartBar)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(pieSeriesLabel1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(pieSeriesView1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(series2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chartPie)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    private System.Windows.Forms.TableLayoutPanel tableLayoutChartOptions;
    private Brarovo.UI.Common.Controls.BrarovoCheckedComboBoxEdit checkedComboChartGroups;
    private DevExpress.XtraEditors.ComboBoxEdit comboChartType;
    private DevExpress.XtraCharts.ChartControl chartBar;
    private DevExpress.XtraCharts.ChartControl chartPie;
    private DevExpress.XtraEditors.CheckEdit checkShowOthers;
    private DevExpress.XtraEditors.LabelControl labelChartGroups;
    private DevExpress.XtraEditors.LabelControl labelChartType;
    private DevExpress.XtraEditors.LabelControl labelFactors;
  }
}
