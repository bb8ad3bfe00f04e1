// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraCharts
{
    public class ChartControl : System.Windows.Forms.Control, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
        public void RefreshData() { }
        public global::DevExpress.XtraCharts.ChartControlTitles Titles { get; set; } = new global::DevExpress.XtraCharts.ChartControlTitles();
        public bool RefreshDataOnRepaint { get; set; }
        public global::DevExpress.XtraCharts.ChartControlOptionsPrint OptionsPrint { get; set; } = new global::DevExpress.XtraCharts.ChartControlOptionsPrint();
        public global::DevExpress.XtraCharts.ChartControlBorderOptions BorderOptions { get; set; } = new global::DevExpress.XtraCharts.ChartControlBorderOptions();
        public void EndInit() { }
        public void BeginInit() { }
        public object CalcHitInfo(global::System.Drawing.Point point) { return default; }
        public event global::DevExpress.XtraCharts.CustomDrawCrosshairEventHandler CustomDrawCrosshair;
        public global::DevExpress.XtraCharts.ChartControlPaletteRepository PaletteRepository { get; set; } = new global::DevExpress.XtraCharts.ChartControlPaletteRepository();
        public string PaletteName { get; set; }
        public global::DevExpress.XtraCharts.ChartControlSeries Series { get; set; } = new global::DevExpress.XtraCharts.ChartControlSeries();
        public global::DevExpress.XtraCharts.ChartControlSmallChartText SmallChartText { get; set; } = new global::DevExpress.XtraCharts.ChartControlSmallChartText();
        public global::DevExpress.XtraCharts.ChartControlSeriesTemplate SeriesTemplate { get; set; } = new global::DevExpress.XtraCharts.ChartControlSeriesTemplate();
        public global::DevExpress.XtraCharts.Series[] SeriesSerializable { get; set; }
        public string SeriesDataMember { get; set; }
        public global::DevExpress.XtraCharts.ChartControlLegend Legend { get; set; } = new global::DevExpress.XtraCharts.ChartControlLegend();
        public global::DevExpress.XtraCharts.ChartControlEmptyChartText EmptyChartText { get; set; } = new global::DevExpress.XtraCharts.ChartControlEmptyChartText();
        public global::DevExpress.XtraCharts.XYDiagram Diagram { get; set; }
        public object DataSource { get; set; }
        public global::DevExpress.XtraCharts.ChartControlCrosshairOptions CrosshairOptions { get; set; } = new global::DevExpress.XtraCharts.ChartControlCrosshairOptions();
        public global::DevExpress.XtraCharts.SortingMode SeriesSorting { get; set; }
        public global::DevExpress.XtraCharts.ElementSelectionMode SelectionMode { get; set; }
    }
}
