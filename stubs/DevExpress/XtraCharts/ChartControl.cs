// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraCharts
{
    public class ChartControl : System.Windows.Forms.Control, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
        public void RefreshData() { }
        private global::DevExpress.XtraCharts.ChartControlTitles titlesValue;
        public global::DevExpress.XtraCharts.ChartControlTitles Titles { get => titlesValue ?? (titlesValue = new global::DevExpress.XtraCharts.ChartControlTitles()); set => titlesValue = value; }
        public bool RefreshDataOnRepaint { get; set; }
        private global::DevExpress.XtraCharts.ChartControlOptionsPrint optionsPrintValue;
        public global::DevExpress.XtraCharts.ChartControlOptionsPrint OptionsPrint { get => optionsPrintValue ?? (optionsPrintValue = new global::DevExpress.XtraCharts.ChartControlOptionsPrint()); set => optionsPrintValue = value; }
        private global::DevExpress.XtraCharts.ChartControlBorderOptions borderOptionsValue;
        public global::DevExpress.XtraCharts.ChartControlBorderOptions BorderOptions { get => borderOptionsValue ?? (borderOptionsValue = new global::DevExpress.XtraCharts.ChartControlBorderOptions()); set => borderOptionsValue = value; }
        public void EndInit() { }
        public void BeginInit() { }
        public global::DevExpress.XtraCharts.ChartHitInfo CalcHitInfo(global::System.Drawing.Point point) { return new global::DevExpress.XtraCharts.ChartHitInfo(); }
        public event global::DevExpress.XtraCharts.CustomDrawCrosshairEventHandler CustomDrawCrosshair;
        private global::DevExpress.XtraCharts.ChartControlPaletteRepository paletteRepositoryValue;
        public global::DevExpress.XtraCharts.ChartControlPaletteRepository PaletteRepository { get => paletteRepositoryValue ?? (paletteRepositoryValue = new global::DevExpress.XtraCharts.ChartControlPaletteRepository()); set => paletteRepositoryValue = value; }
        public string PaletteName { get; set; }
        private global::DevExpress.XtraCharts.ChartControlSeries seriesValue;
        public global::DevExpress.XtraCharts.ChartControlSeries Series { get => seriesValue ?? (seriesValue = new global::DevExpress.XtraCharts.ChartControlSeries()); set => seriesValue = value; }
        private global::DevExpress.XtraCharts.ChartControlSmallChartText smallChartTextValue;
        public global::DevExpress.XtraCharts.ChartControlSmallChartText SmallChartText { get => smallChartTextValue ?? (smallChartTextValue = new global::DevExpress.XtraCharts.ChartControlSmallChartText()); set => smallChartTextValue = value; }
        private global::DevExpress.XtraCharts.ChartControlSeriesTemplate seriesTemplateValue;
        public global::DevExpress.XtraCharts.ChartControlSeriesTemplate SeriesTemplate { get => seriesTemplateValue ?? (seriesTemplateValue = new global::DevExpress.XtraCharts.ChartControlSeriesTemplate()); set => seriesTemplateValue = value; }
        public global::DevExpress.XtraCharts.Series[] SeriesSerializable { get => Series.ToArray(); set { Series.Clear(); if (value != null) Series.AddRange(value); } }
        public string SeriesDataMember { get; set; }
        private global::DevExpress.XtraCharts.ChartControlLegend legendValue;
        public global::DevExpress.XtraCharts.ChartControlLegend Legend { get => legendValue ?? (legendValue = new global::DevExpress.XtraCharts.ChartControlLegend()); set => legendValue = value; }
        private global::DevExpress.XtraCharts.ChartControlEmptyChartText emptyChartTextValue;
        public global::DevExpress.XtraCharts.ChartControlEmptyChartText EmptyChartText { get => emptyChartTextValue ?? (emptyChartTextValue = new global::DevExpress.XtraCharts.ChartControlEmptyChartText()); set => emptyChartTextValue = value; }
        public global::DevExpress.XtraCharts.XYDiagram Diagram { get; set; }
        public object DataSource { get; set; }
        private global::DevExpress.XtraCharts.ChartControlCrosshairOptions crosshairOptionsValue;
        public global::DevExpress.XtraCharts.ChartControlCrosshairOptions CrosshairOptions { get => crosshairOptionsValue ?? (crosshairOptionsValue = new global::DevExpress.XtraCharts.ChartControlCrosshairOptions()); set => crosshairOptionsValue = value; }
        public global::DevExpress.XtraCharts.SortingMode SeriesSorting { get; set; }
        public global::DevExpress.XtraCharts.ElementSelectionMode SelectionMode { get; set; }
        // The designer clears the chart's bindings; the stand-in keeps the control's own collection.
        public new System.Windows.Forms.ControlBindingsCollection DataBindings { get => base.DataBindings; set { } }
    }
}
