// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPivotGrid
{
    public class PivotGridOptionsChartDataSource
    {
        public global::DevExpress.XtraPivotGrid.PivotChartDataProvideMode DataProvideMode { get; set; }
        public global::DevExpress.XtraPivotGrid.PivotChartFieldValuesProvideMode FieldValuesProvideMode { get; set; }
        public bool ProvideDataByColumns { get; set; } = true;
        public bool ProvideRowCustomTotals { get; set; }
        public int UpdateDelay { get; set; }
    }
}
