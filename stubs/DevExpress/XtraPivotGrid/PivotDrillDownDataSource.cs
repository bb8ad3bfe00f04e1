// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPivotGrid
{
    public class PivotDrillDownDataSource
    {
        public int RowCount { get; set; }
        public global::DevExpress.XtraPivotGrid.PivotDrillDownDataRow this[int index] => null;
    }
}
