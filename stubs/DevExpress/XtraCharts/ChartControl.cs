// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraCharts
{
    public class ChartControl : System.Windows.Forms.Control, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
        public void RefreshData() { }
        public object Titles { get; set; }
        public bool RefreshDataOnRepaint { get; set; }
        public object OptionsPrint { get; set; }
        public object BorderOptions { get; set; }
        public void EndInit() { }
        public void BeginInit() { }
        public object CalcHitInfo(global::System.Drawing.Point point) { return default; }
        public event global::DevExpress.XtraCharts.CustomDrawCrosshairEventHandler CustomDrawCrosshair;
        public object PaletteRepository { get; set; }
        public string PaletteName { get; set; }
        public object Series { get; set; }
        public object SmallChartText { get; set; }
        public object SeriesTemplate { get; set; }
        public global::DevExpress.XtraCharts.Series[] SeriesSerializable { get; set; }
        public string SeriesDataMember { get; set; }
        public object Legend { get; set; }
        public object EmptyChartText { get; set; }
        public global::DevExpress.XtraCharts.XYDiagram Diagram { get; set; }
        public object DataSource { get; set; }
        public object CrosshairOptions { get; set; }
    }
}
