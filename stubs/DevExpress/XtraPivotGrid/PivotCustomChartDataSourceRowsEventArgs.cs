// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPivotGrid
{
    public class PivotCustomChartDataSourceRowsEventArgs : System.EventArgs
    {
        public System.Collections.Generic.List<global::DevExpress.XtraPivotGrid.PivotChartDataSourceRow> Rows { get; set; } = new System.Collections.Generic.List<global::DevExpress.XtraPivotGrid.PivotChartDataSourceRow>();
    }
}
