// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPivotGrid
{
    public class PivotGridControlOptionsView
    {
        public bool ShowColumnHeaders { get; set; }
        public bool ShowRowGrandTotals { get; set; }
        public bool ShowFilterSeparatorBar { get; set; }
        public bool ShowFilterHeaders { get; set; }
        public bool ShowDataHeaders { get; set; }
        public bool ShowCustomTotalsForSingleValues { get; set; }
        public bool ShowColumnGrandTotals { get; set; }
        public global::DevExpress.XtraPivotGrid.PivotTotalsLocation ColumnTotalsLocation { get; set; }
    }
}
