// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid
{
    public class GridColumnSummaryItem : DevExpress.XtraGrid.GridSummaryItem
    {
        public string FieldName { get; set; }
        public GridColumnSummaryItem(global::DevExpress.Data.SummaryItemType summaryItemType, string @string, string @string2, string @string3)
        {
            SummaryType = summaryItemType;
            FieldName = @string;
            DisplayFormat = @string2;
        }
        public global::DevExpress.Data.SummaryItemType SummaryType { get; set; }
        public GridColumnSummaryItem(global::DevExpress.Data.SummaryItemType summaryItemType)
        {
            SummaryType = summaryItemType;
        }
        public string DisplayFormat { get; set; }
        public GridColumnSummaryItem(global::DevExpress.Data.SummaryItemType summaryItemType, string @string, string @string2)
        {
            SummaryType = summaryItemType;
            FieldName = @string;
            DisplayFormat = @string2;
        }
        public GridColumnSummaryItem() { }
        public void SetSummary(global::DevExpress.Data.SummaryItemType summaryType, string displayFormat) { SummaryType = summaryType; DisplayFormat = displayFormat; }
    }
}
