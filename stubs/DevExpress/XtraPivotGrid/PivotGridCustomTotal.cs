// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPivotGrid
{
    public class PivotGridCustomTotal
    {
        private global::DevExpress.XtraPivotGrid.PivotGridCustomTotalFormat formatValue;
        public global::DevExpress.XtraPivotGrid.PivotGridCustomTotalFormat Format { get => formatValue ?? (formatValue = new global::DevExpress.XtraPivotGrid.PivotGridCustomTotalFormat()); set => formatValue = value; }
        public global::DevExpress.Data.PivotGrid.PivotSummaryType SummaryType { get; set; }
    }
}
