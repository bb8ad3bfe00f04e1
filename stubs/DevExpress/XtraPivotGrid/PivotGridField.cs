// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPivotGrid
{
    public class PivotGridField
    {
        public bool CanFilter { get; set; }
        public object UnboundType { get; set; }
        public object SortBySummaryInfo { get; set; }
        public global::System.Collections.Generic.IEnumerable<global::DevExpress.XtraPivotGrid.PivotGridField> AsSequence() { return default; }
        public int Width { get; set; }
        public object TotalValueFormat { get; set; }
        public object TotalCellFormat { get; set; }
        public object GrandTotalCellFormat { get; set; }
        public void CollapseAll() { }
        public int MinWidth { get; set; }
        public object ToolTips { get; set; }
        public object FieldEdit { get; set; }
        public object CellFormat { get; set; }
        public global::DevExpress.XtraPivotGrid.PivotGridAllowedAreas AllowedAreas { get; set; }
        public object Area { get; set; }
        public object Appearance { get; set; }
        public object GroupInterval { get; set; }
        public object ValueFormat { get; set; }
        public object FilterValues { get; set; }
        public object CustomTotals { get; set; }
        public int AreaIndex { get; set; }
        public string Tag { get; set; }
        public string UnboundFieldName { get; set; }
        public object Options { get; set; }
        public string Name { get; set; }
        public string Caption { get; set; }
        public bool Visible { get; set; }
        public string FieldName { get; set; }
        public object DataControllerColumnName { get; set; }
        public bool NotIn(global::DevExpress.XtraPivotGrid.PivotGridField fieldProduct, global::DevExpress.XtraPivotGrid.PivotGridField fieldProductNum) { return default; }
    }
}
