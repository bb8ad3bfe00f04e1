// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPivotGrid
{
    public class PivotGridField
    {
        public bool CanFilter { get; set; }
        public global::DevExpress.Data.UnboundColumnType UnboundType { get; set; }
        public global::DevExpress.XtraPivotGrid.PivotGridFieldSortBySummaryInfo SortBySummaryInfo { get; set; } = new global::DevExpress.XtraPivotGrid.PivotGridFieldSortBySummaryInfo();
        public global::System.Collections.Generic.IEnumerable<global::DevExpress.XtraPivotGrid.PivotGridField> AsSequence() { return default; }
        public int Width { get; set; }
        public global::DevExpress.Utils.FormatInfo TotalValueFormat { get; set; }
        public global::DevExpress.Utils.FormatInfo TotalCellFormat { get; set; }
        public global::DevExpress.XtraPivotGrid.PivotGridFieldGrandTotalCellFormat GrandTotalCellFormat { get; set; } = new global::DevExpress.XtraPivotGrid.PivotGridFieldGrandTotalCellFormat();
        public void CollapseAll() { }
        public int MinWidth { get; set; }
        public global::DevExpress.XtraPivotGrid.PivotGridFieldToolTips ToolTips { get; set; } = new global::DevExpress.XtraPivotGrid.PivotGridFieldToolTips();
        public object FieldEdit { get; set; }
        public global::DevExpress.Utils.FormatInfo CellFormat { get; set; }
        public global::DevExpress.XtraPivotGrid.PivotGridAllowedAreas AllowedAreas { get; set; }
        public global::DevExpress.XtraPivotGrid.PivotArea Area { get; set; }
        public global::DevExpress.Utils.AppearanceObject Appearance { get; set; } = new global::DevExpress.Utils.AppearanceObject();
        public global::DevExpress.XtraPivotGrid.PivotGroupInterval GroupInterval { get; set; }
        public global::DevExpress.Utils.FormatInfo ValueFormat { get; set; }
        public global::DevExpress.XtraPivotGrid.PivotGridFieldFilterValues FilterValues { get; set; }
        public global::DevExpress.XtraPivotGrid.PivotGridFieldCustomTotals CustomTotals { get; set; } = new global::DevExpress.XtraPivotGrid.PivotGridFieldCustomTotals();
        public int AreaIndex { get; set; }
        public string Tag { get; set; }
        public string UnboundFieldName { get; set; }
        public global::DevExpress.XtraPivotGrid.PivotGridFieldOptions Options { get; set; } = new global::DevExpress.XtraPivotGrid.PivotGridFieldOptions();
        public string Name { get; set; }
        public string Caption { get; set; }
        public bool Visible { get; set; }
        public string FieldName { get; set; }
        public object DataControllerColumnName { get; set; }
        public bool NotIn(global::DevExpress.XtraPivotGrid.PivotGridField fieldProduct, global::DevExpress.XtraPivotGrid.PivotGridField fieldProductNum) { return default; }
        public global::DevExpress.XtraPivotGrid.PivotSortOrder SortOrder { get; set; }
        public global::DevExpress.Data.PivotGrid.PivotSummaryType SummaryType { get; set; }
        public PivotGridField() { }
        public PivotGridField(string unboundName, global::DevExpress.XtraPivotGrid.PivotArea rowArea) { }
        public global::DevExpress.Data.PivotGrid.PivotSummaryDisplayType SummaryDisplayType { get; set; }
        public global::DevExpress.XtraPivotGrid.PivotTotalsVisibility TotalsVisibility { get; set; }
        public global::DevExpress.XtraPivotGrid.PivotSortMode SortMode { get; set; }
    }
}
