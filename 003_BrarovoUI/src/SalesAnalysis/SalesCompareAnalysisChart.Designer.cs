namespace Brarovo.UI.SalesAnalysis
{
    partial class SalesCompareAnalysisChart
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SalesCompareAnalysisChart));
            DevExpress.XtraCharts.XYDiagram xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PointSeriesView pointSeriesView1 = new DevExpress.XtraCharts.PointSeriesView();
            this.tableLayoutPanelX = new System.Windows.Forms.TableLayoutPanel();
            this.labelControlX = new DevExpress.XtraEditors.LabelControl();
            this.checkedComboBoxEditX = new DevExpress.XtraEditors.ComboBoxEdit();
            this.tableLayoutPanelParameters = new System.Windows.Forms.TableLayoutPanel();
            this.labelControlParameters = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditParameters = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chartControl = new DevExpress.XtraCharts.ChartControl();
            this.tableLayoutPanelY = new System.Windows.Forms.TableLayoutPanel();
            this.labelControlY = new DevExpress.XtraEditors.LabelControl();
            this.checkedComboBoxEditY = new DevExpress.XtraEditors.ComboBoxEdit();
            this.tableLayoutPanelX.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEditX.Properties)).BeginInit();
            this.tableLayoutPanelParameters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditParameters.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesView1)).BeginInit();
            this.tableLayoutPanelY.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEditY.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanelX
            // 
            resources.ApplyResources(this.tableLayoutPanelX, "tableLayoutPanelX");
            this.tableLayoutPanelX.Controls.Add(this.labelControlX, 0, 0);
            this.tableLayoutPanelX.Controls.Add(this.checkedComboBoxEditX, 1, 0);
            this.tableLayoutPanelX.Name = "tableLayoutPanelX";
            // 
            // labelControlX
            // 
            resources.ApplyResources(this.labelControlX, "labelControlX");
            this.labelControlX.Name = "labelControlX";
            // 
            // checkedComboBoxEditX
            // 
            resources.ApplyResources(this.checkedComboBoxEditX, "checkedComboBoxEditX");
            this.checkedComboBoxEditX.Name = "checkedComboBoxEditX";
            this.checkedComboBoxEditX.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("checkedComboBoxEditX.Properties.Buttons"))))});
            this.checkedComboBoxEditX.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.checkedComboBoxEditX.SelectedIndexChanged += new System.EventHandler(this.checkedComboBoxEditX_SelectedIndexChanged);
            // 
            // tableLayoutPanelParameters
            // 
            resources.ApplyResources(this.tableLayoutPanelParameters, "tableLayoutPanelParameters");
            this.tableLayoutPanelParameters.Controls.Add(this.labelControlParameters, 0, 0);
            this.tableLayoutPanelParameters.Controls.Add(this.comboBoxEditParameters, 1, 0);
            this.tableLayoutPanelParameters.Name = "tableLayoutPanelParameters";
            // 
            // labelControlParameters
            // 
            resources.ApplyResources(this.labelControlParameters, "labelControlParameters");
            this.labelControlParameters.Name = "labelControlParameters";
            // 
            // comboBoxEditParameters
            // 
            resources.ApplyResources(this.comboBoxEditParameters, "comboBoxEditParameters");
            this.comboBoxEditParameters.Name = "comboBoxEditParameters";
            this.comboBoxEditParameters.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditParameters.Properties.Buttons"))))});
            this.comboBoxEditParameters.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxEditParameters.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditParameters_SelectedIndexChanged);
            // 
            // chartControl
            // 
            this.chartControl.CrosshairOptions.ShowValueLine = true;
            this.chartControl.DataBindings = null;
            xyDiagram1.AxisX.Alignment = ((DevExpress.XtraCharts.AxisAlignment)(resources.GetObject("resource.Alignment")));
            xyDiagram1.AxisX.CrosshairAxisLabelOptions.Visibility = DevExpress.Utils.DefaultBoolean.False;
            xyDiagram1.AxisX.GridLines.Visible = true;
            xyDiagram1.AxisX.Title.Alignment = System.Drawing.StringAlignment.Far;
            xyDiagram1.AxisX.Title.Visibility = DevExpress.Utils.DefaultBoolean.True;
            xyDiagram1.AxisX.Visibility = DevExpress.Utils.DefaultBoolean.True;
            xyDiagram1.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram1.AxisY.Alignment = ((DevExpress.XtraCharts.AxisAlignment)(resources.GetObject("resource.Alignment1")));
            xyDiagram1.AxisY.Title.Alignment = System.Drawing.StringAlignment.Far;
            xyDiagram1.AxisY.Title.Visibility = DevExpress.Utils.DefaultBoolean.True;
            xyDiagram1.AxisY.Visibility = DevExpress.Utils.DefaultBoolean.True;
            xyDiagram1.AxisY.VisibleInPanesSerializable = "-1";
            xyDiagram1.DefaultPane.EnableAxisXScrolling = DevExpress.Utils.DefaultBoolean.True;
            xyDiagram1.DefaultPane.EnableAxisXZooming = DevExpress.Utils.DefaultBoolean.True;
            xyDiagram1.DefaultPane.EnableAxisYScrolling = DevExpress.Utils.DefaultBoolean.True;
            xyDiagram1.DefaultPane.EnableAxisYZooming = DevExpress.Utils.DefaultBoolean.True;
            xyDiagram1.EnableAxisXScrolling = true;
            xyDiagram1.EnableAxisXZooming = true;
            xyDiagram1.PaneLayoutDirection = DevExpress.XtraCharts.PaneLayoutDirection.Horizontal;
            xyDiagram1.ZoomingOptions.UseKeyboard = false;
            xyDiagram1.ZoomingOptions.UseKeyboardWithMouse = false;
            xyDiagram1.ZoomingOptions.UseTouchDevice = false;
            this.chartControl.Diagram = xyDiagram1;
            resources.ApplyResources(this.chartControl, "chartControl");
            this.chartControl.Legend.Name = "Default Legend";
            this.chartControl.Name = "chartControl";

            resources.ApplyResources(series1, "series1");
            series1.ShowInLegend = false;
            series1.ToolTipEnabled = DevExpress.Utils.DefaultBoolean.False;
            series1.ToolTipSeriesPattern = "";
            pointSeriesView1.ColorEach = true;
            series1.View = pointSeriesView1;
            this.chartControl.SeriesSerializable = new DevExpress.XtraCharts.Series[] { series1 };
            this.chartControl.CustomDrawCrosshair += new DevExpress.XtraCharts.CustomDrawCrosshairEventHandler(this.chartControl_CustomDrawCrosshair);
            // 
            // tableLayoutPanelY
            // 
            resources.ApplyResources(this.tableLayoutPanelY, "tableLayoutPanelY");
            this.tableLayoutPanelY.Controls.Add(this.labelControlY, 0, 0);
            this.tableLayoutPanelY.Controls.Add(this.checkedComboBoxEditY, 1, 0);
            this.tableLayoutPanelY.Name = "tableLayoutPanelY";
            // 
            // labelControlY
            // 
            resources.ApplyResources(this.labelControlY, "labelControlY");
            this.labelControlY.Name = "labelControlY";
            // 
            // checkedComboBoxEditY
            // 
            resources.ApplyResources(this.checkedComboBoxEditY, "checkedComboBoxEditY");
            this.checkedComboBoxEditY.Name = "checkedComboBoxEditY";
            this.checkedComboBoxEditY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("checkedComboBoxEditY.Properties.Buttons"))))});
            this.checkedComboBoxEditY.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.checkedComboBoxEditY.SelectedIndexChanged += new System.EventHandler(this.checkedComboBoxEditY_SelectedIndexChanged);
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chartControl);
            this.Controls.Add(this.tableLayoutPanelX);
            this.Controls.Add(this.tableLayoutPanelY);
            this.Controls.Add(this.tableLayoutPanelParameters);
            this.Name = "SalesCompareAnalysisChart";
            this.tableLayoutPanelX.ResumeLayout(false);
            this.tableLayoutPanelX.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEditX.Properties)).EndInit();
            this.tableLayoutPanelParameters.ResumeLayout(false);
            this.tableLayoutPanelParameters.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditParameters.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl)).EndInit();
            this.tableLayoutPanelY.ResumeLayout(false);
            this.tableLayoutPanelY.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEditY.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControlX;
        private DevExpress.XtraEditors.ComboBoxEdit checkedComboBoxEditY;
        private DevExpress.XtraEditors.ComboBoxEdit checkedComboBoxEditX;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelParameters;
        private DevExpress.XtraEditors.LabelControl labelControlParameters;
        private DevExpress.XtraCharts.ChartControl chartControl;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelY;
        private DevExpress.XtraEditors.LabelControl labelControlY;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditParameters;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelX;
    }
}
