// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid
{
    public class GridGroupSummaryItemCollection : System.Collections.Generic.List<DevExpress.XtraGrid.GridSummaryItem>
    {
        public global::DevExpress.XtraGrid.GridGroupSummaryItem Add(global::DevExpress.Data.SummaryItemType summaryType, string fieldName, global::DevExpress.XtraGrid.Columns.GridColumn showInGroupColumnFooter) { return Add(summaryType, fieldName, showInGroupColumnFooter, null); }
        public global::DevExpress.XtraGrid.GridGroupSummaryItem Add(global::DevExpress.Data.SummaryItemType summaryType, string fieldName, global::DevExpress.XtraGrid.Columns.GridColumn showInGroupColumnFooter, string displayFormat) { var item = new global::DevExpress.XtraGrid.GridGroupSummaryItem(summaryType, fieldName, showInGroupColumnFooter, displayFormat); Add(item); return item; }
    }
}
