// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid
{
    public class GridGroupSummaryItem : DevExpress.XtraGrid.GridSummaryItem
    {
        public GridGroupSummaryItem(global::DevExpress.Data.SummaryItemType summaryItemType, string @string, object colAmount, string @string2) { }
        public GridGroupSummaryItem(global::DevExpress.Data.SummaryItemType summaryItemType, string @string, global::DevExpress.XtraGrid.Columns.GridColumn colFinalBalance, string @string2) { }
        public object FieldName { get; set; }
        public GridGroupSummaryItem() { }
        public global::DevExpress.XtraGrid.Columns.GridColumn ShowInGroupColumnFooter { get; set; }
    }
}
